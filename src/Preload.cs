/*
 * Runs in the intermediate "preload" scene: each OnGUI call draws a full-screen background under
 * PreLoadSkin, then maps Menu1.levelgo to the scene name "Level" plus that number and loads it
 * once Application.CanStreamedLevelBeLoaded reports it ready. Because OnGUI is called repeatedly,
 * the check acts as a poll: until the scene can be loaded, the background simply stays up and the
 * test repeats on the next call. Only values 1 to 36 have a branch; for any other levelgo nothing
 * is loaded and this scene remains on screen.
 */
using UnityEngine;

public class Preload : MonoBehaviour
{
	public GameObject BearSound;
	public GUISkin PreLoadSkin;
	
	public Vector2 LabelPos = new Vector2(0.5f,0.5f);
	public Vector2 LabelSize = new Vector2(300,800);
	
	public Vector2 ButtonPos = new Vector2(0.5f,0.5f);
	public Vector2 ButtonSize = new Vector2(100,40);
	public Texture BackGround;
	
	int Percent;
	
	void Awake(){
	
	
	}
	
	
	
	
	/// <summary>
	/// Called several times per frame by Unity, so the background is redrawn and the level test
	/// re-run on every call.
	/// </summary>
	void OnGUI()
	{
	GUI.skin = PreLoadSkin;
	// Unlike Menu1, no GUI scaling is applied, so this rect is in raw screen pixels and covers the
	// whole screen.
	GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), BackGround);
		
		
		// Each block tests a single value, so at most one branch matches per call; for example
		// levelgo 7 reaches only the Level7 block.
		if (Menu1.levelgo == 1){
			// For a streamed player this is false until the scene's data has arrived; when it is
			// false nothing happens this call and the check repeats next time.
			if (Application.CanStreamedLevelBeLoaded ("Level1")) {
			
	// Names are built by convention: levelgo N loads the scene named "LevelN", so a renamed scene
	// needs its string here changed too.
	Application.LoadLevel ("Level1"); }}
		if (Menu1.levelgo == 2){
			if (Application.CanStreamedLevelBeLoaded ("Level2")) {
			
	Application.LoadLevel ("Level2"); }}
		if (Menu1.levelgo == 3){
		if (Application.CanStreamedLevelBeLoaded ("Level3")) {
	Application.LoadLevel ("Level3"); }}
	
	
	if (Menu1.levelgo == 4 ){
		if(Application.CanStreamedLevelBeLoaded ("Level4")) {
	Application.LoadLevel ("Level4");}}
	
	
	if (Menu1.levelgo == 5 ){
		if(Application.CanStreamedLevelBeLoaded ("Level5")) {
	Application.LoadLevel ("Level5");}}
	
	if (Menu1.levelgo == 6 ){
		if(Application.CanStreamedLevelBeLoaded ("Level6")) {
	Application.LoadLevel ("Level6");}}
	
	
	if (Menu1.levelgo == 7 ){
		if(Application.CanStreamedLevelBeLoaded ("Level7")) {
	Application.LoadLevel ("Level7");}}
	
	
	if (Menu1.levelgo == 8 ){
		if(Application.CanStreamedLevelBeLoaded ("Level8")) {
	Application.LoadLevel ("Level8");}}
	
	
	if (Menu1.levelgo == 9 ){
		if(Application.CanStreamedLevelBeLoaded ("Level9")) {
	Application.LoadLevel ("Level9");}}
	
	
	if (Menu1.levelgo == 10 ){
		if(Application.CanStreamedLevelBeLoaded ("Level10")) {
	Application.LoadLevel ("Level10");}}
	
	
	if (Menu1.levelgo == 11 ){
		if(Application.CanStreamedLevelBeLoaded ("Level11")) {
	Application.LoadLevel ("Level11");}}
	
	
	if (Menu1.levelgo == 12 ){
		if(Application.CanStreamedLevelBeLoaded ("Level12")) {
	Application.LoadLevel ("Level12");}}
	
	
	if (Menu1.levelgo == 13 ){
		if(Application.CanStreamedLevelBeLoaded ("Level13")) {
	Application.LoadLevel ("Level13");}}
	
	if (Menu1.levelgo == 14 ){
		if(Application.CanStreamedLevelBeLoaded ("Level14")) {
	Application.LoadLevel ("Level14");}}
	
	if (Menu1.levelgo == 15 ){
		if(Application.CanStreamedLevelBeLoaded ("Level15")) {
	Application.LoadLevel ("Level15");}}
	
	if (Menu1.levelgo == 16 ){
		if(Application.CanStreamedLevelBeLoaded ("Level16")) {
	Application.LoadLevel ("Level16");}}
	
	if (Menu1.levelgo == 17 ){
		if(Application.CanStreamedLevelBeLoaded ("Level17")) {
	Application.LoadLevel ("Level17");}}
	
	if (Menu1.levelgo == 18 ){
		if(Application.CanStreamedLevelBeLoaded ("Level18")) {
	Application.LoadLevel ("Level18");}}
	
	if (Menu1.levelgo == 19 ){
		if(Application.CanStreamedLevelBeLoaded ("Level19")) {
	Application.LoadLevel ("Level19");}}
	
	if (Menu1.levelgo == 20 ){
		if(Application.CanStreamedLevelBeLoaded ("Level20")) {
	Application.LoadLevel ("Level20");}}
	
	if (Menu1.levelgo == 21 ){
		if(Application.CanStreamedLevelBeLoaded ("Level21")) {
	Application.LoadLevel ("Level21");}}
	
	if (Menu1.levelgo == 22 ){
		if(Application.CanStreamedLevelBeLoaded ("Level22")) {
	Application.LoadLevel ("Level22");}}
	
	
	if (Menu1.levelgo == 23 ){
		if(Application.CanStreamedLevelBeLoaded ("Level23")) {
	Application.LoadLevel ("Level23");}}
	
	if (Menu1.levelgo == 24 ){
		if(Application.CanStreamedLevelBeLoaded ("Level24")) {
	Application.LoadLevel ("Level24");}}
	
	
	if (Menu1.levelgo == 25 ){
		if(Application.CanStreamedLevelBeLoaded ("Level25")) {
	Application.LoadLevel ("Level25");}}
	
	
	
	if (Menu1.levelgo == 26 ){
		if(Application.CanStreamedLevelBeLoaded ("Level26")) {
	Application.LoadLevel ("Level26");}}
	
	if (Menu1.levelgo == 27 ){
		if(Application.CanStreamedLevelBeLoaded ("Level27")) {
	Application.LoadLevel ("Level27");}}
	
	
	if (Menu1.levelgo == 28 ){
		if(Application.CanStreamedLevelBeLoaded ("Level28")) {
	Application.LoadLevel ("Level28");}}
	
	if (Menu1.levelgo == 29 ){
		if(Application.CanStreamedLevelBeLoaded ("Level29")) {
	Application.LoadLevel ("Level29");}}
	
	if (Menu1.levelgo == 30 ){
		if(Application.CanStreamedLevelBeLoaded ("Level30")) {
	Application.LoadLevel ("Level30");}}
	
	
	if (Menu1.levelgo == 31 ){
		if(Application.CanStreamedLevelBeLoaded ("Level31")) {
	Application.LoadLevel ("Level31");}}
	
	if (Menu1.levelgo == 32 ){
		if(Application.CanStreamedLevelBeLoaded ("Level32")) {
	Application.LoadLevel ("Level32");}}
	
	if (Menu1.levelgo == 33 ){
		if(Application.CanStreamedLevelBeLoaded ("Level33")) {
	Application.LoadLevel ("Level33");}}
	
	if (Menu1.levelgo == 34 ){
		if(Application.CanStreamedLevelBeLoaded ("Level34")) {
	Application.LoadLevel ("Level34");}}
	
	if (Menu1.levelgo == 35 ){
		if(Application.CanStreamedLevelBeLoaded ("Level35")) {
	Application.LoadLevel ("Level35");}}
	
	// Menu1's "?" button sets 36, which lands here and loads "Level36".
	if (Menu1.levelgo == 36 ){
		if(Application.CanStreamedLevelBeLoaded ("Level36")) {
	Application.LoadLevel ("Level36");}}
	}
	}
