using UnityEngine;


/// <summary>
/// A bar whose width is progress (0 to 1) of BarSize.x, drawn at BarPos.
/// </summary>
public class HBar : MonoBehaviour
{
	public Texture Bar;
	public Vector2 BarPos = new Vector2(0.5f,0.5f);
	public Vector2 BarSize = new Vector2(200,20);
	
	[System.NonSerialized]
	public static float progress;
	
	void Start() {
		progress = 0;
	}
	
	void OnGUI() {
		GUI.DrawTexture (new Rect (BarPos.x, BarPos.y, BarSize.x * progress, BarSize.y), Bar);
	}
}
