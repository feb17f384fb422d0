// Stand-in for the Unity engine (not Unity itself): the engine components that the scripts use.
// They keep what is set on them, so that a run or a test can read it; nothing is drawn or heard.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Sprite : Object { }
	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool mute;
		public void Play() { }
	}

	public class Animator : Behaviour
	{
		readonly Dictionary<string, List<string>> animationEvents = new Dictionary<string, List<string>>();
		public readonly List<string> triggers = new List<string>();

		/// <summary>The animation that a trigger plays sends this function to the object, as an animation event.</summary>
		public void AddEvent(string trigger, string functionName)
		{
			if (!animationEvents.ContainsKey(trigger)) animationEvents[trigger] = new List<string>();
			animationEvents[trigger].Add(functionName);
		}

		public void SetTrigger(string name)
		{
			triggers.Add(name);
			if (animationEvents.TryGetValue(name, out List<string> functions))
				foreach (var f in functions) Engine.later.Add(() => { if (!gameObject.destroyed) gameObject.SendMessage(f); });
		}
	}

	public class Canvas : Behaviour
	{
		public bool overrideSorting;
		public int sortingOrder;
		public Camera worldCamera;
	}

	public class Camera : Behaviour
	{
		/// <summary>
		/// Gives the point back unchanged; Unity maps it through the camera's projection.
		/// </summary>
		public Vector3 ScreenToWorldPoint(Vector3 position) { return position; }
	}

	public class Renderer : Component
	{
		public int sortingOrder;
	}

	public class PolygonCollider2D : Behaviour
	{
		public Vector2[] points = new Vector2[0];

		/// <summary>
		/// Only the position is applied to the points; Unity also applies the collider's offset,
		/// rotation and scale.
		/// </summary>
		public bool OverlapPoint(Vector2 point)
		{
			Vector3 o = transform.position;
			bool inside = false;
			for (int i = 0, j = points.Length - 1; i < points.Length; j = i++)
			{
				Vector2 a = points[i], b = points[j];
				if ((a.y + o.y > point.y) != (b.y + o.y > point.y)
					&& point.x < (b.x - a.x) * (point.y - o.y - a.y) / (b.y - a.y) + a.x + o.x)
					inside = !inside;
			}
			return inside;
		}
	}
}

namespace UnityEngine.Events
{
	public delegate void UnityAction();

	public class UnityEvent
	{
		readonly List<UnityAction> listeners = new List<UnityAction>();
		public void AddListener(UnityAction call) { listeners.Add(call); }
		public void RemoveListener(UnityAction call) { listeners.Remove(call); }
		public void Invoke() { foreach (var l in listeners.ToArray()) l(); }
	}
}

namespace UnityEngine.UI
{
	public class VertexHelper
	{
		public void Clear() { }
	}

	public abstract class Graphic : Behaviour
	{
		public Color color = Color.white;
		protected bool useLegacyMeshGeneration;
		protected virtual void OnPopulateMesh(VertexHelper vh) { vh.Clear(); }
		public virtual bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera) { return true; }
	}

	public class Image : Graphic
	{
		public Sprite sprite;
		public float fillAmount = 1f;
	}

	public class Text : Graphic
	{
		public string text = "";
	}

	public class Button : Behaviour
	{
		public bool interactable = true;
		public Events.UnityEvent onClick { get; } = new Events.UnityEvent();
	}
}
