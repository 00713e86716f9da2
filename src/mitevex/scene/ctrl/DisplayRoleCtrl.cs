/*
 * Relays calls to public UnityAction fields so other code can subscribe by assigning them. Each
 * private method forwards its argument, if any, to its matching field and does nothing when that
 * field is null. OnClick is empty.
 */
using UnityEngine.Events;

namespace mitevex.scene.ctrl
{
	public class DisplayRoleCtrl : RoleCtrl
	{
		/// <summary>
		/// Receives the integer passed to OnPlayFx.
		/// </summary>
		public UnityAction<int> onPlayFx;

		public UnityAction<string> onEndFx;

		public UnityAction onStartJump2;

		public UnityAction skillEnd;

		public UnityAction onRun;

		public UnityAction onStartAssault;

		/// <summary>
		/// Receives the shake type string from OnShake unchanged; it is not parsed here.
		/// </summary>
		public UnityAction<string> onShake;

		public UnityAction endXp;

		private void OnPlayFx(int intParameter)
		{
			if (this.onPlayFx != null)
			{
				this.onPlayFx(intParameter);
			}
		}

		private void OnEndFx(string stringParameter)
		{
			if (this.onEndFx != null)
			{
				this.onEndFx(stringParameter);
			}
		}

		private void OnStartJump2()
		{
			if (this.onStartJump2 != null)
			{
				this.onStartJump2();
			}
		}

		private void SkillEnd()
		{
			if (this.skillEnd != null)
			{
				this.skillEnd();
			}
		}

		private void OnRun()
		{
			if (this.onRun != null)
			{
				this.onRun();
			}
		}

		private void OnStartAssault()
		{
			if (this.onStartAssault != null)
			{
				this.onStartAssault();
			}
		}

		private void OnShake(string type)
		{
			if (this.onShake != null)
			{
				this.onShake(type);
			}
		}

		private void EndXp()
		{
			if (this.endXp != null)
			{
				this.endXp();
			}
		}

		private void OnClick()
		{
		}
	}
}
