// Stand-in for the mobile standard assets' on-screen Joystick, written from its one caller, Move.cs, which
// reads position: from -1 to 1 on each axis, the offset of the finger that went down on the texture from
// the texture's centre, divided by half its size; back to zero when that finger lifts.
using UnityEngine;

[RequireComponent(typeof(GUITexture))]
public class Joystick : MonoBehaviour
{
	public Vector2 position;
	int finger = -1;

	void Update()
	{
		for (int i = 0; i < Input.touchCount; i++)
		{
			Touch touch = Input.GetTouch(i);
			if (finger < 0 && touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position))
				finger = touch.fingerId;
			if (touch.fingerId != finger)
				continue;
			if (touch.phase == TouchPhase.Ended)
			{
				finger = -1;
				position = Vector2.zero;
				continue;
			}
			Rect r = guiTexture.GetScreenRect();
			position.x = System.Math.Clamp((touch.position.x - r.x) / (r.width / 2) - 1, -1f, 1f);
			position.y = System.Math.Clamp((touch.position.y - r.y) / (r.height / 2) - 1, -1f, 1f);
		}
	}
}
