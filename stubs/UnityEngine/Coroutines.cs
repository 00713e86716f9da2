// Stand-in for the Unity engine: coroutines, yield instructions and AsyncOperation.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public partial class YieldInstruction { }

	public sealed partial class Coroutine : YieldInstruction
	{
		enum Wait { None, Frame, Seconds, EndOfFrame, Custom, Async, Nested }

		internal MonoBehaviour m_Owner;
		internal IEnumerator m_Root;
		internal string m_MethodName;
		internal bool m_Done;
		readonly Stack<IEnumerator> m_Stack = new Stack<IEnumerator>();
		Wait m_Wait;
		object m_WaitObj;
		int m_WaitFrame;
		double m_WaitUntil;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
		{
			m_Owner = owner;
			m_Root = routine;
			m_MethodName = methodName;
			m_Stack.Push(routine);
		}

		internal void Stop() { m_Done = true; m_Stack.Clear(); m_WaitObj = null; }

		internal bool WaitsForEndOfFrame { get { return !m_Done && m_Wait == Wait.EndOfFrame; } }

		internal bool Ready()
		{
			switch (m_Wait)
			{
				case Wait.None: return true;
				case Wait.Frame: return Time.frameCount > m_WaitFrame;
				case Wait.Seconds: return Time.frameCount > m_WaitFrame && Engine.s_Time + 1E-5 >= m_WaitUntil;
				case Wait.EndOfFrame: return false;
				case Wait.Custom: return Time.frameCount > m_WaitFrame && !((CustomYieldInstruction)m_WaitObj).keepWaiting;
				case Wait.Async: return ((AsyncOperation)m_WaitObj).isDone;
				case Wait.Nested: return ((Coroutine)m_WaitObj).m_Done;
			}
			return true;
		}

		// runs the routine until its next yield
		internal void Advance()
		{
			m_Wait = Wait.None;
			m_WaitObj = null;
			while (!m_Done && m_Stack.Count > 0)
			{
				IEnumerator top = m_Stack.Peek();
				bool moved;
				try
				{
					moved = top.MoveNext();
				}
				catch (Exception e)
				{
					Debug.LogException(e);
					Stop();
					return;
				}
				if (m_Done) return;
				if (!moved)
				{
					m_Stack.Pop();
					continue;
				}
				object y = top.Current;
				m_WaitFrame = Time.frameCount;
				// WaitForFixedUpdate is handled like yield null here, so the coroutine resumes in
				// the next frame's coroutine pass after Update, while Unity resumes it right after
				// the next fixed physics step.
				if (y == null || y is WaitForFixedUpdate) { m_Wait = Wait.Frame; return; }
				if (y is WaitForSeconds) { m_Wait = Wait.Seconds; m_WaitUntil = Engine.s_Time + ((WaitForSeconds)y).m_Seconds; return; }
				if (y is WaitForEndOfFrame) { m_Wait = Wait.EndOfFrame; return; }
				if (y is CustomYieldInstruction) { m_Wait = Wait.Custom; m_WaitObj = y; return; }
				if (y is AsyncOperation) { m_Wait = Wait.Async; m_WaitObj = y; return; }
				if (y is Coroutine) { m_Wait = Wait.Nested; m_WaitObj = y; return; }
				if (y is IEnumerator) { m_Stack.Push((IEnumerator)y); continue; }
				m_Wait = Wait.Frame;
				return;
			}
			m_Done = true;
		}
	}

	public sealed partial class WaitForSeconds : YieldInstruction
	{
		internal float m_Seconds;
		public WaitForSeconds(float seconds) { m_Seconds = seconds; }
	}

	public sealed partial class WaitForEndOfFrame : YieldInstruction { }

	public sealed partial class WaitForFixedUpdate : YieldInstruction { }

	public abstract partial class CustomYieldInstruction : IEnumerator
	{
		public abstract bool keepWaiting { get; }
		public object Current { get { return null; } }
		public bool MoveNext() { return keepWaiting; }
		public virtual void Reset() { }
	}

	public sealed partial class WaitUntil : CustomYieldInstruction
	{
		Func<bool> m_Predicate;
		public WaitUntil(Func<bool> predicate) { m_Predicate = predicate; }
		public override bool keepWaiting { get { return !m_Predicate(); } }
	}

	// Done at the end of a frame once Poll() says so (the base: the frame it was made); subclasses override Poll.
	public partial class AsyncOperation : YieldInstruction
	{
		bool m_Done;
		protected float m_Progress;
		Action<AsyncOperation> m_Completed;

		public AsyncOperation()
		{
			allowSceneActivation = true;
			Engine.s_Operations.Add(this);
		}

		public bool isDone { get { return m_Done; } }
		public float progress { get { return m_Done ? 1f : m_Progress; } }
		/// <summary>
		/// Priority is stored but never read in this stub, while Unity uses it to order pending
		/// async operations.
		/// </summary>
		public int priority { get; set; }
		public bool allowSceneActivation { get; set; }
		public event Action<AsyncOperation> completed
		{
			add { if (m_Done) value(this); else m_Completed += value; }
			remove { m_Completed -= value; }
		}

		// asked at the end of every frame until it returns true
		protected internal virtual bool Poll() { return true; }

		internal void Finish()
		{
			if (m_Done) return;
			m_Done = true;
			m_Progress = 1f;
			Action<AsyncOperation> c = m_Completed;
			m_Completed = null;
			if (c != null)
			{
				try { c(this); }
				catch (Exception e) { Debug.LogException(e); }
			}
		}
	}
}
