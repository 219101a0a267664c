// The engine's scenes, which are not written here: each is built in code in the plainest layout that
// lets its scripts run. Art and sound are named blank placeholders; the fields that the engine's
// inspector would set are set here.
using UnityEngine;

public static class Scenes
{
	public static void Register(bool test)
	{
		Host.Register("PreloadStart", () => new GameObject("PreloadStart").AddComponent<PreloadStart>().BackGround = Art<Texture2D>("StartBackGround"));
		Host.Register("MainMenu2", () => MainMenu(test));
		Host.Register("preload", () => new GameObject("Preload").AddComponent<Preload>().BackGround = Art<Texture2D>("LoadBackGround"));
		for (int n = 1; n <= 36; n++)
			Host.Register("Level" + n, Level);
	}

	// The player touches the object: it gets OnTriggerEnter with the player's collider.
	public static bool Enter(string name)
	{
		GameObject target = GameObject.Find(name), player = GameObject.Find("Player");
		if (target == null || player == null) return false;
		Host.Send(target, "OnTriggerEnter", player.GetComponent<CharacterController>());
		return true;
	}

	// The main menu's own scripts are not in this source, so the level select stands in this scene.
	static void MainMenu(bool test)
	{
		GameObject menu = new GameObject("Menu");
		menu.AddComponent<LoadStage>();
		Menu1 menu1 = menu.AddComponent<Menu1>();
		menu1.BackGround = Art<Texture2D>("MenuBackGround");
		menu1.Button1Size = new Vector2(60, 50);
		menu1.Test = test;
		// Levels 1 to 36 on a 9 by 4 grid, and the Menu button (37) below them.
		for (int n = 1; n <= 37; n++)
			typeof(Menu1).GetField("Button" + n + "Pos").SetValue(menu1, n == 37 ? new Vector2(400, 430) : new Vector2(80 + (n - 1) % 9 * 80, 70 + (n - 1) / 9 * 90));
	}

	static void Level()
	{
		GUITexture stick = Gui("LeftJoystick", "Joystick", new Rect(40, 40, 120, 120));
		stick.gameObject.AddComponent<Joystick>();
		GUITexture stop = Gui("StopButton", "StopButton", new Rect(640, 40, 120, 120));
		GUITexture retry = Gui("RetryButton", "RetryButton", new Rect(700, 400, 80, 60));
		GameObject pauseGui = Gui("PauseGui", "PauseGui", new Rect(250, 140, 300, 200)).gameObject;
		pauseGui.SetActiveRecursively(false);

		GameObject player = new GameObject("Player");
		player.AddComponent<Move>();
		player.AddComponent<Jump>().StopButton = stop;
		player.AddComponent<DeadGravity>().enabled = false;

		GameButton buttons = new GameObject("GameButton").AddComponent<GameButton>();
		buttons.RetryButton = retry;
		buttons.PauseGui = pauseGui;
		buttons.PauseSound = Art<AudioClip>("PauseSound");
		buttons.gameObject.AddComponent<AudioSource>();

		for (int k = 1; k <= 3; k++)
		{
			GameObject key = new GameObject("Key" + k);
			key.AddComponent<Key>();
			key.AddComponent<KeyRo>().Y = 90;
		}
		Gui("KeyGui", "Diamond0", new Rect(20, 420, 40, 40)).gameObject.AddComponent<KeyGui>().DiamondTexture =
			new[] { Art<Texture2D>("Diamond0"), Art<Texture2D>("Diamond1"), Art<Texture2D>("Diamond2"), Art<Texture2D>("Diamond3") };
		GameObject label = new GameObject("Label");
		label.AddComponent<GUIText>();
		label.AddComponent<Level1>();

		new GameObject("GameStart").AddComponent<GameStart>().Delay = 1;
		new GameObject("Goal").AddComponent<Win>();
		new GameObject("Water").AddComponent<WaterDead>();
		new GameObject("Hazard").AddComponent<DeadAn>();
		new GameObject("HBar").AddComponent<HBar>().Bar = Art<Texture2D>("Bar");
		Audio audio = new GameObject("Audio").AddComponent<Audio>();
		audio.KeySound = Art<AudioClip>("KeySound");
		audio.gameObject.AddComponent<AudioSource>();
		new GameObject("Fail").AddComponent<FailAn>().transform.localScale = new Vector3(2.5f, 2.5f, 2.5f);

		GameObject screen = new GameObject("Screen");
		screen.AddComponent<ScreenGui>();
		screen.AddComponent<ScreenWinFail>().guis = new[] { stick, stop, retry };
	}

	static GUITexture Gui(string name, string texture, Rect inset)
	{
		GUITexture gui = new GameObject(name).AddComponent<GUITexture>();
		gui.texture = Art<Texture2D>(texture);
		gui.pixelInset = inset;
		return gui;
	}

	static T Art<T>(string name) where T : Object, new() { return new T { name = name }; }
}
