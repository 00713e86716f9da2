/*
 * Builds the main player's attack commands from the current selection and sends them through the
 * "server.send.cmd" event. It also marks a boss as hurt before the server answers. One lazily made
 * instance is shared until DisposeClass drops it.
 */
using Config2;
using ProtoCmd;
using mitevex.game.model;
using mitevex.scene.view;

namespace mitevex.game.ai
{
	/// <summary>
	/// Sends the main player's attacks for the current target.
	/// </summary>
	public class AttackHelper
	{
		private static AttackHelper _instance;

		public static AttackHelper Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new AttackHelper();
				}
				return _instance;
			}
		}

		public static void DisposeClass()
		{
			_instance = null;
		}

		public uint GetTargetID()
		{
			TargetSelection sel = DataRepository.Instance.curSelection;
			// 0 means nothing is selected.
			return sel == null ? 0 : sel.id;
		}

		public void onSendAttackSkillCmd(uint skillId, SkillShowData data)
		{
			stAttackMagicUserCmd cmd = new stAttackMagicUserCmd();
			cmd.skillId = skillId;
			TargetSelection sel = DataRepository.Instance.curSelection;
			// With no selection, only the skill id is set and the target fields keep their
			// defaults.
			if (sel != null)
			{
				cmd.dwTargetTempID = sel.id;
				cmd.byTarget = (uint)sel.type;
			}
			EventDispatcher.DispatchEvent("server.send.cmd", cmd);
		}

		/// <summary>
		/// Shows the hit on the target before the server answers.
		/// </summary>
		public void PlayInjuredBoss(uint target, SkillConfig cfg)
		{
			Role role = GameScene.Instance.getBoss(target);
			// Only bosses are looked up here, so a player target is left unmarked.
			if (role != null && cfg != null)
			{
				role.hurt = true;
			}
		}
	}
}
