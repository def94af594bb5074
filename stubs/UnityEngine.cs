// Stand-in for the Unity engine: the members that the game's scripts call, kept in memory, and
// the engine's frame loop (Engine), which the example and the tests drive in Unity's place.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class GameObject {

		public string name;
		public string tag = "Untagged";
		private bool active = true;
		private readonly List<Component> components = new List<Component>();

		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public bool activeSelf {
			get {
				return active;
			}
		}

		public GameObject gameObject {
			get {
				return this;
			}
		}

		public Transform transform { get; private set; }

		internal IEnumerable<MonoBehaviour> behaviours {
			get {
				return components.OfType<MonoBehaviour>();
			}
		}

		public void SetActive (bool value) {
			active = value;
		}

		public T AddComponent<T> () where T : Component, new() {
			T component = new T();
			components.Add(component);
			return component;
		}

		public T GetComponent<T> () where T : Component {
			return components.OfType<T>().FirstOrDefault();
		}

		public static GameObject FindGameObjectWithTag (string tag) {
			return Engine.objects.FirstOrDefault(o => o.active && o.tag == tag);
		}
	}

	public class Component {
	}

	public class Transform : Component {
	}

	public class Behaviour : Component {

		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {

		public void Invoke (string methodName, float time) {
			Engine.invokes.Add((this, methodName, Engine.clock + time));
		}

		public static void print (object message) {
			Debug.Log(message);
		}

		// Calls a message such as Awake, Start or Update by name, as Unity does, when the script has it.
		internal void Send (string methodName) {
			MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null) {
				method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
			}
		}
	}

	public static class PlayerPrefs {

		private static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt (string key) {
			return GetInt(key, 0);
		}

		public static int GetInt (string key, int defaultValue) {
			int value;
			return ints.TryGetValue(key, out value) ? value : defaultValue;
		}

		public static void SetInt (string key, int value) {
			ints[key] = value;
		}

		public static bool HasKey (string key) {
			return ints.ContainsKey(key);
		}

		// Kept in memory: there is nothing to write.
		public static void Save () {
		}

		public static void DeleteAll () {
			ints.Clear();
		}
	}

	public static class Time {

		public static float timeScale = 1;
		public static float deltaTime;
	}

	public enum KeyCode { Escape }

	public static class Input {

		public static bool GetKeyDown (KeyCode key) {
			return key == KeyCode.Escape && Engine.escapeDown;
		}
	}

	public static class Application {

		public static void LoadLevel (string name) {
			SceneManagement.SceneManager.LoadScene(name);
		}

		public static void OpenURL (string url) {
			Debug.Log("open " + url);
		}

		public static void Quit () {
			Engine.HasQuit = true;
		}
	}

	public static class Debug {

		public static void Log (object message) {
			Console.WriteLine(message);
		}
	}

	// The engine's frame loop, which the example and the tests drive.
	public static class Engine {

		// A sixteenth of a second: short, and exact in a float, so game time adds up to whole seconds.
		private const float frameTime = 1f / 16;

		public static bool HasQuit;
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<(MonoBehaviour behaviour, string method, float due)> invokes = new List<(MonoBehaviour, string, float)>();
		internal static float clock;
		internal static bool escapeDown;
		private static bool inFrame;
		private static string pendingScene;

		public static IEnumerable<GameObject> Objects {
			get {
				return objects;
			}
		}

		// A load asked during a frame waits for the start of the next one, so the code after it
		// still touches the old scene.
		internal static void LoadScene (string name) {
			if (inFrame) {
				pendingScene = name;
			} else {
				Load(name);
			}
		}

		private static void Load (string name) {
			if (name != "GamePlay") {
				throw new ArgumentException("No scene named " + name);
			}
			objects.Clear();
			invokes.Clear();
			GamePlayScene.Build();
			List<MonoBehaviour> behaviours = objects.SelectMany(o => o.behaviours).ToList();
			behaviours.ForEach(b => b.Send("Awake"));
			behaviours.ForEach(b => b.Send("Start"));
		}

		private static void LoadPending () {
			string name = pendingScene;
			pendingScene = null;
			if (name != null) {
				Load(name);
			}
		}

		// One frame. press, if given, is a button pressed at its start; a load it asks for takes
		// effect before this frame's Update.
		public static void Frame (Action press = null) {
			inFrame = true;
			LoadPending();
			if (press != null) {
				press();
				LoadPending();
			}
			Time.deltaTime = frameTime * Time.timeScale;
			clock += Time.deltaTime;
			foreach (MonoBehaviour behaviour in objects.Where(o => o.activeSelf).SelectMany(o => o.behaviours).Where(b => b.enabled).ToList()) {
				behaviour.Send("Update");
			}
			foreach (var call in invokes.Where(c => c.due <= clock).OrderBy(c => c.due).ToList()) {
				invokes.Remove(call);
				call.behaviour.Send(call.method);
			}
			escapeDown = false;
			inFrame = false;
		}

		public static void PressEscape () {
			escapeDown = true;
			Frame();
		}

		public static void Wait (float seconds) {
			for (int i = 0; i < Math.Ceiling(seconds / frameTime); i++) {
				Frame();
			}
		}
	}
}

namespace UnityEngine.UI {

	public class Text : Component {

		public string text = "";
	}
}

namespace UnityEngine.SceneManagement {

	public static class SceneManager {

		public static void LoadScene (string sceneName) {
			Engine.LoadScene(sceneName);
		}
	}
}

// GUIManager imports this namespace and uses nothing of it.
namespace UnityEngine.Advertisements {
}
