using UnityEngine;


/// <summary>
/// Gravity for the dead player: Jump switches Move off and this on, and it keeps pulling the
/// player down through the CharacterController.
/// </summary>
[RequireComponent(typeof(CharacterController))]
public class DeadGravity : MonoBehaviour
{
	public float Gravity = 20.0f;
	private Vector3 MoveDirection = Vector3.zero;
	
	void Update () {
		CharacterController controller = (CharacterController)GetComponent (typeof (CharacterController));
		if (controller.isGrounded)
			MoveDirection = Vector3.zero;
		MoveDirection.y -= Gravity * Time.deltaTime;
		controller.Move(MoveDirection * Time.deltaTime);
	}
}
