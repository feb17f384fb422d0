// Stand-in for the Unity engine (not Unity itself): scripts, their messages, Invoke and coroutines.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		internal bool started;
		internal List<Engine.Invocation> invokes = new List<Engine.Invocation>();
		internal List<Coroutine> coroutines = new List<Coroutine>();

		internal override void ResetState()
		{
			base.ResetState();
			started = false;
			// A copy made by Instantiate has its own Invoke and coroutine lists, not the original's.
			invokes = new List<Engine.Invocation>();
			coroutines = new List<Coroutine>();
		}

		public void Invoke(string methodName, float time) { InvokeRepeating(methodName, time, -1f); }
		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			invokes.Add(new Engine.Invocation { method = methodName, due = Time.time + time, repeat = repeatRate });
		}
		public void CancelInvoke() { invokes.Clear(); }

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			var c = new Coroutine { owner = this };
			c.stack.Push(routine);
			coroutines.Add(c);
			c.Step();
			return c;
		}
		public void StopAllCoroutines() { foreach (var c in coroutines) c.done = true; }
	}

	public class YieldInstruction { }

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	// A running coroutine: nested IEnumerators on a stack, stepped once a frame or when its wait ends.
	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;
		internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
		internal float waitUntil = -1f;
		internal WWW www;
		internal Coroutine inner;
		internal bool done;
		internal int frame;

		internal bool Ready()
		{
			if (www != null && !www.isDone) return false;
			if (inner != null && !inner.done || frame == Time.frameCount) return false;
			return Time.time >= waitUntil;
		}

		internal void Step()
		{
			www = null; inner = null; waitUntil = -1f; frame = Time.frameCount;
			while (!done && stack.Count > 0)
			{
				IEnumerator top = stack.Peek();
				if (!top.MoveNext()) { stack.Pop(); continue; }
				object y = top.Current;
				if (y is IEnumerator nested) { stack.Push(nested); continue; }
				if (y is WaitForSeconds w) waitUntil = Time.time + w.seconds;
				else if (y is WWW request) www = request;
				else if (y is Coroutine c) inner = c;
				return;
			}
			done = true;
		}
	}
}
