// Stand-in for the Unity engine: UnityEvent and UnityAction (UnityEngine.Events).
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
	public delegate void UnityAction();
	public delegate void UnityAction<T0>(T0 arg0);
	public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);
	public delegate void UnityAction<T0, T1, T2>(T0 arg0, T1 arg1, T2 arg2);
	public delegate void UnityAction<T0, T1, T2, T3>(T0 arg0, T1 arg1, T2 arg2, T3 arg3);

	[Serializable]
	public abstract partial class UnityEventBase
	{
		/// <summary>
		/// Only listeners added at run time are kept here. Unity's UnityEvent also invokes
		/// persistent listeners serialized from the Inspector, and this stub has nowhere to store
		/// those.
		/// </summary>
		protected readonly List<Delegate> m_Calls = new List<Delegate>();

		protected void Add(Delegate d) { if (d != null) m_Calls.Add(d); }
		protected void Remove(Delegate d)
		{
			int i = m_Calls.LastIndexOf(d);
			if (i >= 0) m_Calls.RemoveAt(i);
		}
		public override string ToString() { return base.ToString() + " " + GetType().FullName; }
	}

	[Serializable]
	public partial class UnityEvent : UnityEventBase
	{
		public void AddListener(UnityAction call) { Add(call); }
		public void RemoveListener(UnityAction call) { Remove(call); }
		public void Invoke()
		{
			foreach (Delegate d in m_Calls.ToArray())
			{
				try { ((UnityAction)d)(); }
				catch (Exception e) { Debug.LogException(e); }
			}
		}
	}

	[Serializable]
	public abstract partial class UnityEvent<T0> : UnityEventBase
	{
		public void AddListener(UnityAction<T0> call) { Add(call); }
		public void RemoveListener(UnityAction<T0> call) { Remove(call); }
		public void Invoke(T0 arg0)
		{
			foreach (Delegate d in m_Calls.ToArray())
			{
				try { ((UnityAction<T0>)d)(arg0); }
				catch (Exception e) { Debug.LogException(e); }
			}
		}
	}

	[Serializable]
	public abstract partial class UnityEvent<T0, T1> : UnityEventBase
	{
		public void AddListener(UnityAction<T0, T1> call) { Add(call); }
		public void RemoveListener(UnityAction<T0, T1> call) { Remove(call); }
		public void Invoke(T0 arg0, T1 arg1)
		{
			foreach (Delegate d in m_Calls.ToArray())
			{
				try { ((UnityAction<T0, T1>)d)(arg0, arg1); }
				catch (Exception e) { Debug.LogException(e); }
			}
		}
	}

	[Serializable]
	public abstract partial class UnityEvent<T0, T1, T2> : UnityEventBase
	{
		public void AddListener(UnityAction<T0, T1, T2> call) { Add(call); }
		public void RemoveListener(UnityAction<T0, T1, T2> call) { Remove(call); }
		public void Invoke(T0 arg0, T1 arg1, T2 arg2)
		{
			foreach (Delegate d in m_Calls.ToArray())
			{
				try { ((UnityAction<T0, T1, T2>)d)(arg0, arg1, arg2); }
				catch (Exception e) { Debug.LogException(e); }
			}
		}
	}
}
