using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The engine stand-in's state is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Plays the engine's part for the tests, as the example does.
public static class Play {

	public static GUIManager Gui {
		get {
			return GUIManager.Instance;
		}
	}

	public static GameManager.MainStates State {
		get {
			return GameManager.Instance.mainstate;
		}
	}

	// Loads the GamePlay scene over the given saved progress, as Start alone leaves it.
	public static void Load (params (string key, int value)[] saved) {
		PlayerPrefs.DeleteAll();
		foreach (var (key, value) in saved) {
			PlayerPrefs.SetInt(key, value);
		}
		SceneManager.LoadScene("GamePlay");
	}

	// Loads the scene and runs its first frame.
	public static void Launch (params (string key, int value)[] saved) {
		Load(saved);
		Engine.Frame();
	}

	public static void Press (Action button) {
		Engine.Frame(button);
	}

	public static string Printed (Action action) {
		TextWriter console = Console.Out;
		StringWriter printed = new StringWriter();
		Console.SetOut(printed);
		try {
			action();
		} finally {
			Console.SetOut(console);
		}
		return printed.ToString();
	}
}
