// Stand-in for Unity's object model (not Unity): objects, components and behaviours, written from
// the scripts' calls. The player loop that drives them is in Engine.cs.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// Models scene objects as a flat list of components with no parent hierarchy, where the first
	/// component is the Transform that the constructor adds.
	/// </summary>
	public class Object
	{
		public string name;
		internal bool destroyed;

		// Like Unity, a destroyed object tests false although the reference is not null.
		public static implicit operator bool(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }

		public static void Destroy(Object obj, float t = 0) { Engine.DestroyLater(obj, t); }

		// Copies the prefab and each component's field values; fields that point into the prefab
		// point at the copy. The copy's behaviours start on the next frame.
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			var prefab = original as GameObject;
			if (!prefab) throw new System.ArgumentException("The Object you want to instantiate is null.");
			var copy = new GameObject(prefab.name + "(Clone)");
			copy.activeSelf = prefab.activeSelf;
			var map = new Dictionary<object, object> { { prefab, copy }, { prefab.transform, copy.transform } };
			var pairs = new List<KeyValuePair<Component, Component>>();
			foreach (var c in prefab.components.Skip(1))
			{
				var n = (Component)System.Activator.CreateInstance(c.GetType(), true);
				copy.Attach(n);
				map[c] = n;
				pairs.Add(new KeyValuePair<Component, Component>(c, n));
			}
			foreach (var p in pairs)
				for (var t = p.Key.GetType(); t != typeof(Component); t = t.BaseType)
					foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						if (f.DeclaringType != typeof(MonoBehaviour))
						{
							var v = f.GetValue(p.Key);
							f.SetValue(p.Value, v != null && map.ContainsKey(v) ? map[v] : v);
						}
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return copy;
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		public bool activeSelf { get; internal set; } = true;
		public Transform transform { get { return (Transform)components[0]; } }

		public GameObject(string name)
		{
			this.name = name;
			Attach(new Transform());
			Engine.scene.Add(this);
		}

		internal void Attach(Component c) { c.go = this; components.Add(c); }

		/// <summary>
		/// AddComponent only attaches the new component, whereas Unity calls Awake and OnEnable at
		/// once; here nothing runs until Start on the next engine step.
		/// </summary>
		public T AddComponent<T>() where T : Component, new()
		{
			var c = new T();
			Attach(c);
			return c;
		}

		public T GetComponent<T>() where T : Component { return components.OfType<T>().FirstOrDefault(); }
		public Component GetComponent(string type) { return components.FirstOrDefault(c => c.GetType().Name == type); }
		/// <summary>
		/// This only sets the flag; Unity would also call OnEnable or OnDisable on the object's
		/// behaviours.
		/// </summary>
		public void SetActive(bool value) { activeSelf = value; }
		public bool activeInHierarchy { get { return activeSelf && !destroyed; } }

		public static GameObject Find(string name)
		{
			return Engine.scene.FirstOrDefault(o => o.activeInHierarchy && o.name == name);
		}
	}

	public class Component : Object
	{
		internal GameObject go;
		public GameObject gameObject { get { return go; } }
		public Transform transform { get { return go.transform; } }
		public Animation animation { get { return go.GetComponent<Animation>(); } }
		public T GetComponent<T>() where T : Component { return go.GetComponent<T>(); }
		public Component GetComponent(string type) { return go.GetComponent(type); }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Vector3 forward { get { return rotation * Vector3.forward; } }
		public void LookAt(Vector3 point) { rotation = Quaternion.LookRotation(point - position); }
	}

	// Keeps the clip last played or faded to; nothing is animated.
	public class Animation : Behaviour
	{
		public string current;
		public void Play(string clip) { current = clip; }
		public void CrossFade(string clip, float fadeLength = 0.3f) { current = clip; }
	}

	public class AudioSource : Behaviour
	{
		public bool mute;
	}
}
