/*
 * Copies the saved unlock flags for levels 2 to 36 from PlayerPrefs into static fields when the
 * component starts, for other scripts to read. Each key is the field's own name, which matches the
 * key Win writes: finishing level Menu1.levelgo stores 1 under "level" + (levelgo + 1) + "go", so
 * winning level 4 sets level5go. A key never saved reads as 0, not open. The fields are a copy
 * taken at Start, so a later SetInt only shows once a new LoadStage starts, as when the menu scene
 * is loaded again.
 */
using UnityEngine;


/// <summary>
/// Unlock flags for the level-select screen: levelNgo is 1 once level N is open. Each is read from
/// PlayerPrefs under its own name.
/// </summary>
public class LoadStage : MonoBehaviour
{
	/// <summary>
	/// There are 35 fields, for levels 2 to 36, and none for level 1.
	/// </summary>
	public static int level2go;
	public static int level3go;
	public static int level4go;
	public static int level5go;
	public static int level6go;
	public static int level7go;
	public static int level8go;
	public static int level9go;
	public static int level10go;
	public static int level11go;
	public static int level12go;
	public static int level13go;
	public static int level14go;
	public static int level15go;
	public static int level16go;
	public static int level17go;
	public static int level18go;
	public static int level19go;
	public static int level20go;
	public static int level21go;
	public static int level22go;
	public static int level23go;
	public static int level24go;
	public static int level25go;
	public static int level26go;
	public static int level27go;
	public static int level28go;
	public static int level29go;
	public static int level30go;
	public static int level31go;
	public static int level32go;
	public static int level33go;
	public static int level34go;
	public static int level35go;
	public static int level36go;
	
	/// <summary>
	/// Runs once per LoadStage, so all 35 values are read only when a scene holding one is built
	/// and started; between such starts they keep whatever was read last.
	/// </summary>
	void Start() {
		level2go = PlayerPrefs.GetInt("level2go");
		level3go = PlayerPrefs.GetInt("level3go");
		level4go = PlayerPrefs.GetInt("level4go");
		level5go = PlayerPrefs.GetInt("level5go");
		level6go = PlayerPrefs.GetInt("level6go");
		level7go = PlayerPrefs.GetInt("level7go");
		level8go = PlayerPrefs.GetInt("level8go");
		level9go = PlayerPrefs.GetInt("level9go");
		level10go = PlayerPrefs.GetInt("level10go");
		level11go = PlayerPrefs.GetInt("level11go");
		level12go = PlayerPrefs.GetInt("level12go");
		level13go = PlayerPrefs.GetInt("level13go");
		level14go = PlayerPrefs.GetInt("level14go");
		level15go = PlayerPrefs.GetInt("level15go");
		level16go = PlayerPrefs.GetInt("level16go");
		level17go = PlayerPrefs.GetInt("level17go");
		level18go = PlayerPrefs.GetInt("level18go");
		level19go = PlayerPrefs.GetInt("level19go");
		level20go = PlayerPrefs.GetInt("level20go");
		level21go = PlayerPrefs.GetInt("level21go");
		level22go = PlayerPrefs.GetInt("level22go");
		level23go = PlayerPrefs.GetInt("level23go");
		level24go = PlayerPrefs.GetInt("level24go");
		level25go = PlayerPrefs.GetInt("level25go");
		level26go = PlayerPrefs.GetInt("level26go");
		level27go = PlayerPrefs.GetInt("level27go");
		level28go = PlayerPrefs.GetInt("level28go");
		level29go = PlayerPrefs.GetInt("level29go");
		level30go = PlayerPrefs.GetInt("level30go");
		level31go = PlayerPrefs.GetInt("level31go");
		level32go = PlayerPrefs.GetInt("level32go");
		level33go = PlayerPrefs.GetInt("level33go");
		level34go = PlayerPrefs.GetInt("level34go");
		level35go = PlayerPrefs.GetInt("level35go");
		level36go = PlayerPrefs.GetInt("level36go");
	}
}
