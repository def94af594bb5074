// Plays the engine's part: loads the GamePlay scene, then takes one command a line from standard
// input and prints what is on screen after each.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program {

	public static void Main () {
		SceneManager.LoadScene("GamePlay");
		Engine.Frame();
		Show();
		string line;
		while (!Engine.HasQuit && (line = Console.ReadLine()) != null) {
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0) {
				continue;
			}
			MethodInfo button = typeof(GUIManager).GetMethod(words[0], BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, Type.EmptyTypes);
			float seconds;
			if (words.Length == 1 && words[0] == "esc") {
				Engine.PressEscape();
			} else if (words.Length == 2 && words[0] == "wait" && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds)) {
				Engine.Wait(seconds);
			} else if (words.Length == 1 && button != null) {
				Engine.Frame(() => button.Invoke(GUIManager.Instance, null));
			} else {
				Console.WriteLine("unknown: " + line);
				continue;
			}
			Show();
		}
	}

	// The names of the active objects, then each label with its text.
	private static void Show () {
		Console.WriteLine("on screen: " + string.Join(", ", Engine.Objects.Where(o => o.activeSelf).Select(o => o.name)));
		foreach (GameObject o in Engine.Objects.Where(o => o.activeSelf && o.GetComponent<Text>() != null)) {
			Console.WriteLine("  " + o.name + ": " + o.GetComponent<Text>().text);
		}
	}
}
