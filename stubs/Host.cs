// Stand-in for the Unity engine's host side: the registered scenes, the frame loop, the player's input
// and a printout of the screen. The start program and the tests drive it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
	public static class Host
	{
		class Finger { public Touch touch; public bool began = true, moved, lifted; }

		internal static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		internal static List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Object> doomed = new List<Object>();
		internal static string next;
		internal static Vector2? click;
		internal static HashSet<KeyCode> keysDown = new HashSet<KeyCode>(), pressed = new HashSet<KeyCode>();
		internal static readonly HashSet<string> held = new HashSet<string>();
		internal static Touch[] touches = new Touch[0];
		static readonly List<Finger> fingers = new List<Finger>();
		static readonly List<string> drawn = new List<string>();

		public static string scene { get; private set; }

		public static void Register(string name, Action build) { scenes[name] = build; }

		// Every object of the scene exists before any Awake runs.
		public static void Load(string name)
		{
			objects = new List<GameObject>();
			drawn.Clear();
			scene = name;
			scenes[name]();
			// Unity also calls OnEnable right after each Awake; this host calls no OnEnable at
			// all.
			foreach (MonoBehaviour b in Behaviours())
				if (b.gameObject.active) Call(b, "Awake");
		}

		public static void Frame()
		{
			keysDown = pressed;
			pressed = new HashSet<KeyCode>();
			foreach (Finger f in fingers)
			{
				f.touch.phase = f.lifted ? TouchPhase.Ended : f.began ? TouchPhase.Began : f.moved ? TouchPhase.Moved : TouchPhase.Stationary;
				f.began = f.moved = false;
			}
			touches = fingers.Select(f => f.touch).ToArray();
			drawn.Clear();
			List<MonoBehaviour> all = Behaviours();
			foreach (MonoBehaviour b in all)
				if (Live(b) && !b.started) { b.started = true; Call(b, "Start"); }
			foreach (MonoBehaviour b in all)
				if (Live(b) && b.started) Call(b, "Update");
			foreach (MonoBehaviour b in all)
				if (Live(b) && b.started) { GUI.scale = new Vector2(1, 1); GUI.offset = Vector2.zero; Call(b, "OnGUI"); }
			click = null;
			keysDown.Clear();
			fingers.RemoveAll(f => f.lifted);
			// Only destroyed GameObjects leave the scene; a Component passed to Destroy stays on
			// its object here, where Unity would remove it.
			objects.RemoveAll(doomed.Contains);
			doomed.Clear();
			if (next != null) { string name = next; next = null; Load(name); }
		}

		// Input for the next frame: a click at a GUI point (pixels from the top-left), a finger at a
		// screen point (pixels from the bottom-left), a key press, a button held or freed.
		public static void Click(float x, float y) { click = new Vector2(x, y); }
		public static void Press(KeyCode key) { pressed.Add(key); }
		public static void Hold(string button, bool down) { if (down) held.Add(button); else held.Remove(button); }

		public static void Down(int id, float x, float y)
		{
			Finger finger = fingers.Find(f => f.touch.fingerId == id);
			if (finger == null) fingers.Add(finger = new Finger());
			else finger.moved = true;
			finger.touch.fingerId = id;
			finger.touch.position = new Vector2(x, y);
		}

		public static void Lift(int id) { foreach (Finger f in fingers) if (f.touch.fingerId == id) f.lifted = true; }

		public static void Send(GameObject target, string message, object value)
		{
			foreach (MonoBehaviour b in target.components.OfType<MonoBehaviour>().ToList()) Call(b, message, value);
		}

		// Back to a new run's state: no saved settings, no input, an 800x480 screen.
		public static void Reset()
		{
			PlayerPrefs.ints.Clear();
			fingers.Clear();
			held.Clear();
			pressed.Clear();
			click = null;
			next = null;
			Screen.width = 800;
			Screen.height = 480;
		}

		public static string Show()
		{
			StringBuilder s = new StringBuilder("scene " + scene + "\n");
			foreach (GameObject o in objects)
			{
				Transform t = o.transform;
				s.Append(o.name + (o.active ? "" : " (inactive)") + " at " + t.position + " rot " + t.eulerAngles + " scale " + t.localScale);
				foreach (Component c in o.components)
				{
					if (c is Behaviour b && !b.enabled) s.Append(" off:" + c.GetType().Name);
					if (c is GUIText text) s.Append(" text \"" + text.text + "\"");
					if (c is GUITexture gui) s.Append(" texture " + Name(gui.texture) + " inset " + gui.pixelInset);
				}
				s.Append('\n');
			}
			foreach (string d in drawn) s.Append("drew " + d + "\n");
			return s.ToString();
		}

		internal static Rect Drew(string what, Rect r)
		{
			Rect onScreen = new Rect(r.x * GUI.scale.x + GUI.offset.x, r.y * GUI.scale.y + GUI.offset.y, r.width * GUI.scale.x, r.height * GUI.scale.y);
			drawn.Add(what + " at " + onScreen);
			return onScreen;
		}

		internal static string Name(Object o) { return o == null ? "none" : o.name; }
		internal static string F(float v) { return v.ToString("0.##", CultureInfo.InvariantCulture); }

		static List<MonoBehaviour> Behaviours() { return objects.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList(); }
		static bool Live(MonoBehaviour b) { return b.enabled && b.gameObject.active; }

		// Engine messages are found by name, public or not.
		static void Call(MonoBehaviour b, string message, params object[] args)
		{
			MethodInfo m = b.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			// An exception from a script comes out of this call unwrapped and stops the rest of
			// the frame; Unity logs it and goes on with the other scripts.
			if (m != null) m.Invoke(b, BindingFlags.DoNotWrapExceptions, null, m.GetParameters().Length == 0 ? null : args, null);
		}
	}
}
