// Stand-in for the Unity engine: Animator (parameters, states, scripted clip events), legacy Animation, clips and curves.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum AnimatorCullingMode { AlwaysAnimate = 0, CullUpdateTransforms = 1, CullCompletely = 2 }
	public enum AnimationBlendMode { Blend = 0, Additive = 1 }
	public enum PlayMode { StopSameLayer = 0, StopAll = 4 }
	public enum QueueMode { CompleteOthers = 0, PlayNow = 2 }

	public partial struct AnimatorStateInfo
	{
		internal int m_Name;

		public int nameHash { get { return m_Name; } }
	}

	/// <summary>
	/// Parameters are kept by name. There is no controller asset, so the state machine of the game's
	/// body controllers is played by script: a trigger starts the clip of its name (attackState the
	/// clip of slot "attack"), the bool parameters deathstate and run pick the idle states, and the
	/// clips send the animation events the bodies carry (see ClipEvents).
	/// </summary>
	public partial class Animator : Behaviour
	{
		const float CLIP_LENGTH = 1f;
		const float JUMP_LENGTH = 0.5f;

		[NonSerialized] readonly Dictionary<string, int> m_Ints = new Dictionary<string, int>();
		[NonSerialized] readonly Dictionary<string, bool> m_Bools = new Dictionary<string, bool>();
		[NonSerialized] readonly HashSet<string> m_Triggers = new HashSet<string>();
		[NonSerialized] string m_State = "idle";
		[NonSerialized] float m_StateTime;
		[NonSerialized] float m_StateLength;
		[NonSerialized] List<KeyValuePair<float, AnimationEvent>> m_Events = new List<KeyValuePair<float, AnimationEvent>>();
		[NonSerialized] bool m_Running;

		public float speed = 1f;
		public bool applyRootMotion;

		public bool isInitialized { get { return isActiveAndEnabled; } }

		static int StringToHash(string name)
		{
			uint h = 2166136261;
			foreach (char c in name) h = (h ^ c) * 16777619;
			return (int)h;
		}

		public void SetBool(string name, bool value) { m_Bools[name] = value; Wake(); }
		public bool GetBool(string name) { bool v; return m_Bools.TryGetValue(name, out v) && v; }
		public void SetInteger(string name, int value) { m_Ints[name] = value; Wake(); }
		public int GetInteger(string name) { int v; return m_Ints.TryGetValue(name, out v) ? v : 0; }
		public void SetTrigger(string name) { m_Triggers.Add(name); Wake(); }
		public void ResetTrigger(string name) { m_Triggers.Remove(name); }

		public void Play(string stateName, int layer, float normalizedTime)
		{
			Enter(stateName, CLIP_LENGTH, null);
			m_StateTime = Mathf.Clamp01(normalizedTime) * m_StateLength;
			m_Events.RemoveAll(e => e.Key < m_StateTime);
			Wake();
		}

		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
		{
			AnimatorStateInfo info = new AnimatorStateInfo();
			info.m_Name = StringToHash(m_State);
			return info;
		}

		/// <summary>
		/// Advances the animator by deltaTime seconds (scaled by speed), as the engine does each frame.
		/// </summary>
		public void Update(float deltaTime)
		{
			if (m_Triggers.Count > 0) TakeTriggers();
			float to = m_StateTime + deltaTime * speed;
			while (m_Events.Count > 0 && m_Events[0].Key <= to)
			{
				AnimationEvent e = m_Events[0].Value;
				m_Events.RemoveAt(0);
				Fire(e);
			}
			m_StateTime = to;
			if (m_StateLength > 0 && m_StateTime >= m_StateLength && m_Events.Count == 0) Enter(IdleState(), 0f, null);
		}

		// the game's animation event script: each action clip sends what its body's clip would
		static AnimationEvent[] ClipEvents(string clip, string slot)
		{
			switch (clip)
			{
				case "attack":
					return new AnimationEvent[]
					{
						Event(0.1f, "OnPreFx", slot), Event(0.3f, "OnPlayFx", slot), Event(0.4f, "OnAttack", slot),
						Event(0.7f, "OnEndFx", slot), Event(0.8f, "OnAtkEnd", slot), Event(1f, "SkillEnd", null), Event(1f, "OnStand", null)
					};
				case "jump":
					return new AnimationEvent[] { Event(0.1f, "OnStartJump2", null) };
				case "run":
					return new AnimationEvent[] { Event(0f, "OnRun", null) };
				default:
					return null;
			}
		}

		static AnimationEvent Event(float time, string function, string param)
		{
			AnimationEvent e = new AnimationEvent();
			e.time = time;
			e.functionName = function;
			e.stringParameter = param;
			return e;
		}

		void TakeTriggers()
		{
			List<string> fired = new List<string>(m_Triggers);
			m_Triggers.Clear();
			foreach (string t in fired)
			{
				if (GetBool("deathstate")) continue;
				if (t == "attackState")
				{
					int slot = GetInteger("attack");
					if (slot > 0) Enter("attack", CLIP_LENGTH, slot.ToString());
				}
				else
				{
					Enter(t, t == "jump" ? JUMP_LENGTH : CLIP_LENGTH, null);
				}
			}
		}

		string IdleState()
		{
			if (GetBool("deathstate")) return "death";
			return GetBool("run") ? "run" : "idle";
		}

		void Enter(string state, float length, string slot)
		{
			m_State = state;
			m_StateTime = 0f;
			m_StateLength = length;
			m_Events.Clear();
			AnimationEvent[] events = ClipEvents(state, slot);
			if (events != null)
				foreach (AnimationEvent e in events) m_Events.Add(new KeyValuePair<float, AnimationEvent>(e.time * Mathf.Max(length, 0.0001f), e));
		}

		void Fire(AnimationEvent e)
		{
			if ((object)m_GameObject == null || m_Destroyed) return;
			object arg = e.stringParameter;
			m_GameObject.SendMessage(e.functionName, arg, SendMessageOptions.DontRequireReceiver);
		}

		// idle-state changes follow the bools on the next tick
		void Wake()
		{
			if (!m_Running)
			{
				m_Running = true;
				AnimatorDriver.Add(this);
			}
		}

		internal bool Tick(float dt)
		{
			string idle = IdleState();
			if (m_StateLength <= 0 && m_State != idle) Enter(idle, 0f, null);
			Update(dt);
			m_Running = m_Triggers.Count > 0 || m_Events.Count > 0 || (m_StateLength > 0 && m_StateTime < m_StateLength) || m_State != IdleState();
			return m_Running;
		}
	}

	// ticks the animators that have work, after the behaviours' Update, like the engine's animation pass
	internal sealed class AnimatorDriver : MonoBehaviour
	{
		static AnimatorDriver s_Driver;
		static readonly List<Animator> s_Active = new List<Animator>();

		static AnimatorDriver() { Engine.resetting += () => { s_Active.Clear(); s_Driver = null; }; }

		internal static void Add(Animator a)
		{
			s_Active.Add(a);
			if (s_Driver == null)
			{
				GameObject go = new GameObject("~AnimatorDriver");
				go.hideFlags = HideFlags.HideAndDontSave;
				DontDestroyOnLoad(go);
				s_Driver = go.AddComponent<AnimatorDriver>();
			}
		}

		void LateUpdate()
		{
			foreach (Animator a in s_Active.ToArray())
			{
				if (a == null) { s_Active.Remove(a); continue; }
				if (a.isActiveAndEnabled && !a.Tick(Time.deltaTime)) s_Active.Remove(a);
			}
		}
	}

	public sealed partial class AnimationEvent
	{
		public float time;
		public string functionName;
		public string stringParameter;
	}

	public sealed partial class AnimationClip : Object { }

	public partial class TrackedReference { }

	public sealed partial class AnimationState : TrackedReference { }

	/// <summary>
	/// Legacy animation: nothing is animated; the calls are accepted.
	/// </summary>
	public sealed partial class Animation : Behaviour
	{
		public AnimationClip clip;

		public bool Play() { return (object)clip != null; }
		public void CrossFade(string animation) { }
	}

	public partial struct Keyframe
	{
		public float time;
		public float value;
		public float inTangent;
		public float outTangent;
	}

	/// <summary>
	/// Keys evaluated by cubic Hermite segments with their tangents, clamped outside the keys.
	/// </summary>
	[Serializable]
	public partial class AnimationCurve
	{
		public Keyframe[] keys = new Keyframe[0];

		public int length { get { return keys.Length; } }
		public Keyframe this[int index] { get { return keys[index]; } }

		public float Evaluate(float time)
		{
			if (keys.Length == 0) return 0f;
			if (time <= keys[0].time) return keys[0].value;
			Keyframe last = keys[keys.Length - 1];
			if (time >= last.time) return last.value;
			int i = 1;
			while (keys[i].time < time) i++;
			Keyframe a = keys[i - 1], b = keys[i];
			float dt = b.time - a.time;
			float t = (time - a.time) / dt;
			float t2 = t * t, t3 = t2 * t;
			return (2 * t3 - 3 * t2 + 1) * a.value + (t3 - 2 * t2 + t) * a.outTangent * dt + (-2 * t3 + 3 * t2) * b.value + (t3 - t2) * b.inTangent * dt;
		}
	}
}
