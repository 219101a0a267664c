/*
 * Startup loading screen: each OnGUI call draws the background under PreLoadSkin and loads
 * "MainMenu2" as soon as CanStreamedLevelBeLoaded reports it ready, polling again on each call
 * until then.
 */
using UnityEngine;

public class PreloadStart : MonoBehaviour
{
	public GUISkin PreLoadSkin;
	
	public Vector2 LabelPos = new Vector2(0.5f,0.5f);
	public Vector2 LabelSize = new Vector2(300,800);
	
	public Vector2 ButtonPos = new Vector2(0.5f,0.5f);
	public Vector2 ButtonSize = new Vector2(100,40);
	public Texture BackGround;
	
	int Percent;
	
	void Awake(){
	
	
	}
	
	
	
	
	void OnGUI()
	{
	GUI.skin = PreLoadSkin;
	GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), BackGround);
		
		
		if (Application.CanStreamedLevelBeLoaded ("MainMenu2")) {
			Application.LoadLevel ("MainMenu2");
		}
	}
		 
}
