// Stand-in of the Unity engine (which no registry here serves): the host's side (scene builder,
// frame loop, delivered messages, input) and the static services the game's scripts call.
// Not Unity's code.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	// What the engine does around the scripts, driven by the program that hosts them.
	public static class Host
	{
		// Lays out the objects of a scene when it is loaded by name.
		public static Action<string> SceneBuilder;
		// Scene names by build index, for Application.LoadLevel(int).
		public static string[] BuildList = new string[0];
		public static readonly HashSet<KeyCode> Keys = new HashSet<KeyCode>();
		// The keys held on the last frame, for Input.GetKeyDown.
		internal static readonly HashSet<KeyCode> keysLastFrame = new HashSet<KeyCode>();
		public static readonly List<Touch> Touches = new List<Touch>();
		public static readonly List<string> OpenedURLs = new List<string>();
		public static bool QuitCalled;
		internal static string pendingLevel;

		public static void Reset()
		{
			GameObject.all.Clear();
			PlayerPrefs.DeleteAll();
			Keys.Clear();
			keysLastFrame.Clear();
			Touches.Clear();
			OpenedURLs.Clear();
			QuitCalled = false;
			pendingLevel = null;
			SceneBuilder = null;
			BuildList = new string[0];
			Time.timeScale = 1;
			Time.unscaledDeltaTime = 0;
			Application.platform = default;
			Application.loadedLevelName = "";
		}

		// Drops every object not kept by DontDestroyOnLoad and lays out the named scene.
		public static void LoadScene(string name)
		{
			GameObject.all.RemoveAll(g => !g.kept);
			Application.loadedLevelName = name;
			SceneBuilder?.Invoke(name);
		}

		// One frame: Start for scripts not yet started, then FixedUpdate and Update for enabled
		// scripts on active objects; a level asked for during the frame loads at its end.
		public static void Frame(float deltaTime)
		{
			Time.unscaledDeltaTime = deltaTime;
			var scripts = GameObject.all.SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();
			foreach (var script in scripts.Where(s => !s.started))
				if (Runs(script))
				{
					script.started = true;
					Send(script, "Start");
				}
			foreach (var script in scripts)
				if (script.started && Runs(script))
					Send(script, "FixedUpdate");
			foreach (var script in scripts)
				if (script.started && Runs(script))
					Send(script, "Update");
			keysLastFrame.Clear();
			keysLastFrame.UnionWith(Keys);
			if (pendingLevel != null)
			{
				string level = pendingLevel;
				pendingLevel = null;
				LoadScene(level);
			}
		}

		public static void Frames(int count, float deltaTime)
		{
			for (int i = 0; i < count; i++)
				Frame(deltaTime);
		}

		// A message that the engine would raise from input or collisions (OnMouseDown,
		// OnTriggerEnter2D, OnTriggerStay2D, OnTriggerExit2D) to the scripts of one active object.
		public static void Send(GameObject target, string message, params object[] args)
		{
			if (target.activeInHierarchy)
				foreach (var script in target.GetComponents<MonoBehaviour>())
					Send(script, message, args);
		}

		static bool Runs(MonoBehaviour script) => script.enabled && script.gameObject.activeInHierarchy;

		// Found by name whatever its access, as the engine finds its messages.
		internal static void Send(MonoBehaviour script, string message, params object[] args)
		{
			var method = script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			method?.Invoke(script, BindingFlags.DoNotWrapExceptions, null, args, null);
		}
	}

	public static class Application
	{
		public static RuntimePlatform platform { get; set; }
		public static string loadedLevelName { get; internal set; } = "";
		public static void LoadLevel(string name) => Host.pendingLevel = name;
		public static void LoadLevel(int index) => LoadLevel(Host.BuildList[index]);
		public static void OpenURL(string url) => Host.OpenedURLs.Add(url);
		public static void Quit() => Host.QuitCalled = true;
	}

	public enum RuntimePlatform { LinuxPlayer, Android, IPhonePlayer }

	public static class Time
	{
		internal static float unscaledDeltaTime;
		public static float timeScale = 1;
		public static float deltaTime => unscaledDeltaTime * timeScale;
	}

	// In memory; a missing key reads as 0 or "".
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> store = new Dictionary<string, object>();
		public static int GetInt(string key) => store.TryGetValue(key, out var value) && value is int i ? i : 0;
		public static void SetInt(string key, int value) => store[key] = value;
		public static string GetString(string key) => store.TryGetValue(key, out var value) && value is string s ? s : "";
		public static void SetString(string key, string value) => store[key] = value;
		public static void DeleteAll() => store.Clear();
	}

	public static class Input
	{
		public static bool GetKey(KeyCode key) => Host.Keys.Contains(key);
		// True only on the first frame that the key is held.
		public static bool GetKeyDown(KeyCode key) => Host.Keys.Contains(key) && !Host.keysLastFrame.Contains(key);
		public static int touchCount => Host.Touches.Count;
		public static Touch GetTouch(int index) => Host.Touches[index];
	}

	public enum KeyCode { LeftArrow, RightArrow, UpArrow, Escape }

	public enum TouchPhase { Began, Moved, Stationary }

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 position;
	}

	public static class Screen
	{
		public static int width => 1280;
		public static int height => 720;
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}

	// The art is missing: every load gives a blank sprite under the asked name.
	public static class Resources
	{
		public static Object Load(string path) => new Sprite { name = path };
	}
}
