// Stand-in for the Unity engine: the player loop, scene loading, time, input and saved settings.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
	public static class PlayerLoop
	{
		private static readonly List<KeyValuePair<MonoBehaviour, IEnumerator>> routines = new List<KeyValuePair<MonoBehaviour, IEnumerator>>();
		private static readonly Dictionary<Tuple<Type, string, int>, MethodInfo> methods = new Dictionary<Tuple<Type, string, int>, MethodInfo>();

		// Runs one frame of the loaded scene, as the engine's player loop does.
		public static void RunFrame(float seconds)
		{
			Time.deltaTime = seconds * Time.timeScale;
			List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
			foreach (GameObject gameObject in GameObject.scene)
				foreach (Component component in gameObject.components)
					if (component is MonoBehaviour)
						behaviours.Add((MonoBehaviour)component);
			foreach (MonoBehaviour behaviour in behaviours)
				if (!behaviour.awoken && Live(behaviour, false))
				{
					behaviour.awoken = true;
					Call(behaviour, "Awake");
				}
			foreach (MonoBehaviour behaviour in behaviours)
				if (!behaviour.started && Live(behaviour, true))
				{
					behaviour.started = true;
					Call(behaviour, "Start");
				}
			// FixedUpdate runs once per frame whatever the frame's length. Unity runs it at a
			// fixed step, zero or more times a frame.
			CallEach(behaviours, "FixedUpdate");
			CallEach(behaviours, "Update");
			// Any yielded value resumes the routine on the next frame, unlike Unity, where
			// WaitForSeconds waits out its time.
			foreach (KeyValuePair<MonoBehaviour, IEnumerator> routine in routines.ToArray())
				if (routine.Key.destroyed || !routine.Value.MoveNext())
					routines.Remove(routine);
			CallEach(behaviours, "LateUpdate");
			GUI.drawn.Clear();
			foreach (MonoBehaviour behaviour in behaviours)
			{
				GUI.matrix = Matrix4x4.identity;
				if (Live(behaviour, true))
					Call(behaviour, "OnGUI");
			}
			Input.touches = new Touch[0];
			Input.keysDown.Clear();
		}

		internal static void StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			if (routine.MoveNext())
				routines.Add(new KeyValuePair<MonoBehaviour, IEnumerator>(owner, routine));
		}

		// Finds the method by name at any access level, as the engine's messages do.
		internal static void Call(Component target, string method, params object[] args)
		{
			Tuple<Type, string, int> key = Tuple.Create(target.GetType(), method, args.Length);
			MethodInfo info;
			if (!methods.TryGetValue(key, out info))
			{
				foreach (MethodInfo candidate in key.Item1.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
					if (candidate.Name == method && candidate.GetParameters().Length == args.Length)
						info = candidate;
				methods[key] = info;
			}
			if (info == null)
				return;
			try
			{
				info.Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
		}

		private static void CallEach(List<MonoBehaviour> behaviours, string method)
		{
			foreach (MonoBehaviour behaviour in behaviours)
				if (Live(behaviour, true))
					Call(behaviour, method);
		}

		private static bool Live(MonoBehaviour behaviour, bool mustBeEnabled)
		{
			return !behaviour.destroyed && behaviour.gameObject.activeSelf && (behaviour.enabled || !mustBeEnabled);
		}
	}

	public static class Application
	{
		// The build's scene list and the builder of a loaded scene's objects, both set by the host.
		public static string[] levels = new string[0];
		public static Action<string> levelBuilder;

		public static int loadedLevel { get; private set; }

		public static string loadedLevelName
		{
			get { return levels[loadedLevel]; }
		}

		public static int levelCount
		{
			get { return levels.Length; }
		}

		public static void LoadLevel(string name)
		{
			LoadLevel(Array.IndexOf(levels, name));
		}

		public static void LoadLevel(int index)
		{
			string name = levels[index];
			// The new scene replaces the old one at once here; Unity loads it after the current
			// frame ends.
			foreach (GameObject gameObject in GameObject.scene.ToArray())
				Object.Destroy(gameObject);
			loadedLevel = index;
			levelBuilder(name);
		}
	}

	public static class Time
	{
		public static float timeScale = 1f;

		public static float deltaTime { get; internal set; }
	}

	public enum KeyCode
	{
		Escape
	}

	public enum TouchPhase
	{
		Began,
		Moved,
		Stationary,
		Ended,
		Canceled
	}

	public struct Touch
	{
		public int fingerId;
		public Vector2 position;
		public TouchPhase phase;
	}

	// Set by the host for one frame; the frame clears them.
	public static class Input
	{
		public static Touch[] touches = new Touch[0];
		public static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();

		public static bool GetKeyDown(KeyCode key)
		{
			return keysDown.Contains(key);
		}
	}

	public static class Screen
	{
		/// <summary>
		/// These sizes are fixed; Unity reports the real screen.
		/// </summary>
		public static int width = 1920;
		public static int height = 1080;
	}

	// Kept in memory for the run.
	public static class PlayerPrefs
	{
		private static readonly Dictionary<string, int> values = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			int value;
			return values.TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}

		public static void DeleteAll()
		{
			values.Clear();
		}
	}
}
