/*
 * Draws a level-select screen with Unity's immediate-mode GUI: a full-screen background, then up
 * to 36 level buttons and a Menu button laid out in a virtual 800x480 space stretched to the real
 * screen. Awake computes the stretch factor once, and OnGUI applies it after the background so
 * only the buttons are scaled. Level 1 is always offered; each later button appears only when the
 * matching LoadStage flag equals 1 or Test is on. A click stores the level number in the static
 * levelgo and loads the "preload" scene, whose Preload script reads levelgo to pick the level
 * scene.
 */
using UnityEngine;


public class Menu1 : MonoBehaviour
{
	
	
	
	/// <summary>
	/// Skin for all buttons below; it is set at the start of each OnGUI call.
	/// </summary>
	public GUISkin StartSkin;
	/// <summary>
	/// Stretched over the full screen behind the buttons.
	/// </summary>
	public Texture BackGround;
	public GUISkin StartSkin2;
	
	//**********StartSkinposition************
	public Vector2 Button1Pos = new Vector2( 0.5f, 0.5f);
	/// <summary>
	/// Width and height of every button on this screen, in 800x480 virtual units; each ButtonNPos
	/// is treated as the button's center, so the rect starts half this size up and left of it.
	/// </summary>
	public Vector2 Button1Size = new Vector2( 0.5f, 0.5f);
	//***********1Pos
	public Vector2 Button2Pos = new Vector2( 0.5f, 0.5f);
	//***********2Pos
	public Vector2 Button3Pos = new Vector2( 0.5f, 0.5f);
	//***********3Pos
	public Vector2 Button4Pos = new Vector2( 0.5f, 0.5f);
	//***********4Pos
	public Vector2 Button5Pos = new Vector2( 0.5f, 0.5f);
	//***********5Pos
	public Vector2 Button6Pos = new Vector2( 0.5f, 0.5f);
	//***********6Pos
	public Vector2 Button7Pos = new Vector2( 0.5f, 0.5f);
	//***********7Pos
	public Vector2 Button8Pos = new Vector2( 0.5f, 0.5f);
	//***********8Pos
	public Vector2 Button9Pos = new Vector2( 0.5f, 0.5f);
	//***********9Pos
	public Vector2 Button10Pos = new Vector2( 0.5f, 0.5f);
	//***********10Pos
	public Vector2 Button11Pos = new Vector2( 0.5f, 0.5f);
	//***********11Pos
	public Vector2 Button12Pos = new Vector2( 0.5f, 0.5f);
	//***********12Pos
	public Vector2 Button13Pos = new Vector2( 0.5f, 0.5f);
	//***********13Pos
	public Vector2 Button14Pos = new Vector2( 0.5f, 0.5f);
	//***********14Pos
	public Vector2 Button15Pos = new Vector2( 0.5f, 0.5f);
	//***********15Pos
	public Vector2 Button16Pos = new Vector2( 0.5f, 0.5f);
	//***********16Pos
	public Vector2 Button17Pos = new Vector2( 0.5f, 0.5f);
	//***********17Pos
	public Vector2 Button18Pos = new Vector2( 0.5f, 0.5f);
	//***********18Pos
	public Vector2 Button19Pos = new Vector2( 0.5f, 0.5f);
	//***********19Pos
	public Vector2 Button20Pos = new Vector2( 0.5f, 0.5f);
	//***********20Pos
	public Vector2 Button21Pos = new Vector2( 0.5f, 0.5f);
	//***********21Pos
	public Vector2 Button22Pos = new Vector2( 0.5f, 0.5f);
	//***********22Pos
	public Vector2 Button23Pos = new Vector2( 0.5f, 0.5f);
	//***********23Pos
	public Vector2 Button24Pos = new Vector2( 0.5f, 0.5f);
	//***********24Pos
	public Vector2 Button25Pos = new Vector2( 0.5f, 0.5f);
	//***********25Pos
	public Vector2 Button26Pos = new Vector2( 0.5f, 0.5f);
	//***********26Pos
	public Vector2 Button27Pos = new Vector2( 0.5f, 0.5f);
	//***********27Pos
	public Vector2 Button28Pos = new Vector2( 0.5f, 0.5f);
	//***********28Pos
	public Vector2 Button29Pos = new Vector2( 0.5f, 0.5f);
	//***********29Pos
	public Vector2 Button30Pos = new Vector2( 0.5f, 0.5f);
	//***********30Pos
	public Vector2 Button31Pos = new Vector2( 0.5f, 0.5f);
	//***********31Pos
	public Vector2 Button32Pos = new Vector2( 0.5f, 0.5f);
	//***********32Pos
	public Vector2 Button33Pos = new Vector2( 0.5f, 0.5f);
	//***********33Pos
	public Vector2 Button34Pos = new Vector2( 0.5f, 0.5f);
	//***********34Pos
	public Vector2 Button35Pos = new Vector2( 0.5f, 0.5f);
	//***********35Pos
	public Vector2 Button36Pos = new Vector2( 0.5f, 0.5f);
	//***********36Pos
	private float baseW = 800;
	/// <summary>
	/// Reference resolution that button positions and sizes are authored in; screen pixels are
	/// divided by these to get scale.
	/// </summary>
	private float baseH = 480;
	/// <summary>
	/// Per-axis factor from virtual units to pixels, set once in Awake and not updated if the
	/// screen size changes later.
	/// </summary>
	private Vector2 scale;
	
	/// <summary>
	/// Center of the Menu button that returns to MainMenu2; it shares Button1Size with the level
	/// buttons.
	/// </summary>
	public Vector2 Button37Pos = new Vector2( 0.5f, 0.5f);
	public Vector2 ButtonNePos = new Vector2( 0.5f, 0.5f);
	public Vector2 ButtonBaPos = new Vector2( 0.5f, 0.5f);
	public Vector2 ButtonBaSize = new Vector2( 0.5f, 0.5f);
	
	/// <summary>
	/// Chosen level number, written by a level button just before the "preload" scene loads and
	/// read there by Preload.OnGUI. Being static, it keeps its value across scene loads, unlike the
	/// instance fields.
	/// </summary>
	[System.NonSerialized]
	 public static int levelgo;
	/// <summary>
	/// When true, every level button is drawn regardless of the LoadStage unlock flags.
	/// </summary>
	public bool Test;
	
	
	public GUISkin StartSkin3;
	
	//**********/StartSkinposition************
	
	private bool Preload;
	
	
	// Use this for initialization
	void Awake() {
	   // Screen.width is an int but baseW is a float, so this is float division: a 1600x960 screen
	   // gives scale (2, 2), a 1280x720 screen gives (1.6, 1.5).
	   scale = new Vector2(Screen.width / baseW, Screen.height / baseH);
	}
	
	void Start() {
	
	}
	
	 
	
	/// <summary>
	/// Runs for each GUI event, so all buttons are rebuilt and hit-tested on every call; the order
	/// of the Button calls is also the draw order.
	/// </summary>
	void OnGUI() {
	
	GUI.skin = StartSkin;
	 
	
	 
	
	// Drawn before the scale is applied, so the rect is in raw screen pixels and the texture
	// always fills the whole screen.
	GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), BackGround);
	// From here on every rect is multiplied by scale around the top-left corner; moving this above
	// the background would scale the already full-screen background a second time.
	GUIUtility.ScaleAroundPivot(scale,Vector2.zero);
	
	
	// Worked example: Button1Pos (400, 240) and Button1Size (120, 60) give rect (340, 210, 120,
	// 60) in virtual units, which on a 1600x960 screen lands at pixels (680, 420) sized 240x120,
	// centered on the screen. Level 1 has no unlock check.
	if(GUI.Button( new Rect( Button1Pos.x - (Button1Size.x/2), Button1Pos.y - (Button1Size.y/2), Button1Size.x, Button1Size.y ), "1" ) ) {
	// Set before LoadLevel so the preload scene's Preload.OnGUI finds the chosen level.
	levelgo = 1;
		
		print("SETaaaa");
		
		// Every level button goes through the "preload" scene rather than straight to its level;
		// that scene waits until the level can be loaded.
		Application.LoadLevel("preload");
	}
	
	// Unlock gate: the button is drawn, and so can be clicked, only when LoadStage.level2go is
	// exactly 1 or Test is set; any other value hides it. Levels 3 to 36 repeat this pattern with
	// their own flag.
	if(LoadStage.level2go == 1 || Test ){
	// Only the position is per-button; the size always comes from Button1Size, so changing it
	// resizes the whole grid.
	if(GUI.Button( new Rect( Button2Pos.x - (Button1Size.x/2), Button2Pos.y - (Button1Size.y/2), Button1Size.x, Button1Size.y ), "2" ) ) {
	
	levelgo = 2;
	
	print("SETaaa");
	Application.LoadLevel("preload");
	}}
	if(LoadStage.level3go == 1 || Test ){
	if(GUI.Button( new Rect( Button3Pos.x - (Button1Size.x/2), Button3Pos.y - (Button1Size.y/2), Button1Size.x, Button1Size.y ), "3" ) ) {
	levelgo = 3;	
	Application.LoadLevel("preload");
	}}
	
	if(LoadStage.level4go == 1 || Test ){
	if(GUI.Button( new Rect( Button4Pos.x - (Button1Size.x/2), Button4Pos.y - (Button1Size.y/2), Button1Size.x, Button1Size.y ), "4" ) ) {
	levelgo = 4;	
	Application.LoadLevel("preload");
	}}
	
	if(LoadStage.level5go == 1 || Test ){
	if(GUI.Button( new Rect( Button5Pos.x - (Button1Size.x/2), Button5Pos.y - (Button1Size.y/2), Button1Size.x, Button1Size.y ), "5" ) ) {
	levelgo = 5;	
	Application.LoadLevel("preload");
	}}
	
	if(LoadStage.level6go == 1 || Test ){
	if(GUI.Button( new Rect( Button6Pos.x - (Button1Size.x/2), Button6Pos.y - (Button1Size.y/2), Button1Size.x, Button1Size.y ), "6" ) ) {
	levelgo = 6;	
	Application.LoadLevel("preload");
	}}
	
	if(LoadStage.level7go == 1 || Test ){
	if(GUI.Button( new Rect( Button7Pos.x - (Button1Size.x/2), Button7Pos.y - (Button1Size.y/2), Button1Size.x, Button1Size.y ), "7" ) ) {
	levelgo = 7;	
	Application.LoadLevel("preload");
	}}
	
	if(LoadStage.level8go == 1 || Test ){
	if(GUI.Button( new Rect( Button8Pos.x - (Button1Size.x/2), Button8Pos.y - (Button1Size.y/2), Button1Size.x, Button1Size.y ), "8" ) ) {
	levelgo = 8;	
	Application.LoadLevel("preload");
	}}
	
	if(LoadStage.level9go == 1 || Test ){
	if(GUI.Button( new Rect( Button9Pos.x - (Button1Size.x/2), Button9Pos.y - (Button1Size.y/2), Button1Size.x, Button1Size.y ), "9" ) ) {
	levelgo = 9;	
	Application.LoadLevel("preload");
	}}
	
	if(LoadStage.level10go == 1 || Test ){
	if(GUI.Button( new Rect( Button10Pos.x - (Button1Size.x/2), Button10Pos.y - (Button1Size.y/2), Button1Size.x, Button1Size.y ), "10" ) ) {
	levelgo = 10;	
	Application.LoadLevel("preload");
	}
	}
	
	
	if(LoadStage.level11go == 1 || Test ){
	if(GUI.Button( new Rect( Button11Pos.x - (Button1Size.x/2), Button11Pos.y - (Button1Size.y/2), Button1Size.x, Button1Size.y ), "11" ) ) {
	levelgo = 11;	
	
	Application.LoadLevel("preload");
	}}
	
	if(LoadStage.level12go == 1 || Test ){
	if(GUI.Button( new Rect( Button12Pos.x - (Button1Size.x/2), Button12Pos.y - (Button1Size.y/2), Button1Size.x, Button1Size.y ), "12" ) ) {
	levelgo = 12;	
	
	Application.LoadLevel("preload");
	}}
	
	if(LoadStage.level13go == 1 || Test ){
	if(GUI.Button( new Rect( Button13Pos.x - (Button1Size.x/2), Button13Pos.y - (Button1Size.y/2), Button1Size.x, Button1Size.y ), "13" ) ) {
	levelgo = 13;	
	
	Application.LoadLevel("preload");
	}}
	
	if(LoadStage.level14go == 1 || Test ){
	if(GUI.Button( new Rect( Button14Pos.x - (Button1Size.x/2), Button14Pos.y - (Button1Size.y/2), Button1Size.x, Button1Size.y ), "14" ) ) {
	levelgo = 14;	
	
	Application.LoadLevel("preload");
	}}
	
	if(LoadStage.level15go == 1 || Test ){
	if(GUI.Button( new Rect( Button15Pos.x - (Button1Size.x/2), Button15Pos.y - (Button1Size.y/2), Button1Size.x, Button1Size.y ), "15" ) ) {
	levelgo = 15;	
	
	Application.LoadLevel("preload");
	}}
	
	
	
	// Levels 16 to 35 follow the same gate, rect and levelgo pattern; a button's label, levelgo
	// value and LoadStage flag always carry the same number.
	if(LoadStage.level16go == 1 || Test ){
	if(GUI.Button( new Rect( Button16Pos.x - (Button1Size.x/2), Button16Pos.y - (Button1Size.y/2), Button1Size.x, Button1Size.y ), "16" ) ) {
	levelgo = 16;	
	
	Application.LoadLevel("preload");
	}}
	
	if(LoadStage.level17go == 1 || Test ){
	if(GUI.Button( new Rect( Button17Pos.x - (Button1Size.x/2), Button17Pos.y - (Button1Size.y/2), Button1Size.x, Button1Size.y ), "17" ) ) {
	levelgo = 17;	
	
	Application.LoadLevel("preload");
	}}
	
	if(LoadStage.level18go == 1 || Test ){
	if(GUI.Button( new Rect( Button18Pos.x - (Button1Size.x/2), Button18Pos.y - (Button1Size.y/2), Button1Size.x, Button1Size.y ), "18" ) ) {
	levelgo = 18;	
	
	Application.LoadLevel("preload");
	}}
	
	if(LoadStage.level19go == 1 || Test ){
	if(GUI.Button( new Rect( Button19Pos.x - (Button1Size.x/2), Button19Pos.y - (Button1Size.y/2), Button1Size.x, Button1Size.y ), "19" ) ) {
	levelgo = 19;	
	
	Application.LoadLevel("preload");
	}}
	
	if(LoadStage.level20go == 1 || Test ){
	if(GUI.Button( new Rect( Button20Pos.x - (Button1Size.x/2), Button20Pos.y - (Button1Size.y/2), Button1Size.x, Button1Size.y ), "20" ) ) {
	levelgo = 20;	
	
	Application.LoadLevel("preload");
	}}
	
	
	
	if(LoadStage.level21go == 1 || Test ){
	if(GUI.Button( new Rect( Button21Pos.x - (Button1Size.x/2), Button21Pos.y - (Button1Size.y/2), Button1Size.x, Button1Size.y ), "21" ) ) {
	levelgo = 21;	
	
	Application.LoadLevel("preload");
	}}
	
	if(LoadStage.level22go == 1 || Test ){
	if(GUI.Button( new Rect( Button22Pos.x - (Button1Size.x/2), Button22Pos.y - (Button1Size.y/2), Button1Size.x, Button1Size.y ), "22" ) ) {
	levelgo = 22;	
	
	Application.LoadLevel("preload");
	}}
	
	if(LoadStage.level23go == 1 || Test ){
	if(GUI.Button( new Rect( Button23Pos.x - (Button1Size.x/2), Button23Pos.y - (Button1Size.y/2), Button1Size.x, Button1Size.y ), "23" ) ) {
	levelgo = 23;	
	
	Application.LoadLevel("preload");
	}}
	
	if(LoadStage.level24go == 1 || Test ){
	if(GUI.Button( new Rect( Button24Pos.x - (Button1Size.x/2), Button24Pos.y - (Button1Size.y/2), Button1Size.x, Button1Size.y ), "24" ) ) {
	levelgo = 24;	
	
	Application.LoadLevel("preload");
	}}
	
	if(LoadStage.level25go == 1 || Test ){
	if(GUI.Button( new Rect( Button25Pos.x - (Button1Size.x/2), Button25Pos.y - (Button1Size.y/2), Button1Size.x, Button1Size.y ), "25" ) ) {
	levelgo = 25;	
	
	Application.LoadLevel("preload");
	}}
	
	if(LoadStage.level26go == 1 || Test ){
	if(GUI.Button( new Rect( Button26Pos.x - (Button1Size.x/2), Button26Pos.y - (Button1Size.y/2), Button1Size.x, Button1Size.y ), "26" ) ) {
	levelgo = 26;	
	
	Application.LoadLevel("preload");
	}}
	
	if(LoadStage.level27go == 1 || Test ){
	if(GUI.Button( new Rect( Button27Pos.x - (Button1Size.x/2), Button27Pos.y - (Button1Size.y/2), Button1Size.x, Button1Size.y ), "27" ) ) {
	levelgo = 27;	
	
	Application.LoadLevel("preload");
	}}
	
	if(LoadStage.level28go == 1 || Test ){
	if(GUI.Button( new Rect( Button28Pos.x - (Button1Size.x/2), Button28Pos.y - (Button1Size.y/2), Button1Size.x, Button1Size.y ), "28" ) ) {
	levelgo = 28;	
	
	Application.LoadLevel("preload");
	}}
	
	if(LoadStage.level29go == 1 || Test ){
	if(GUI.Button( new Rect( Button29Pos.x - (Button1Size.x/2), Button29Pos.y - (Button1Size.y/2), Button1Size.x, Button1Size.y ), "29" ) ) {
	levelgo = 29;	
	
	Application.LoadLevel("preload");
	}}
	
	if(LoadStage.level30go == 1 || Test ){
	if(GUI.Button( new Rect( Button30Pos.x - (Button1Size.x/2), Button30Pos.y - (Button1Size.y/2), Button1Size.x, Button1Size.y ), "30" ) ) {
	levelgo = 30;	
	
	Application.LoadLevel("preload");
	}}
	if(LoadStage.level31go == 1 || Test ){
	if(GUI.Button( new Rect( Button31Pos.x - (Button1Size.x/2), Button31Pos.y - (Button1Size.y/2), Button1Size.x, Button1Size.y ), "31" ) ) {
	levelgo = 31;	
	
	Application.LoadLevel("preload");
	}}
	
	if(LoadStage.level32go == 1 || Test ){
	if(GUI.Button( new Rect( Button32Pos.x - (Button1Size.x/2), Button32Pos.y - (Button1Size.y/2), Button1Size.x, Button1Size.y ), "32" ) ) {
	levelgo = 32;	
	
	Application.LoadLevel("preload");
	}}
	
	if(LoadStage.level33go == 1 || Test ){
	if(GUI.Button( new Rect( Button33Pos.x - (Button1Size.x/2), Button33Pos.y - (Button1Size.y/2), Button1Size.x, Button1Size.y ), "33" ) ) {
	levelgo = 33;	
	
	Application.LoadLevel("preload");
	}}
	
	if(LoadStage.level34go == 1 || Test ){
	if(GUI.Button( new Rect( Button34Pos.x - (Button1Size.x/2), Button34Pos.y - (Button1Size.y/2), Button1Size.x, Button1Size.y ), "34" ) ) {
	levelgo = 34;	
	
	Application.LoadLevel("preload");
	}}
	
	if(LoadStage.level35go == 1 || Test ){
	if(GUI.Button( new Rect( Button35Pos.x - (Button1Size.x/2), Button35Pos.y - (Button1Size.y/2), Button1Size.x, Button1Size.y ), "35" ) ) {
	levelgo = 35;	
	
	Application.LoadLevel("preload");
	}}
	
	if(LoadStage.level36go == 1 || Test ){
	// This button shows "?" instead of a number.
	if(GUI.Button( new Rect( Button36Pos.x - (Button1Size.x/2), Button36Pos.y - (Button1Size.y/2), Button1Size.x, Button1Size.y ), "?" ) ) {
	// Although labelled "?", it sets 36, which Preload turns into the scene name "Level36".
	levelgo = 36;	
	
	Application.LoadLevel("preload");
	}}
	
	
	
	// Drawn with no unlock check and last, so it appears on top of any level button it overlaps;
	// it leaves levelgo unchanged.
	if(GUI.Button( new Rect( Button37Pos.x - (Button1Size.x/2), Button37Pos.y - (Button1Size.y/2), Button1Size.x, Button1Size.y ), "Menu" ) ) {
	// Goes straight to MainMenu2 without the preload scene.
	Application.LoadLevel("MainMenu2");}
	
	
	}
	
}
