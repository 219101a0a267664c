/*
 * Runs xUnit tests that load the scenes Scenes builds, feed input through Host and check objects,
 * static flags, the Show printout and captured console output. All of this lives in static state
 * (Host, PlayerPrefs, the scripts' flags), so parallel runs are switched off and the constructor
 * resets that state before each test. Sounds are checked as the "sound NAME" lines that
 * AudioSource writes to the captured output.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from a scene that the start program builds and drives it with the host's input.
public class GameTests
{
	readonly StringWriter output = new StringWriter();

	/// <summary>
	/// Reset empties PlayerPrefs and input and restores 800x480; registering with false undoes a
	/// test's Register(true), and the fresh writer collects the sound lines of this test alone.
	/// </summary>
	public GameTests()
	{
		Host.Reset();
		Scenes.Register(false);
		Console.SetOut(output);
	}

	static void Frames(int n) { for (; n > 0; n--) Host.Frame(); }
	static GameObject Find(string name) { return GameObject.Find(name); }
	static int Count(string text, string part) { return Regex.Matches(text, Regex.Escape(part)).Count; }

	// Level 1, run until GameStart has let it start.
	static void Started()
	{
		Host.Load("Level1");
		// GameStart's Delay of 1 second at a fixed deltaTime of 0.02 runs out after about 50
		// frames; 55 leaves a margin.
		Frames(55);
	}

	static float Step(Transform player)
	{
		Vector3 before = player.position;
		Host.Frame();
		Vector3 d = player.position - before;
		// Distance in the x-z plane only, so a jump's height does not count as a step.
		return (float)Math.Sqrt(d.x * d.x + d.z * d.z);
	}

	[Fact]
	public void StartUpMovesOnToTheLevelSelect()
	{
		Host.Load("PreloadStart");
		Host.Frame();
		Assert.Equal("MainMenu2", Host.scene);
	}

	[Fact]
	public void LevelOneIsTheOnlyLevelDrawnAndIsChosenAtTheScreensScale()
	{
		Screen.width = 1600;
		Screen.height = 960;
		Host.Load("MainMenu2");
		Host.Frame();
		string screen = Host.Show();
		Assert.Equal(2, Count(screen, "drew button"));
		Assert.Contains("drew button \"Menu\"", screen);
		// Level 1's button sits at (80, 70) on the 800x480 layout; at twice the screen size the
		// click lands at (160, 140).
		Host.Click(160, 140);
		Host.Frame();
		Assert.Equal(1, Menu1.levelgo);
		Assert.Equal("preload", Host.scene);
	}

	[Fact]
	public void UnlockedLevelsAreDrawnAndTestDrawsThemAll()
	{
		PlayerPrefs.SetInt("level5go", 1);
		Host.Load("MainMenu2");
		Host.Frame();
		Assert.Contains("drew button \"5\"", Host.Show());
		Assert.DoesNotContain("drew button \"4\"", Host.Show());
		Scenes.Register(true);
		Host.Load("MainMenu2");
		Host.Frame();
		// Register(true) replaces the menu builder so Test is set: 36 level buttons plus Menu.
		Assert.Equal(37, Count(Host.Show(), "drew button"));
	}

	[Fact]
	public void MenuReopensTheLevelSelect()
	{
		Host.Load("MainMenu2");
		Host.Frame();
		PlayerPrefs.SetInt("level3go", 1);
		// (400, 430) is the Menu button; level3go is saved after LoadStage read its values, so
		// button 3 only shows if the scene was loaded anew.
		Host.Click(400, 430);
		Frames(2);
		Assert.Contains("drew button \"3\"", Host.Show());
	}

	[Fact]
	public void LevelThirtySixGoesThroughPreload()
	{
		PlayerPrefs.SetInt("level36go", 1);
		Host.Load("MainMenu2");
		Host.Frame();
		// Level 36 is index 35 on the 9-column grid: column 35 % 9 = 8 gives x = 80 + 8 * 80 =
		// 720, row 35 / 9 = 3 gives y = 70 + 3 * 90 = 340.
		Host.Click(720, 340);
		Host.Frame();
		Assert.Equal(36, Menu1.levelgo);
		Assert.Equal("preload", Host.scene);
		Host.Frame();
		Assert.Equal("Level36", Host.scene);
	}

	[Fact]
	public void PreloadOpensTheChosenLevelAndStaysForNone()
	{
		Menu1.levelgo = 7;
		Host.Load("preload");
		Host.Frame();
		Assert.Equal("Level7", Host.scene);
		// No Level37 is registered, so the scene must stay on preload.
		Menu1.levelgo = 37;
		Host.Load("preload");
		Frames(2);
		Assert.Equal("preload", Host.scene);
	}

	[Fact]
	public void JoystickMovesAndTurnsRunIsFasterAndAJumpComesBackDown()
	{
		Started();
		Transform player = Find("Player").transform;
		// The joystick's rect is (40, 40, 120, 120) at 800x480; a finger at (150, 100) gives x =
		// 110 / 60 - 1 ≈ 0.83 and y = 60 / 60 - 1 = 0.
		Host.Down(1, 150, 100);
		float walked = Step(player);
		Assert.True(player.position.x > 0);
		float stick = Find("LeftJoystick").GetComponent<Joystick>().position.x;
		// After one frame the yaw should be the stick's x times RotateSpeed times one 0.02 s step.
		Assert.Equal(stick * player.GetComponent<Move>().RotateSpeed * Time.deltaTime, player.eulerAngles.y, 3);
		Host.Hold("Run", true);
		Assert.True(Step(player) > 2 * walked);
		Host.Lift(1);
		Host.Hold("Jump", true);
		Host.Frame();
		Host.Hold("Jump", false);
		Assert.True(player.position.y > 0);
		Frames(60);
		// Ground at y = 0 stops the fall, so after 60 frames the player lies exactly on it.
		Assert.Equal(0, player.position.y);
	}

	[Fact]
	public void MovementWaitsForTheStart()
	{
		Host.Load("Level1");
		Frames(2);
		Move move = Find("Player").GetComponent<Move>();
		Assert.False(move.enabled);
		Frames(55);
		Assert.True(move.enabled);
	}

	[Fact]
	public void WaterHoldsThePlayer()
	{
		Started();
		Scenes.Enter("Water");
		Host.Frame();
		GameObject player = Find("Player");
		Assert.False(player.GetComponent<Move>().enabled);
		Assert.Equal(2.3f, player.transform.position.y);
		Assert.Equal(0.99f, HBar.progress);
	}

	[Fact]
	public void DeathHandsThePlayerToDeadGravity()
	{
		Started();
		GameObject player = Find("Player");
		Host.Hold("Jump", true);
		Frames(5);
		Scenes.Enter("Hazard");
		Host.Frame();
		Assert.False(player.GetComponent<Move>().enabled);
		Assert.True(player.GetComponent<DeadGravity>().enabled);
		float y = player.transform.position.y;
		Frames(2);
		Assert.True(player.transform.position.y < y);
	}

	[Fact]
	public void StopButtonHoldsJumpOkUntilItsOwnFingerLifts()
	{
		Host.Load("Level1");
		// The level has not started yet: finger 1 is on the joystick, finger 2 inside the stop
		// button's rect (640, 40, 120, 120).
		Host.Down(1, 100, 100);
		Host.Down(2, 700, 100);
		Host.Frame();
		Assert.True(Jump.JumpOk);
		Host.Lift(2);
		Host.Frame();
		Assert.False(Jump.JumpOk);
		// A new finger on the stop button must set JumpOk again even while another finger lifts in
		// the same frame.
		Host.Down(3, 700, 100);
		Host.Lift(1);
		Host.Frame();
		Assert.True(Jump.JumpOk);
	}

	[Fact]
	public void EscapeShowsThePauseScreenWithItsSound()
	{
		Started();
		Host.Press(KeyCode.Escape);
		Frames(2);
		Assert.NotNull(Find("PauseGui"));
		Assert.Contains("sound PauseSound", output.ToString());
		Assert.False(Find("Player").GetComponent<Move>().enabled);
	}

	[Fact]
	public void RetryButtonPausesAndPlaysTheSoundOnce()
	{
		Started();
		// (740, 430) lies in the retry button's rect (700, 400, 80, 60); three frames of that held
		// finger must still give one pause sound.
		Host.Down(1, 740, 430);
		Frames(3);
		Assert.NotNull(Find("PauseGui"));
		Assert.Equal(1, Count(output.ToString(), "sound PauseSound"));
	}

	[Theory]
	[InlineData(null)]
	[InlineData("Goal")]
	[InlineData("Hazard")]
	[InlineData("Water")]
	public void NoPauseBeforeTheStartAfterAWinAtDeathOrInTheWater(string entered)
	{
		Host.Load("Level1");
		if (entered != null)
		{
			// With no entry the level is still waiting to start; otherwise it starts first and
			// then the trigger fires.
			Frames(55);
			Scenes.Enter(entered);
		}
		Host.Press(KeyCode.Escape);
		Host.Down(1, 740, 430);
		Frames(2);
		Assert.Null(Find("PauseGui"));
		Assert.DoesNotContain("PauseSound", output.ToString());
	}

	[Fact]
	public void KeyIsCountedLeavesAndIsHeardOnce()
	{
		Started();
		Scenes.Enter("Key1");
		Frames(3);
		Assert.Equal(1, Key.Keys);
		Assert.Null(Find("Key1"));
		Assert.Equal(1, Count(output.ToString(), "sound KeySound"));
		Assert.Equal("Diamond1", Find("KeyGui").GetComponent<GUITexture>().texture.name);
	}

	[Fact]
	public void KeysTurnAtKeyRosDegreesPerSecond()
	{
		Host.Load("Level1");
		Frames(50);
		// 50 frames of 0.02 s make one second, so KeyRo.Y = 90 from Scenes should give 90 degrees.
		Assert.Equal(90, Find("Key2").transform.eulerAngles.y, 3);
	}

	[Fact]
	public void LabelReadsLevel1()
	{
		Host.Load("Level1");
		Host.Frame();
		Assert.Equal("Level1", Find("Label").GetComponent<GUIText>().text);
	}

	[Fact]
	public void FailAnShrinksToZeroAndStopsThere()
	{
		Host.Load("Level1");
		Frames(2);
		Transform fail = Find("Fail").transform;
		Assert.Equal(0.5f, fail.localScale.x);
		Frames(2);
		Assert.Equal(Vector3.zero, fail.localScale);
	}

	[Fact]
	public void WinningUnlocksTheNextLevel()
	{
		Host.Load("MainMenu2");
		Host.Frame();
		Host.Click(80, 70);
		Frames(3);
		Scenes.Enter("Goal");
		// Enter delivers the trigger at once, before any frame, so WinOk is already set and
		// level2go saved from levelgo = 1.
		Assert.True(Win.WinOk);
		Application.LoadLevel("MainMenu2");
		Frames(2);
		Assert.Contains("drew button \"2\"", Host.Show());
	}

	[Fact]
	public void InsetsAreScaledOnceToTheScreen()
	{
		Screen.width = 1600;
		Screen.height = 960;
		Host.Load("Level1");
		Frames(2);
		// Scenes sets the inset to (40, 40, 120, 120); at twice 800x480 it must be doubled once,
		// not again on the second frame.
		Assert.Equal(new Rect(80, 80, 240, 240), Find("LeftJoystick").GetComponent<GUITexture>().pixelInset);
	}
}
