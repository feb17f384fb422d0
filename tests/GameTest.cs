using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// PlayerDataModel and the engine stand-in keep their state in statics: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from cleared PlayerPrefs, a fresh engine and re-initialised statics of the game
/// (PlayerDataModel loads its fields from PlayerPrefs when its type loads), and ends with no
/// exception thrown by a script.
/// </summary>
public abstract class GameTest : IDisposable
{
	protected GameTest()
	{
		PlayerPrefs.file = null;
		PlayerPrefs.DeleteAll();
		Engine.Reset();
		Engine.SceneLoader = Scenes.Build;
		UnityAdsHelper.result = UnityEngine.Advertisements.ShowResult.Finished;
		Reinit();
	}

	/// <summary>Runs the game's static initialisers again, as a new start of the program would.</summary>
	protected static unsafe void Reinit()
	{
		foreach (var type in typeof(PlayerDataModel).Assembly.GetTypes())
		{
			foreach (var f in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				if (!f.IsLiteral && !f.IsInitOnly) f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
			// TypeInitializer.Invoke does not run a type initializer twice: call its code.
			if (type.TypeInitializer != null) ((delegate*<void>)type.TypeInitializer.MethodHandle.GetFunctionPointer())();
		}
	}

	protected static PlayerDataModel Data { get { return PlayerDataModel.GetInstance(); } }

	/// <summary>Loads a scene as the start does, and runs its first frame.</summary>
	protected static void Load(string scene)
	{
		Engine.Load(scene);
		Engine.Frame(0.05f);
	}

	protected static void Tap(string button)
	{
		Button b = Scenes.Active<Button>(button);
		Assert.True(b != null && b.interactable, "no active button " + button);
		b.onClick.Invoke();
		Engine.Frame(0.05f);
	}

	protected static string TextOf(string path)
	{
		Text text = Scenes.Active<Text>(path);
		Assert.True(text != null, "no active text " + path);
		return text.text;
	}

	public void Dispose()
	{
		Assert.Empty(Engine.errors);
	}
}
