// Stand-in for the Unity engine's player loop and services (not Unity): what the scripts call,
// plus the handles the host (the example or a test) drives it with: build list, scene builder,
// prefabs, clicks, keys and frames.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal static readonly List<GameObject> scene = new List<GameObject>();
		static readonly Dictionary<Object, float> timed = new Dictionary<Object, float>();
		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
		public static string[] buildList = new string[0];
		public static Action<string> buildScene = delegate { };
		public static readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();
		public static readonly Dictionary<string, int> prefs = new Dictionary<string, int>();
		public static readonly List<(string text, Rect rect)> drawn = new List<(string, Rect)>();
		public static readonly List<(Vector3 center, float radius, Color color)> spheres = new List<(Vector3, float, Color)>();
		public static readonly List<string> urls = new List<string>();
		public static bool quit;
		internal static Vector2? click;
		internal static KeyCode key;
		internal static string pending;

		public static IEnumerable<GameObject> objects { get { return scene.Where(o => o); } }

		// Clears every engine state (timeScale too, as a new run of the player would) and loads
		// the first scene of the build list.
		public static void Start(string[] builds, Action<string> builder)
		{
			Load(null);
			buildList = builds;
			buildScene = builder;
			prefabs.Clear();
			prefs.Clear();
			urls.Clear();
			quit = false;
			Time.timeScale = 1;
			Time.time = 0;
			Load(builds[0]);
		}

		// Takes a built object out of the scene and serves it to Resources.Load by its name.
		public static void AddPrefab(GameObject prefab)
		{
			scene.Remove(prefab);
			prefabs[prefab.name] = prefab;
		}

		public static void Click(Vector2 screenPoint) { click = screenPoint; }
		public static void Press(KeyCode k) { key = k; }

		// One frame: Start once before the first Update, Update, OnGUI, the scene view's gizmos,
		// timed destroys, then a LoadLevel asked for in the frame.
		public static void Step(float step)
		{
			Time.deltaTime = step * Time.timeScale;
			Time.time += Time.deltaTime;
			drawn.Clear();
			spheres.Clear();
			var behaviours = scene.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
			foreach (var b in behaviours.Where(b => Live(b) && !b.started))
			{
				b.started = true;
				Call(b, "Start");
			}
			foreach (var b in behaviours) if (Live(b) && b.started) Call(b, "Update");
			foreach (var b in behaviours)
				if (Live(b) && b.started)
				{
					GUI.matrix = new Matrix4x4();
					Call(b, "OnGUI");
				}
			foreach (var b in behaviours) if (b && b.gameObject.activeInHierarchy) Call(b, "OnDrawGizmos");
			foreach (var due in timed.Where(p => p.Value <= Time.time).Select(p => p.Key).ToList()) Kill(due);
			click = null;
			key = KeyCode.None;
			if (pending != null) Load(pending);
		}

		static bool Live(MonoBehaviour b) { return b && b.enabled && b.gameObject.activeInHierarchy; }

		static void Call(MonoBehaviour b, string name)
		{
			var key = b.GetType().FullName + "." + name;
			MethodInfo m;
			if (!methods.TryGetValue(key, out m))
				methods[key] = m = b.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (m != null) m.Invoke(b, null);
		}

		// The earliest requested time wins.
		internal static void DestroyLater(Object obj, float t)
		{
			float due;
			if (obj && (!timed.TryGetValue(obj, out due) || Time.time + t < due)) timed[obj] = Time.time + t;
		}

		static void Kill(Object obj)
		{
			timed.Remove(obj);
			obj.destroyed = true;
			var go = obj as GameObject;
			if (go == null) return;
			foreach (var c in go.components) c.destroyed = true;
			scene.Remove(go);
		}

		static void Load(string name)
		{
			pending = null;
			if (name != null && Array.IndexOf(buildList, name) < 0)
			{
				Debug.Log("Level '" + name + "' couldn't be loaded because it has not been added to the build settings.");
				return;
			}
			foreach (var o in scene.ToList()) Kill(o);
			timed.Clear();
			if (name == null) return;
			Application.loadedLevel = Array.IndexOf(buildList, name);
			buildScene(name);
		}

		internal static bool TakeClick(Rect placed)
		{
			if (click == null || !placed.Contains(click.Value)) return false;
			click = null;
			return true;
		}
	}
}
