/*
 * Sets the GUI matrix in OnGUI to stretch an 800x480 layout to the screen, with factors computed
 * once in Awake.
 */
using UnityEngine;




public class ScreenGui : MonoBehaviour {
	
	
	
	
	private float baseW = 800;
	private float baseH = 480;
	private Vector2 scale;
	
	
	void Awake() {
	   scale = new Vector2(Screen.width / baseW, Screen.height / baseH);
	}
	
	
	
	
	void OnGUI() {
		GUIUtility.ScaleAroundPivot(scale,Vector2.zero);
		}

}
