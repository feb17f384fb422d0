// Stand-in for the Unity engine (not Unity itself): objects, components and the hierarchy,
// only the members that the game's scripts call, enough for a console host to run them.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		static bool Alive(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }
		public static bool operator ==(Object a, Object b)
		{
			if (!Alive(a) || !Alive(b)) return !Alive(a) && !Alive(b);
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public static implicit operator bool(Object o) { return Alive(o); }
		public override bool Equals(object o) { return o is Object other ? this == other : false; }
		public override int GetHashCode() { return base.GetHashCode(); }
		public override string ToString() { return name; }

		public static void Destroy(Object o) { Engine.Destroy(o); }
		public static void DontDestroyOnLoad(Object o)
		{
			GameObject go = o as GameObject ?? (o as Component)?.gameObject;
			// As in Unity, only a root object is kept; for a child it does nothing.
			if (go != null && go.transform.parent == null) go.keep = true;
		}

		public static T Instantiate<T>(T original) where T : Object { return (T)Instantiate((Object)original); }
		public static Object Instantiate(Object original)
		{
			GameObject go = original as GameObject ?? ((Component)original).gameObject;
			var map = new Dictionary<Object, Object>();
			GameObject copy = go.Clone(null, map);
			foreach (var kv in map)
				if (kv.Value is MonoBehaviour b) Engine.Remap(b, map);
			copy.Activate();
			return original is GameObject ? copy : map[original];
		}
	}

	public sealed class GameObject : Object
	{
		public string tag = "Untagged";
		internal bool keep, active = true;
		internal readonly List<Component> components = new List<Component>();
		public Transform transform { get; }
		public GameObject gameObject { get { return this; } }

		public GameObject(string name)
		{
			this.name = name;
			// In this stub every object gets a RectTransform, where Unity's new GameObject(name)
			// gets a plain Transform.
			transform = new RectTransform();
			transform.gameObject = this;
			components.Add(transform);
			Engine.objects.Add(this);
		}

		public bool activeSelf { get { return active; } }
		public bool activeInHierarchy { get { return active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

		public void SetActive(bool value)
		{
			if (active == value) return;
			if (!value) Deactivate();
			active = value;
			if (value) Activate();
		}

		// Awake and OnEnable for every behaviour that this object's activation wakes.
		internal void Activate()
		{
			if (!activeInHierarchy || Engine.loading) return;
			foreach (var c in components.ToArray())
				if (c is Behaviour b && !b.destroyed) b.Wake();
			foreach (var t in transform.children.ToArray())
				t.gameObject.Activate();
		}

		internal void Deactivate()
		{
			if (!activeInHierarchy || Engine.loading) return;
			foreach (var t in transform.children.ToArray())
				t.gameObject.Deactivate();
			foreach (var c in components.ToArray())
			{
				if (c is Behaviour b && b.enabled && b.awoken) Engine.Send(b, "OnDisable");
				if (c is MonoBehaviour m) m.StopAllCoroutines();
			}
		}

		public T GetComponent<T>()
		{
			foreach (var c in components)
				if (c is T t && !c.destroyed) return t;
			return (T)(object)GetComponent(typeof(T));
		}

		public bool TryGetComponent<T>(out T component)
		{
			component = default(T);
			foreach (var c in components)
				if (c is T t && !c.destroyed) { component = t; return true; }
			return false;
		}

		// An engine component that a script asks of an object is there, as the scene would hold it.
		public Component GetComponent(Type type)
		{
			Component found = components.Find(c => type.IsInstanceOfType(c) && !c.destroyed);
			// Unity returns null when the object has no such component, whatever its type.
			if (found == null && Engine.IsEngineComponent(type)) found = AddComponent(type);
			return found;
		}

		public T[] GetComponentsInChildren<T>()
		{
			var list = new List<T>();
			Collect(list);
			return list.ToArray();
		}

		void Collect<T>(List<T> list)
		{
			if (!activeInHierarchy) return;
			foreach (var c in components)
				if (c is T t && !c.destroyed) list.Add(t);
			foreach (var child in transform.children)
				child.gameObject.Collect(list);
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		public Component AddComponent(Type type)
		{
			foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (!components.Exists(c => r.m_Type0.IsInstanceOfType(c))) AddComponent(r.m_Type0);
			var c = (Component)Activator.CreateInstance(type, true);
			c.gameObject = this;
			components.Add(c);
			if (c is MonoBehaviour b) Engine.behaviours.Add(b);
			if (activeInHierarchy && !Engine.loading && c is Behaviour be) be.Wake();
			return c;
		}

		public void SendMessage(string methodName)
		{
			foreach (var c in components.ToArray())
				if (c is MonoBehaviour b) Engine.Send(b, methodName);
		}

		public static GameObject Find(string name)
		{
			// Only the whole name is compared here, while Unity reads a name containing a slash as
			// a path through the hierarchy.
			foreach (var go in Engine.objects.ToArray())
				if (go.name == name && go.activeInHierarchy) return go;
			return null;
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return Engine.objects.FindAll(go => go.tag == tag && go.activeInHierarchy).ToArray();
		}

		internal GameObject Clone(Transform parent, Dictionary<Object, Object> map)
		{
			var copy = new GameObject(name + (parent == null ? "(Clone)" : "")) { tag = tag, active = active };
			map[this] = copy;
			map[transform] = copy.transform;
			copy.transform.CopyFrom(transform);
			copy.transform.SetParent(parent);
			foreach (var c in components)
			{
				if (c is Transform) continue;
				var cc = (Component)Engine.MemberwiseCopy(c);
				cc.gameObject = copy;
				copy.components.Add(cc);
				if (cc is Behaviour b) b.ResetState();
				if (cc is MonoBehaviour mb) Engine.behaviours.Add(mb);
				map[c] = cc;
			}
			foreach (var t in transform.children)
				t.gameObject.Clone(copy.transform, map);
			return copy;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
		public T[] GetComponentsInChildren<T>() { return gameObject.GetComponentsInChildren<T>(); }
	}

	public class Transform : Component
	{
		internal Transform _parent;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition;

		public Vector3 position
		{
			// Rotation and scale are ignored: the world position is the sum of the local positions
			// up the chain, where Unity applies each parent's rotation and scale.
			get { return _parent == null ? localPosition : _parent.position + localPosition; }
			set { localPosition = _parent == null ? value : value - _parent.position; }
		}

		public Transform parent { get { return _parent; } set { SetParent(value); } }
		public int childCount { get { return children.Count; } }

		public void SetParent(Transform p) { SetParent(p, true); }
		/// <summary>
		/// worldPositionStays is ignored and localPosition is kept, so the world position moves
		/// with the new parent; in Unity, true keeps the world position.
		/// </summary>
		public void SetParent(Transform p, bool worldPositionStays)
		{
			bool was = gameObject.activeInHierarchy;
			if (_parent != null) _parent.children.Remove(this);
			_parent = p;
			if (p != null) p.children.Add(this);
			if (!was && gameObject.activeInHierarchy) gameObject.Activate();
		}

		/// <summary>
		/// For a root this stub gives 0, where Unity gives its index among the scene's roots.
		/// </summary>
		public int GetSiblingIndex() { return _parent == null ? 0 : _parent.children.IndexOf(this); }
		public void SetSiblingIndex(int index)
		{
			if (_parent == null) return;
			_parent.children.Remove(this);
			_parent.children.Insert(Math.Max(0, Math.Min(index, _parent.children.Count)), this);
		}
		public void SetAsLastSibling() { SetSiblingIndex(int.MaxValue); }

		// A path that nobody built stands for a blank child of the scene.
		public Transform Find(string path)
		{
			Transform t = this;
			foreach (var part in path.Split('/'))
			{
				Transform next = t.children.Find(c => c.gameObject.name == part && !c.destroyed);
				if (next == null)
				{
					// Unity's Find returns null for a missing child instead of making one.
					next = new GameObject(part).transform;
					next.SetParent(t);
				}
				t = next;
			}
			return t;
		}

		public void Translate(Vector3 v) { localPosition += v; }

		internal void CopyFrom(Transform t)
		{
			localPosition = t.localPosition;
			if (this is RectTransform r && t is RectTransform s) r.anchoredPosition = s.anchoredPosition;
		}
	}

	public class RectTransform : Transform
	{
		public Vector2 anchoredPosition;
	}

	public class Behaviour : Component
	{
		bool _enabled = true;
		internal bool awoken;
		public bool enabled
		{
			get { return _enabled; }
			set
			{
				if (_enabled == value) return;
				_enabled = value;
				if (gameObject != null && gameObject.activeInHierarchy && awoken)
					Engine.Send(this, value ? "OnEnable" : "OnDisable");
			}
		}
		public bool isActiveAndEnabled { get { return _enabled && gameObject != null && gameObject.activeInHierarchy && !destroyed; } }

		internal void Wake()
		{
			if (!awoken) { awoken = true; Engine.Send(this, "Awake"); }
			if (_enabled && !destroyed && gameObject.activeInHierarchy) Engine.Send(this, "OnEnable");
		}
		internal virtual void ResetState() { awoken = false; }
	}
}
