/*
 * Relays animation events to gameplay code. The private methods carry the event names a body's
 * animations call, and each passes its argument, if any, to the matching public delegate. A
 * delegate left null makes its event do nothing, so an owner sets only the callbacks it needs.
 */
using UnityEngine;
using UnityEngine.Events;

namespace mitevex.scene.ctrl
{
	/// <summary>
	/// Receives the animation events of a body and forwards each to its callback when one is set.
	/// </summary>
	public class RoleCtrl : MonoBehaviour
	{
		/// <summary>
		/// Only stored here; no method of this class reads it.
		/// </summary>
		public uint id;

		public UnityAction<string> onPreFx;
		public UnityAction<int> onSelfFx;
		public UnityAction<string> onPlayFx;
		public UnityAction<string> onRoleFx;
		public UnityAction<string> onEndFx;
		public UnityAction<string> onAtkEnd;
		public UnityAction<int> onGrip;
		public UnityAction<string> onShake;
		public UnityAction<string> onAttack;
		public UnityAction onStartJump2;
		public UnityAction onStartAssault;
		public UnityAction skillEnd;
		public UnityAction stand;
		public UnityAction onRun;
		public UnityAction endXp;

		private void OnPreFx(string param)
		{
			if (onPreFx != null)
			{
				onPreFx(param);
			}
		}

		/// <summary>
		/// OnSelfFx and OnGrip pass an int; the other events with an argument pass a string.
		/// </summary>
		private void OnSelfFx(int param)
		{
			if (onSelfFx != null)
			{
				onSelfFx(param);
			}
		}

		private void OnPlayFx(string param)
		{
			if (onPlayFx != null)
			{
				onPlayFx(param);
			}
		}

		private void OnRoleFx(string param)
		{
			if (onRoleFx != null)
			{
				onRoleFx(param);
			}
		}

		private void OnEndFx(string param)
		{
			if (onEndFx != null)
			{
				onEndFx(param);
			}
		}

		private void OnAtkEnd(string param)
		{
			if (onAtkEnd != null)
			{
				onAtkEnd(param);
			}
		}

		private void OnGrip(int param)
		{
			if (onGrip != null)
			{
				onGrip(param);
			}
		}

		private void OnShake(string param)
		{
			if (onShake != null)
			{
				onShake(param);
			}
		}

		private void OnAttack(string param)
		{
			if (onAttack != null)
			{
				onAttack(param);
			}
		}

		private void OnStartJump2()
		{
			if (onStartJump2 != null)
			{
				onStartJump2();
			}
		}

		private void OnStartAssault()
		{
			if (onStartAssault != null)
			{
				onStartAssault();
			}
		}

		/// <summary>
		/// SkillEnd and EndXp are event names without the On prefix the others use.
		/// </summary>
		private void SkillEnd()
		{
			if (skillEnd != null)
			{
				skillEnd();
			}
		}

		/// <summary>
		/// The event is OnStand, but the delegate it calls is named stand.
		/// </summary>
		private void OnStand()
		{
			if (stand != null)
			{
				stand();
			}
		}

		private void OnRun()
		{
			if (onRun != null)
			{
				onRun();
			}
		}

		private void EndXp()
		{
			if (endXp != null)
			{
				endXp();
			}
		}
	}
}
