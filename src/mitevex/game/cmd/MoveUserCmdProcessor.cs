/*
 * Applies server movement commands to the client scene: NPC moves, other players' walks,
 * flash-skill jumps and corrections for the local player. The constructor registers three handlers
 * with the base processor under codes 5, 2 and 9. Each handler looks up state in DataRepository
 * and halves the server coordinates before PathUtil maps them to world points. It then fills a
 * MoveData and passes it to GameScene.
 */
using System;
using ProtoCmd;
using UnityEngine;
using mitevex.anim;
using mitevex.game.model;
using mitevex.scene.view;
using mitevex.util;
using mitevex.assets;
using com.game;
using common.data;

namespace mitevex.game.cmd
{
	public class MoveUserCmdProcessor: BaseCmdProcessor
	{
	    private string str;
        public MoveUserCmdProcessor() {
			addProcessor(5, new CmdHandler<stNpcMoveMoveUserCmd>(npcMove));
			addProcessor(2, new CmdHandler<stUserMoveMoveUserCmd>(userMove));
			addProcessor(9, new CmdHandler<stUseSkillFlashUserCmd>(userFlashMove));
		}
        /// <summary>
        /// Tolerance in world units on x and z. If the server's start point is further than this
        /// from the player's ServerPosVec3, the server point is used instead.
        /// </summary>
        private const float POS_DELTA = 0.1f;

		public void npcMove(stNpcMoveMoveUserCmd cmd)
		{
			BossStatus status = DataRepository.Instance.getBossStatus(cmd.dwNpcTempID);
			if (status == null)
			{
                LoggerHelper.Debug("boss not exist:" + cmd.dwNpcTempID);
				return;
			}

            // While passCmd is set, server moves for pets of kind 2 are dropped entirely.
            if(Common.ServerHandler.passCmd && status.petData != null && status.cfg.kind == 2)
            {
                return;
            }

            // Pets of kind 3 ignore server moves while their master carries the PET state.
            if (status.petData != null && status.cfg.kind == 3)
            {
                PlayerData master = DataRepository.Instance.getUser(status.petData.masterID);
                if (master != null && CommandUtil.checkUState(ProtoCmd.EnumStateType.PET, master.mapData.state))
                {
                    return;
                }
            }

			// Direction and status 3 are written before the position check, so a turn in place
			// also updates them.
			int dir = DirectionType.serverToLocal(cmd.byDirect);
            status.dir = dir;
			status.status = 3;

			// Raw server coordinates are compared with the last ones stored on status; only a
			// change starts a move.
			if(status.x != cmd.x || status.y != cmd.y)
			{
				int curDir = DirectionType.calcDirection(new Vector3((int)status.x, 0, (int)status.y), new Vector3((int)cmd.x, 0, (int)cmd.y));

                int tm = 0;
                // Duration comes straight from dwMoveSpeed, unlike userMove, which scales it by
                // distance.
                tm = (int)cmd.dwMoveSpeed;
                // Server coordinates are halved before conversion; for example, (200,100) becomes
                // (100,50).
                Vector2 realPt = new Vector2(cmd.x/2, cmd.y/2);
                IntPoint logicPt = PathUtil.pixel2Logic(realPt);
				MoveData move = new MoveData();
				move.dir = DirectionType.npcDir((int)cmd.byDirect);
                move.endPt = PathUtil.pixel2Real(realPt);
				// The start is the boss's current scene position, not the last server coordinates.
				Vector2 pt = GameScene.Instance.getBossPos(cmd.dwNpcTempID);
                move.startPt = new Vector3(pt.x, 0, pt.y);
				move.startTm = TimerManager.getCurrentTime();
				move.tm = tm;
				move.transparent  = GameScene.Instance.pathFinder == null?false:GameScene.Instance.pathFinder.isTransparent(logicPt.x, logicPt.y);
                move.speed = cmd.byStep/10.0f;
				GameScene.Instance.onBossMove(cmd.dwNpcTempID, move);
                // The stored point and coordinates become the baseline for the next command's
                // comparison.
                status.pt = new Vector2(move.endPt.x, move.endPt.z);
                status.gridPt = PathUtil.pixel2Logic(realPt);
				status.x = cmd.x;
				status.y = cmd.y;
			}
			else 
			{
				Role boss = GameScene.Instance.getBoss(cmd.dwNpcTempID);
				if (boss != null)
				{
					boss.dir = DirectionType.serverToLocal(cmd.byDirect);
				}
			}

		}

		public void userMove(ProtoCmd.stUserMoveMoveUserCmd cmd)
		{
			DataRepository shareData = DataRepository.Instance;
			// For the local player, only two cases act: the NO_BARRIER snap and a byStep of 0 as a
			// rejected move.
			if(shareData.isSelf(cmd.dwUserTempID))
			{
                //这里类似于法师懒人释放魔法盾并且能穿过障碍,客户端位置可以共用
                if (CommandUtil.checkUState(ProtoCmd.EnumStateType.NO_BARRIER, shareData.mainPlayerData.mapData.state))
                {
                    Player mainPlayer = GameScene.Instance.getMainPlayer();

                    Vector3 pos = mainPlayer.trans.position;
                    Vector3 tmpPos = PathUtil.pixel2Real(new Vector2(cmd.toX / 2, cmd.toY / 2));
                    pos.x = tmpPos.x;
                    pos.z = tmpPos.z;
                    if (mainPlayer.terrainMan != null)
                    {
                        pos.y = mainPlayer.terrainMan.GetHeight(pos.x, pos.z);
                    }
                    mainPlayer.trans.position = pos;
                    return;
                }
				if(cmd.byStep == 0)
				{
                    LoggerHelper.Debug("error use move:" + cmd.fromx + "," + cmd.fromy + "||" + cmd.x + "," + cmd.y + "||" + cmd.toX+","+cmd.toY);
					// The reset uses cmd.x/cmd.y, not the target toX/toY.
					Vector3 pos = PathUtil.pixel2Real(new IntPoint((int)cmd.x/2, (int)cmd.y/2));
					GameScene.Instance.resetMainPlayerPos(pos);
					EventDispatcher.DispatchEvent("player.move.error");
				}
			}
			else 
			{
				PlayerData ud = shareData.getUser(cmd.dwUserTempID);
                if (ud == null)
                {
                    LoggerHelper.Debug("user move no user:" + cmd.dwUserTempID);
                    return;
                }

				MoveData move = new MoveData();
				move.dir = DirectionType.serverToLocal(cmd.byDirect);
                move.endPt = PathUtil.pixel2Real(new Vector2(cmd.toX / 2, cmd.toY / 2));
                Vector3 startPt = PathUtil.pixel2Real(new Vector2((cmd.x / 2), (cmd.y / 2)));

				Player player = GameScene.Instance.getPlayer(cmd.dwUserTempID);

				// If the player is not yet in the scene, the move is kept on its PlayerData with a
				// start time, and nothing else is done.
				if(player == null)
				{
					PlayerData user = shareData.getUser(cmd.dwUserTempID);
					if(user != null)
					{
                        move.startTm = TimerManager2.getCurrentTime();
						move.startPt = startPt;
						user.tempMoveData = move;
					}
					return;
				}

				Vector3 startPos = player.ServerPosVec3;
				if(Mathf.Abs(startPt.x - startPos.x) > POS_DELTA || Mathf.Abs(startPt.z - startPos.z) > POS_DELTA)
				{
					startPos = startPt;
				}
				
				move.startPt = startPos;
				// Duration is the pixel distance times dwMoveSpeed / 50. For example, going from
				// (0,0) to (300,400) is a distance of 500, and with speed 100 that gives 1000.
				int tm = (int)(Math.Sqrt((cmd.x - cmd.toX) * (cmd.x - cmd.toX) + (cmd.y - cmd.toY) * (cmd.y - cmd.toY)) * cmd.dwMoveSpeed / 50);	
				move.tm = tm;
				if(GameScene.Instance.pathFinder != null)
				{
					// Transparency is sampled at the start pixel divided by 50. npcMove instead
					// uses pixel2Logic on the halved target.
					move.transparent  = GameScene.Instance.pathFinder.isTransparent((int)cmd.x/50, (int)cmd.y/50);
				}
				GameScene.Instance.onUserMove(cmd.dwUserTempID, move);
			}
		}

        public void userFlashMove(stUseSkillFlashUserCmd cmd)
        {
            DataRepository shareData = DataRepository.Instance;
            PlayerData ud = shareData.getUser(cmd.dwUserTempID);
            if (ud == null)
            {
                LoggerHelper.Debug("user flash move no user:" + cmd.dwUserTempID);
                return;
            }

            MoveData move = new MoveData();
            move.dir = DirectionType.serverToLocal(cmd.byDirect);

            // The flash start comes straight from fromX/fromY, with no POS_DELTA comparison
            // against the player's current position.
            move.startPt = PathUtil.pixel2Real(new Vector2(cmd.fromX / 2, cmd.fromY / 2));
            move.endPt = PathUtil.pixel2Real(new Vector2(cmd.toX / 2, cmd.toY / 2));

            int tm = (int)(Math.Sqrt((cmd.fromX - cmd.toX) * (cmd.fromX - cmd.toX) + (cmd.fromY - cmd.toY) * (cmd.fromY - cmd.toY)) * cmd.dwMoveSpeed / 50);
            move.tm = tm;
     
            // Marks the move so onUserFlashMove receives it flagged as a flash rather than a walk.
            move.isFlash = true;
            GameScene.Instance.onUserFlashMove(cmd.dwUserTempID, move);

        }
	}
}
