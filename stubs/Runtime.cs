// Stand-in for the Unity engine: input, time, screen, immediate-mode GUI, scene loading and saved settings,
// as far as the scripts in src/ call them. The state behind them is the Host's.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum KeyCode { Escape }

	public enum TouchPhase { Began, Moved, Stationary, Ended }

	public struct Touch
	{
		public int fingerId;
		public Vector2 position;
		public TouchPhase phase;
	}

	public static class Input
	{
		public static bool GetKeyDown(KeyCode key) { return Host.keysDown.Contains(key); }
		public static bool GetButton(string buttonName) { return Host.held.Contains(buttonName); }
		public static int touchCount { get { return Host.touches.Length; } }
		public static Touch GetTouch(int index) { return Host.touches[index]; }
	}

	public static class Time
	{
		public static float deltaTime { get { return 0.02f; } }
	}

	public static class Screen
	{
		public static int width = 800, height = 480;
	}

	public static class GUI
	{
		public static GUISkin skin;
		// The GUI matrix, a scale then an offset: a GUI point p lies at p * scale + offset on the screen.
		internal static Vector2 scale = new Vector2(1, 1), offset = Vector2.zero;

		public static void DrawTexture(Rect position, Texture image) { Host.Drew("texture " + Host.Name(image), position); }

		// True once for a click inside the button, and the click is used up.
		public static bool Button(Rect position, string text)
		{
			Rect onScreen = Host.Drew("button \"" + text + "\"", position);
			if (Host.click == null || !onScreen.Contains(Host.click.Value)) return false;
			Host.click = null;
			return true;
		}
	}

	public static class GUIUtility
	{
		public static void ScaleAroundPivot(Vector2 scale, Vector2 pivotPoint)
		{
			GUI.offset = new Vector2((GUI.offset.x - pivotPoint.x) * scale.x + pivotPoint.x, (GUI.offset.y - pivotPoint.y) * scale.y + pivotPoint.y);
			GUI.scale = new Vector2(GUI.scale.x * scale.x, GUI.scale.y * scale.y);
		}
	}

	public static class Application
	{
		// The scene changes at the end of the frame.
		public static void LoadLevel(string name)
		{
			if (CanStreamedLevelBeLoaded(name)) Host.next = name;
			else Console.Error.WriteLine("error: no scene named " + name);
		}

		public static bool CanStreamedLevelBeLoaded(string levelName) { return Host.scenes.ContainsKey(levelName); }
	}

	// Kept in memory for the run.
	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
		public static int GetInt(string key) { int value; ints.TryGetValue(key, out value); return value; }
		public static void SetInt(string key, int value) { ints[key] = value; }
	}
}
