// Stand-in for Unity's static services (not Unity): GUI, time, scenes, input, storage, resources
// and logging, as far as the scripts call them. Their state lives in Engine.
using System;

namespace UnityEngine
{
	public class GUIStyle { }
	public class Texture : Object { }
	public class Texture2D : Texture
	{
		/// <summary>
		/// Width and height are ignored and no pixels are made, while Unity's constructor creates a
		/// texture of that size.
		/// </summary>
		public Texture2D(int width, int height) { }
	}

	public struct RaycastHit
	{
		public Vector3 point;
	}

	public enum KeyCode { None, Escape }

	// Rects are placed through matrix; what is drawn is kept in Engine.drawn.
	public static class GUI
	{
		public static Matrix4x4 matrix;

		static Rect Place(Rect r, string drawn)
		{
			var a = matrix.MultiplyPoint3x4(new Vector3(r.x, r.y, 0));
			var b = matrix.MultiplyPoint3x4(new Vector3(r.x + r.width, r.y + r.height, 0));
			var placed = new Rect(a.x, a.y, b.x - a.x, b.y - a.y);
			Engine.drawn.Add((drawn, placed));
			return placed;
		}

		/// <summary>
		/// Box and Button ignore the style, while Unity draws and lays out with it.
		/// </summary>
		public static void Box(Rect position, string text, GUIStyle style) { Place(position, text); }
		public static bool Button(Rect position, string text, GUIStyle style) { return Engine.TakeClick(Place(position, text)); }
		public static void DrawTexture(Rect position, Texture image) { Place(position, image ? image.name : ""); }
	}

	public static class Gizmos
	{
		public static Color color;
		public static void DrawSphere(Vector3 center, float radius) { Engine.spheres.Add((center, radius, color)); }
	}

	public static class Screen
	{
		/// <summary>
		/// These are plain fields the host sets, while Unity's Screen.width and Screen.height are
		/// read-only.
		/// </summary>
		public static int width = 1280;
		public static int height = 800;
	}

	public static class Time
	{
		public static float timeScale = 1;
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
	}

	public static class Application
	{
		public static int loadedLevel { get; internal set; }
		public static void LoadLevel(string name) { Engine.pending = name; }
		public static void Quit() { Engine.quit = true; }
		public static void OpenURL(string url) { Engine.urls.Add(url); }
	}

	public static class PlayerPrefs
	{
		public static int GetInt(string key) { int v; return Engine.prefs.TryGetValue(key, out v) ? v : 0; }
		public static void SetInt(string key, int value) { Engine.prefs[key] = value; }
	}

	public static class Resources
	{
		public static Object Load(string path, Type systemTypeInstance)
		{
			GameObject prefab;
			return Engine.prefabs.TryGetValue(path, out prefab) && systemTypeInstance.IsInstanceOfType(prefab) ? prefab : null;
		}
	}

	public static class Input
	{
		public static bool GetKeyDown(KeyCode key) { return Engine.key == key; }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
	}
}
