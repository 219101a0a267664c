// The start program: it plays the engine's part. It builds the scenes, opens the first one and reads the
// player's input from standard input, one command a line. Arguments: an optional WIDTH HEIGHT, and test.
using System;
using System.Globalization;
using UnityEngine;

static class Program
{
	static void Main(string[] args)
	{
		string[] size = Array.FindAll(args, a => a != "test");
		if (size.Length == 2)
		{
			Screen.width = int.Parse(size[0]);
			Screen.height = int.Parse(size[1]);
		}
		Scenes.Register(Array.IndexOf(args, "test") >= 0);
		Host.Load("PreloadStart");
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			try
			{
				if (w.Length > 0) Run(w);
			}
			catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is ArgumentException)
			{
				Console.WriteLine("bad arguments: " + line);
			}
		}
	}

	static void Run(string[] w)
	{
		switch (w[0])
		{
			case "frame":
				for (int n = w.Length > 1 ? int.Parse(w[1]) : 1; n > 0; n--) Host.Frame();
				break;
			case "click": Host.Click(N(w[1]), N(w[2])); break;
			case "touch": Host.Down(int.Parse(w[1]), N(w[2]), N(w[3])); break;
			case "lift": Host.Lift(int.Parse(w[1])); break;
			case "key": Host.Press(Enum.Parse<KeyCode>(w[1])); break;
			case "hold": Host.Hold(w[1], true); break;
			case "free": Host.Hold(w[1], false); break;
			case "enter":
				if (!Scenes.Enter(w[1])) Console.WriteLine("no object " + w[1] + ", or no player, in this scene");
				break;
			case "show": Console.Write(Host.Show()); break;
			default: Console.WriteLine("unknown command: " + w[0]); break;
		}
	}

	static float N(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }
}
