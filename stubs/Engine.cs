// Stand-in for the Unity engine's player loop (not Unity itself): the frames, the scene loads and
// the messages that a host drives. The scenes themselves are built by the host (SceneLoader).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal class Invocation { public string method; public float due, repeat; }

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		internal static readonly List<Action> later = new List<Action>();
		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
		internal static bool loading;
		internal static string pendingScene;

		/// <summary>Builds the named scene's objects; Application.LoadLevel hands the name on here.</summary>
		public static Action<string> SceneLoader;
		public static string loadedScene;
		/// <summary>How many scene loads there have been, so that a host runs each one's first frame.</summary>
		public static int loads;
		/// <summary>Exceptions that scripts threw, logged as Unity logs them; the frame goes on.</summary>
		public static readonly List<Exception> errors = new List<Exception>();

		public static IEnumerable<GameObject> Objects { get { return objects.ToArray(); } }

		/// <summary>Forgets every object and resets the clock, as a fresh start of the player.</summary>
		public static void Reset()
		{
			objects.Clear(); behaviours.Clear(); later.Clear(); errors.Clear();
			pendingScene = null; loadedScene = null;
			Time.time = Time.deltaTime = Time.realtimeSinceStartup = 0f; Time.timeScale = 1f; Time.frameCount = 0;
		}

		/// <summary>Unloads all but DontDestroyOnLoad objects, builds the scene, fills its blanks, wakes it.</summary>
		public static void Load(string scene)
		{
			pendingScene = null;
			foreach (var go in objects.ToArray())
				if (go.transform.parent == null && !go.keep) Destroy(go);
			int first = objects.Count;
			loadedScene = scene;
			loads++;
			loading = true;
			try { SceneLoader?.Invoke(scene); }
			finally { loading = false; }
			var added = objects.GetRange(first, objects.Count - first);
			FillBlanks(added);
			foreach (var go in added)
				if (go.transform.parent == null) go.Activate();
		}

		public static void Frame(float dt)
		{
			Time.frameCount++;
			Time.deltaTime = dt * Time.timeScale;
			Time.time += Time.deltaTime;
			Time.realtimeSinceStartup += dt;
			foreach (var b in behaviours.ToArray())
				if (!b.started && b.isActiveAndEnabled) { b.started = true; Send(b, "Start"); }
			foreach (var b in behaviours.ToArray())
				if (b.started && b.isActiveAndEnabled) Send(b, "Update");
			foreach (var b in behaviours.ToArray())
				foreach (var i in b.invokes.ToArray())
				{
					if (i.due > Time.time || !b.invokes.Contains(i) || b.destroyed) continue;
					if (i.repeat < 0) b.invokes.Remove(i); else i.due += Math.Max(i.repeat, 0.0001f);
					Send(b, i.method);
				}
			foreach (var b in behaviours.ToArray())
			{
				foreach (var c in b.coroutines.ToArray())
					if (!c.done && c.Ready()) Step(c);
				b.coroutines.RemoveAll(c => c.done);
			}
			foreach (var a in later.ToArray())
			{
				later.Remove(a);
				a();
			}
			if (pendingScene != null) Load(pendingScene);
		}

		/// <summary>Runs frames for the given seconds of real time.</summary>
		public static void Run(float seconds, float step = 0.05f)
		{
			for (float t = 0; t < seconds - 1e-4f; t += step) Frame(Math.Min(step, seconds - t));
		}

		/// <summary>Sends a message such as OnApplicationQuit to every active script.</summary>
		public static void Broadcast(string message, params object[] args)
		{
			foreach (var b in behaviours.ToArray())
				if (b.isActiveAndEnabled) Send(b, message, args);
		}

		static void Step(Coroutine c)
		{
			try { c.Step(); }
			catch (Exception e) { c.done = true; Log(e); }
		}

		/// <summary>Logs an exception that a script threw, as Unity does, and keeps it in errors.</summary>
		public static void Log(Exception e)
		{
			errors.Add(e);
			Debug.Log("Exception: " + e);
		}

		internal static void Send(Behaviour b, string method, params object[] args)
		{
			MethodInfo m = Method(b.GetType(), method, args.Length);
			if (m == null) return;
			try
			{
				object r = m.Invoke(b, args);
				if (r is IEnumerator e && b is MonoBehaviour mb) mb.StartCoroutine(e);
			}
			catch (TargetInvocationException e) { Log(e.InnerException); }
		}

		static MethodInfo Method(Type type, string name, int count)
		{
			string key = type.FullName + "." + name + "/" + count;
			if (methods.TryGetValue(key, out MethodInfo found)) return found;
			for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
			{
				foreach (var m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (m.Name == name && m.GetParameters().Length == count) found = m;
				if (found != null) break;
			}
			return methods[key] = found;
		}

		internal static bool IsEngineComponent(Type type)
		{
			return type.Assembly == typeof(Object).Assembly && typeof(Component).IsAssignableFrom(type)
				&& !typeof(MonoBehaviour).IsAssignableFrom(type) && !type.IsAbstract;
		}

		internal static void Destroy(Object o)
		{
			if (ReferenceEquals(o, null) || o.destroyed) return;
			if (o is GameObject go)
			{
				go.Deactivate();
				go.destroyed = true;
				foreach (var t in go.transform.children.ToArray()) Destroy(t.gameObject);
				foreach (var c in go.components.ToArray()) Destroy(c);
				go.transform.SetParent(null);
				objects.Remove(go);
			}
			else if (o is Component c)
			{
				if (c is Behaviour b && b.isActiveAndEnabled && b.awoken) Send(b, "OnDisable");
				if (c is MonoBehaviour m) { m.StopAllCoroutines(); m.CancelInvoke(); behaviours.Remove(m); }
				c.destroyed = true;
				c.gameObject.components.Remove(c);
			}
			else o.destroyed = true;
		}

		internal static object MemberwiseCopy(object o)
		{
			return typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, null);
		}

		static IEnumerable<FieldInfo> Fields(Type type)
		{
			for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Object); t = t.BaseType)
				foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					yield return f;
		}

		// Instantiate: references into the copied hierarchy point at the copies, as in Unity.
		internal static void Remap(MonoBehaviour b, Dictionary<Object, Object> map)
		{
			foreach (var f in Fields(b.GetType()))
			{
				object v = f.GetValue(b);
				if (v is Object o && map.TryGetValue(o, out Object copy)) f.SetValue(b, copy);
				else if (v is Array a && typeof(Object).IsAssignableFrom(a.GetType().GetElementType()))
				{
					var na = (Array)a.Clone();
					for (int i = 0; i < na.Length; i++)
						if (na.GetValue(i) is Object e && map.TryGetValue(e, out Object ec)) na.SetValue(ec, i);
					f.SetValue(b, na);
				}
			}
			b.invokes.Clear();
			b.coroutines.Clear();
		}

		// The scenes are not written: a reference that the scene would hold and the host left unset
		// gets a blank of its type, as the serialized scene never leaves one null.
		static void FillBlanks(List<GameObject> added)
		{
			foreach (var go in added)
				foreach (var c in go.components.ToArray())
				{
					if (!(c is MonoBehaviour b)) continue;
					foreach (var f in Fields(b.GetType()))
					{
						if (f.IsInitOnly || !(f.IsPublic || f.IsDefined(typeof(SerializeField), false))) continue;
						object v = f.GetValue(b);
						Type type = f.FieldType;
						if (v == null && type == typeof(string)) f.SetValue(b, "");
						else if (v == null && type.IsArray) f.SetValue(b, Array.CreateInstance(type.GetElementType(), 0));
						else if (v is Array a)
						{
							for (int i = 0; i < a.Length; i++)
								if (a.GetValue(i) == null) a.SetValue(Blank(type.GetElementType(), f.Name + i, b), i);
						}
						else if (v == null) f.SetValue(b, Blank(type, f.Name, b));
					}
				}
		}

		static object Blank(Type type, string name, MonoBehaviour owner)
		{
			if (type == typeof(GameObject) || IsEngineComponent(type))
			{
				var go = new GameObject(name);
				go.transform.SetParent(owner.transform);
				return type == typeof(GameObject) ? (object)go : go.GetComponent(type);
			}
			if (typeof(Object).IsAssignableFrom(type) && type.Assembly == typeof(Object).Assembly && !typeof(Component).IsAssignableFrom(type) && type != typeof(Object))
			{
				var o = (Object)Activator.CreateInstance(type, true);
				o.name = name;
				return o;
			}
			return null;
		}
	}
}
