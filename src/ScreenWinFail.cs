/*
 * Once at Start, rescales each listed GUITexture's pixelInset from an 800x480 layout to the
 * screen: on a 1600-wide screen, inset x 100 and width 50 become 200 and 100.
 */
using UnityEngine;

public class ScreenWinFail : MonoBehaviour
{	
	public Vector2 oriScale = new Vector2(800,480);
	
	public Vector2 pixelOffset;
	
	public UnityEngine.GUITexture[]	guis;
	
    void Start()
    {   
		Vector2 ratio;
		ratio.x = Screen.width / oriScale.x;
		ratio.y = Screen.height / oriScale.y;
		foreach(GUITexture gui in guis)
		{
		gui.pixelInset = new Rect(gui.pixelInset.x * ratio.x, gui.pixelInset.y * ratio.y, gui.pixelInset.width * ratio.x, gui.pixelInset.height * ratio.y);
			}
    }

	
}
