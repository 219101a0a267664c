/*
 * Moves a CharacterController from an on-screen joystick found in Awake: while grounded, stick y
 * drives forward speed, stick x both strafes and turns, and the Run and Jump buttons scale speed
 * or launch upward; gravity applies every frame.
 */
using UnityEngine;


[RequireComponent(typeof(CharacterController))]
public class Move : MonoBehaviour
{
	private Joystick MoveTouchPad;
	
	public float WalkSpeed = 1.0f;
	public float RunSpeed = 3.0f;
	public float JumpSpeed = 8.0f;
	public float Gravity = 20.0f;
	// Degrees per second at full stick.
	public float RotateSpeed = 250.0f;
	private Vector3 MoveDirection = Vector3.zero;
	
	
	void Awake() {
		MoveTouchPad = (Joystick)GameObject.Find("LeftJoystick").GetComponent(typeof(Joystick));
	
	
	}
	
	
	
	
	void Update () {
	
		
		
		CharacterController controller = (CharacterController)GetComponent (typeof (CharacterController));
		if (controller.isGrounded) {
			MoveDirection = new Vector3 (MoveTouchPad.position.x, 0, MoveTouchPad.position.y);
			MoveDirection = transform.TransformDirection(MoveDirection);
			MoveDirection *= WalkSpeed;
				// Run multiplies on top of WalkSpeed: full stick with the defaults gives 1 × 3 = 3
				// units per second.
				if (Input.GetButton ("Run"))
					MoveDirection *= RunSpeed;
					
				transform.Rotate (0, MoveTouchPad.position.x * RotateSpeed * Time.deltaTime, 0);
				if (Input.GetButton ("Jump"))
					MoveDirection.y = JumpSpeed;
			}
			MoveDirection.y -= Gravity * Time.deltaTime;
			controller.Move(MoveDirection * Time.deltaTime);
		
		
		}
}
