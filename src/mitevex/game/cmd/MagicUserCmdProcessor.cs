/*
 * Handles combat-related server commands: skill results, attacks, HP/MP pops, knockback,
 * experience, NPC death, PK mode and skill failure. Most handlers just forward the command through
 * EventDispatcher, some of them through DispatchEventMainThread. returnMagic and npcDeath first
 * update the cached BossStatus or PlayerData in DataRepository, and then refresh the scene Role
 * when one exists. onFail, returnMagic, onAttack and objHpMpPop return early while
 * ServerHandler.passCmd is set. returnMagic and onAttack also do nothing until
 * DataRepository.allReady() is true.
 */
using mitevex.game.data;
using mitevex.scene.view;
using mitevex.util;
using UnityEngine;
using mitevex.game.model;
using mitevex.manager;
using Common;

namespace mitevex.game.cmd
{
	public class MagicUserCmdProcessor : BaseCmdProcessor {
		private const int EXP_DELAY = 500;

        /// <summary>
        /// Registers one typed handler for each combat command id.
        /// </summary>
        public MagicUserCmdProcessor()
		{
			addProcessor((int)ProtoCmd.EUSERCMD.USER_CMD_RETURN_MAGIC_DAMAGE, new CmdHandler<ProtoCmd.stRTMagicUserCmd>(this.returnMagic));
			addProcessor((int)ProtoCmd.EUSERCMD.USER_CMD_OBJECT_PLR, new CmdHandler<ProtoCmd.stObjectHpMpPopUserCmd>(this.objHpMpPop));
			addProcessor((int)ProtoCmd.EUSERCMD.USER_CMD_OBATAIN_EXP, new CmdHandler<ProtoCmd.stObtainExpUserCmd>(this.obtainExp));
			addProcessor((int)ProtoCmd.EUSERCMD.USER_CMD_NPC_DEATH, new CmdHandler<ProtoCmd.stNpcDeathUserCmd>(this.npcDeath));
			addProcessor((int)ProtoCmd.EUSERCMD.USER_CMD_BACKOFF_MAGIC, new CmdHandler<ProtoCmd.stBackOffMagicUserCmd>(this.backoff));
			addProcessor((int)ProtoCmd.EUSERCMD.USER_CMD_ATTACK_MAGIC, new CmdHandler<ProtoCmd.stAttackMagicUserCmd>(this.onAttack));
			addProcessor((int)ProtoCmd.EUSERCMD.USER_CMD_PK_MODE, new CmdHandler<ProtoCmd.stPKModeUserCmd>(this.onPkMode));
			addProcessor((int)ProtoCmd.EUSERCMD.USER_CMD_MAGIC_FAIL, new CmdHandler<ProtoCmd.stMagicFailUserCmd>(this.onFail));
			addProcessor((int)ProtoCmd.EUSERCMD.USER_CMD_MAGIC_PK_STATUS, new CmdHandler<ProtoCmd.stMagicPkStatusUserCmd>(this.onMagicPkStatus));
		}

		/**
		 * 施法失败
		 */
		private void onFail(ProtoCmd.stMagicFailUserCmd cmd)
		{
			if (ServerHandler.passCmd)
				return;

			// When a cast fails, that skill's cooldown is cleared, so the skill can be used again
			// at once.
			CDManager.Instance.clearSkillCD((int)cmd.skillId);
		}
		/**
		 * pk模式
		 */
		public void onPkMode(ProtoCmd.stPKModeUserCmd cmd)
		{
			uint mode = cmd.byPKMode;
			PlayerData player = DataRepository.Instance.mainPlayerData;
			// The PK mode is stored only when the main player's userData exists; otherwise it is
			// dropped.
			if (player.userData != null)
				player.userData.pkmode = mode;
		}
		public void returnMagic(ProtoCmd.stRTMagicUserCmd cmd)
		{
			if (ServerHandler.passCmd)
				return;
            if (!DataRepository.Instance.allReady())
            {
                return;
            }
			// byTarget selects which cache gets the new HP; any other target skips both cases and
			// only reaches the skill.attack.result event.
			switch (cmd.byTarget)
			{

				case (byte)MAGIC_EFFECT_TARGET.TARGET_BOSS:
					{
						BossStatus boss = DataRepository.Instance.getBossStatus(cmd.dwUserTempID);
                        if (boss == null)
                        {
                            mitevex.util.LoggerHelper.Debug("boss not exist:" + cmd.dwUserTempID);
                            return;
                        }
						Role role = GameScene.Instance.getBoss(cmd.dwUserTempID);
						// The HP goes into the cache even when the boss has no Role in the scene.
						// The view is refreshed only when a Role exists and sdwHP is nonzero; for
						// example, sdwHP 0 updates boss.hp silently.
						boss.hp = (uint)cmd.dwHP;
						if (role != null && cmd.sdwHP != 0)
						{
							role.onDataChange(boss);
						}
						break;
					}
				case (byte)MAGIC_EFFECT_TARGET.TARGET_SELF:
					{
						PlayerData player = DataRepository.Instance.getUser(cmd.dwUserTempID);
						Player role = GameScene.Instance.getPlayer(cmd.dwUserTempID);
                        if (role == null)
                        {
                            mitevex.util.LoggerHelper.Debug("Player not exist:" + cmd.dwUserTempID);
                            return;
                        }
						// The player's HP is written into mapData.parentfield before the Player
						// view is refreshed from that data.
						player.mapData.parentfield.hp = cmd.dwHP;
						role.onDataChange(player);
						break;
					}
				default:
					break;
			}
            //技能攻击返回
            EventDispatcher.DispatchEventMainThread("skill.attack.result", cmd);
		}

		//技能攻击返回
		public void onAttack(ProtoCmd.stAttackMagicUserCmd cmd)
		{
			if (ServerHandler.passCmd)
				return;
            if (!DataRepository.Instance.allReady())
            {
                return;
            }
            // Forwarded on the main thread so that listeners can act on the scene.
            EventDispatcher.DispatchEventMainThread("skill.attack.return", cmd);
        }

		//怪物，玩家损失攻击和防御和回复
		public void objHpMpPop(ProtoCmd.stObjectHpMpPopUserCmd cmd)
		{
			if (ServerHandler.passCmd)
				return;
			// Dispatched directly rather than on the main thread.
			EventDispatcher.DispatchEvent("skill.object.hp.mp.pop", cmd);
		}

		//后退技能
		public void backoff(ProtoCmd.stBackOffMagicUserCmd cmd)
		{
			// Forwarded even while passCmd is set.
			EventDispatcher.DispatchEvent("skill.attack.backoff", cmd);
		}

		/**
		 * 经验获得
		 */
		public void obtainExp(ProtoCmd.stObtainExpUserCmd cmd)
		{
			// The experience change is forwarded on the main thread.
			EventDispatcher.DispatchEventMainThread("data.exp.change", cmd);
		}

		/**
		 * npc死亡
		 */
		public void npcDeath(ProtoCmd.stNpcDeathUserCmd cmd)
		{
			BossStatus boss = DataRepository.Instance.getBossStatus(cmd.dwNpcTempID);
            // An unknown NPC id logs a warning and returns, so no death events go out for it.
            if (boss == null)
            {
                LoggerHelper.Warning("boss not exist:" + cmd.dwNpcTempID, true);
                return;
            }
			// The boss is marked dead with HP 0 and stored back before the death events are
			// dispatched. Its id is then passed to TryClearSelection.
			boss.setState((int)ProtoCmd.monsterState.MONSTER_STATE_DIE, true);
			boss.hp = 0;
			DataRepository.Instance.addBossStatus(boss);

            EventDispatcher.DispatchEvent("skill.attack.npcdeath", cmd);
            EventDispatcher.DispatchEventMainThread("skill.attack.npcdeath.id", cmd.dwNpcTempID);
			DataRepository.Instance.TryClearSelection(cmd.dwNpcTempID);
		}

		/**
		 * 击杀模式
		 */
		public void onMagicPkStatus(ProtoCmd.stMagicPkStatusUserCmd cmd)
		{
			PlayerData player = DataRepository.Instance.mainPlayerData;
		}
	}
}
