// The start: the host's part of Unity for the game's scripts. It loads the scenes (Scenes.cs),
// runs their frames and passes a player's commands to them, one a line on standard input:
//   tap NAME     presses the active button of that name (or path)
//   wait SECONDS runs the frames of that much time
//   buttons      lists the active buttons
//   pause        the player leaves the game (OnApplicationPause(true), OnApplicationFocus(false))
//   resume       the player comes back (OnApplicationPause(false), OnApplicationFocus(true))
//   quit         quits, as the player does (also at the end of input)
// A loaded scene runs its first frame (its Start) before the next command. After each command
// it prints the texts that changed and the scene that loaded; Debug.Log writes as it goes.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
	public static void Main()
	{
		Engine.SceneLoader = Scenes.Build;
		Engine.Load("ZhuJieMian");
		FirstFrames();
		var shown = new Dictionary<Text, string>();
		string scene = null;
		Show(shown, ref scene);
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			string[] words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0) continue;
			if (words[0] == "quit") break;
			if (words[0] == "tap" && words.Length == 2)
			{
				Button button = Scenes.Active<Button>(words[1]);
				if (button == null || !button.interactable) Console.WriteLine("no active button " + words[1]);
				else
				{
					// A handler that throws is logged, as Unity logs it, and the game goes on.
					try { button.onClick.Invoke(); }
					catch (Exception e) { Engine.Log(e); }
					Engine.Frame(0.05f);
				}
			}
			else if (words[0] == "wait" && words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
				Engine.Run(seconds);
			else if (words[0] == "pause" || words[0] == "resume")
				SwitchAway(words[0] == "pause");
			else if (words[0] == "buttons")
				foreach (var b in Scenes.Buttons()) Console.WriteLine("  " + Scenes.Path(b.gameObject));
			else Console.WriteLine("commands: tap NAME, wait SECONDS, buttons, pause, resume, quit");
			FirstFrames();
			Show(shown, ref scene);
		}
		Engine.Broadcast("OnApplicationQuit");
		Engine.Frame(0.05f);   // the network time that the quit saves comes back a frame later
		PlayerPrefs.Save();
	}

	static int loadsRun;

	// As in Unity, a scene that loaded runs its first frame before any input.
	static void FirstFrames()
	{
		while (loadsRun != Engine.loads)
		{
			loadsRun = Engine.loads;
			Engine.Frame(0.05f);
		}
	}

	/// <summary>The player leaves the game or comes back to it, as a phone tells the scripts; then a frame runs.</summary>
	public static void SwitchAway(bool away)
	{
		Engine.Broadcast("OnApplicationPause", away);
		Engine.Broadcast("OnApplicationFocus", !away);
		Engine.Frame(0.05f);
	}

	// What the screen would show: the texts that changed, and the scene that loaded.
	static void Show(Dictionary<Text, string> shown, ref string scene)
	{
		if (scene != Engine.loadedScene)
		{
			scene = Engine.loadedScene;
			Console.WriteLine("== scene " + scene);
		}
		foreach (var go in Engine.Objects)
		{
			if (!go.activeInHierarchy || !go.TryGetComponent(out Text text) || (shown.TryGetValue(text, out string old) && old == text.text)) continue;
			shown[text] = text.text;
			if (text.text != "") Console.WriteLine("  " + Scenes.Path(go) + ": " + text.text);
		}
	}
}
