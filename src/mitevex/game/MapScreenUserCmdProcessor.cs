/*
 * Routes map-screen server commands to handlers and keeps the shared DataRepository singleton and
 * the GameScene in step with them. Each command code registered in the constructor maps to one
 * handler. Most handlers follow the same path: look up a record by its temp ID, create or update
 * it, store it back, then adjust the scene object or raise a string event through EventDispatcher
 * so scene code can create, update or remove the visual. State set and clear commands branch first
 * on the target type and then on whether the temp ID is the local player, because only the main
 * player also drives AI pause and resume and some UI events. Two handlers also listen to scene
 * cleanup events, so those removals reuse the same code as server commands.
 */
using ProtoCmd;
using mitevex.game.model;
using mitevex.scene.view;
using mitevex.util;
using UnityEngine;

namespace mitevex.game
{
public class MapScreenUserCmdProcessor : BaseCmdProcessor
{
    /// <summary>
    /// Each registration pairs a command code with a CmdHandler whose generic argument is the
    /// payload type the handler takes, so the handler's signature must match the command's payload
    /// class.
    /// </summary>
    public MapScreenUserCmdProcessor()
    {
        addProcessor((int)MapScreenCommand.MAPSCREEN_PARA_ADD_USERDATA, new CmdHandler<stMapUserDataMapScreenUserCmd>(onBatchAddUser));
        addProcessor((int)MapScreenCommand.MAPSCREEN_PARA_ADD_USER_AND_POS, new CmdHandler<stAddUserAndPosMapScreenStateUserCmd>(onAddUser));
        addProcessor((int)MapScreenCommand.MAPSCREEN_PARA_ADD_MAPNPC_AND_POS, new CmdHandler<stAddMapNpcAndPosMapScreenStateUserCmd>(onAddBoss));
        addProcessor((int)MapScreenCommand.MAPSCREEN_PARA_ADD_MAPNPCDATA, new CmdHandler<stMapNpcDataMapScreenUserCmd>(onBathAddMonster));
        addProcessor((int)MapScreenCommand.MAPSCREEN_PARA_REMOVE_NPC, new CmdHandler<stRemoveMapNpcMapScreenUserCmd>(onRemoveBoss));
        addProcessor((int)MapScreenCommand.MAPSCREEN_PARA_ADD_MAPOBJ, new CmdHandler<stAddMapObjectMapScreenUserCmd>(onAddObj));
        addProcessor((int)MapScreenCommand.MAPSCREEN_PARA_REMOVE_MAPOBJ, new CmdHandler<stRemoveMapObjectMapScreenUserCmd>(onRemoveObj));
        addProcessor((int)MapScreenCommand.MAPSCREEN_USERCMD_NPCHP, new CmdHandler<stNPCHPMapScreenUserCmd>(onBossHP));
        addProcessor((int)MapScreenCommand.MAPSCREEN_PARA_ADD_PET, new CmdHandler<stMapPetDataMapScreenUserCmd>(onBatchAddPet));
        addProcessor((int)MapScreenCommand.MAPSCREEN_PARA_BATCH_REMOVE_NPC, new CmdHandler<stBatchRemoveNpcMapScreenUserCmd>(onBatchRemoveBoss));
        addProcessor((int)MapScreenCommand.MAPSCREEN_PARA_BATCH_REMOVE_MAPOBJ, new CmdHandler<stBatchRemoveMapObjectMapScreenUserCmd>(onBatchRemoveObject));
        addProcessor((int)MapScreenCommand.MAPSCREEN_PARA_CLEAR_OWNER, new CmdHandler<stClearObjectOwnerMapScreenUserCmd>(onClearObjectOwner));
        addProcessor((int)MapScreenCommand.MAPSCREEN_PARA_BATCH_REMOVE_USER, new CmdHandler<stBatchRemoveUserMapScreenUserCmd>(onBatchRemoveUser));
        addProcessor((int)MapScreenCommand.MAPSCREEN_PARA_REMOVE_USER, new CmdHandler<stRemoveUserMapScreenUserCmd>(onRemoveUser));

        addProcessor((int)MapScreenCommand.MAPSCREEN_RT_SEL_HP_MP, new CmdHandler<stRTSelectedHpMpPropertyUserCmd>(onSelHpMp));
        addProcessor((int)MapScreenCommand.MAPSCREEN_PARA_SET_STATE, new CmdHandler<stSetStateMapScreenUserCmd>(onSetState));
        addProcessor((int)MapScreenCommand.MAPSCREEN_PARA_CLEAR_STATE, new CmdHandler<stClearStateMapScreenUserCmd>(onClearState));

        addProcessor((int)MapScreenCommand.MAPSCREEN_PARA_WP_DATA, new CmdHandler<stMapWayPointDataMapScreenUserCmd>(onMapWayPointData));
        addProcessor((int)MapScreenCommand.MAPSCREEN_PARA_WP_UPDATE, new CmdHandler<stUpdateWayPointMapScreenUserCmd>(onUpdateWayPoint));

        addProcessor((int)MapScreenCommand.MAPSCREEN_PARA_ADD_MAPPET, new CmdHandler<stAddMapPetMapScreenUserCmd>(onAddPet));
        // This code goes to updateUser, which only forwards the payload, unlike the position
        // variant above, which can also build a boss record.
        addProcessor((int)MapScreenCommand.MAPSCREEN_PARA_ADD_USER, new CmdHandler<stAddUserMapScreenUserCmd>(updateUser));

        // removeBoss unboxes its first argument as uint, so anything raising this event must pass
        // a boxed uint temp ID, or the cast throws.
        EventDispatcher.AddEventListener("clean.map.clean.node", removeBoss);
        // onRemoveAllUser casts its first argument to List<uint>, so senders must pass exactly
        // that list type.
        EventDispatcher.AddEventListener("clean.map.clean.player.node", onRemoveAllUser);

    }

    /// <summary>
    /// Updates the cached HP (and MP for players) of the target and then always raises
    /// "choice.object.handler". The TargetSelection keeps id and type at 0; only its data field
    /// carries the updated BossStatus or PlayerData. Data is null when the type is neither BOSS nor
    /// PLAYER or no record is cached for the temp ID, so listeners must accept null data.
    /// </summary>
    public void onSelHpMp(stRTSelectedHpMpPropertyUserCmd cmd)
    {
        TargetSelection tsel = new TargetSelection(0, 0, null);
        switch (cmd.byType)
        {
            case (byte)SelectionType.BOSS:
                {
                    // Bosses get only hp and maxhp from the command; the MP fields are not read
                    // for this type.
                    BossStatus tmBoss = DataRepository.Instance.getBossStatus(cmd.dwTempID);

                    if (tmBoss != null)
                    {
                        tmBoss.hp = cmd.dwHP;
                        tmBoss.maxhp = cmd.dwMaxHp;

                        // The record is written back with the same two-argument addBossStatus form
                        // that onBossHP uses after an HP change.
                        DataRepository.Instance.addBossStatus(tmBoss, 1);
                    }
                    tsel.data = tmBoss;

                    break;
                }
            case (byte)SelectionType.PLAYER:
                {
                    PlayerData tmUser = DataRepository.Instance.getUser(cmd.dwTempID);
                    if (tmUser != null)
                    {
                        tmUser.hp = cmd.dwHP;
                        tmUser.maxHp = cmd.dwMaxHp;

                        tmUser.mp = cmd.dwMP;
                        tmUser.maxMp = cmd.dwMaxMp;

                        DataRepository.Instance.addUser(tmUser);
                    }

                    tsel.data = tmUser;
                    break;
                }
            default:
                {
                    tsel.data = null;
                    break;
                }
        }
        EventDispatcher.DispatchEvent("choice.object.handler", tsel);
    }

    /// <summary>
    /// Only PLAYER and BOSS are handled; any other type byte is ignored without a log or event.
    /// </summary>
    public void onSetState(stSetStateMapScreenUserCmd cmd)
    {
        switch (cmd.type)
        {
            case (byte)SelectionType.PLAYER:
                onSetUserState(cmd);
                break;
            case (byte)SelectionType.BOSS:
                onSetNpcState(cmd);
                break;
        }
    }

    /// <summary>
    /// Works on two layers that are checked separately: the BossStatus data record gets the state
    /// through setState(true), and the Role scene object gets flags. A boss that has data but no
    /// scene object still records the state. States 17, 86, 19, 71 and 62 set frozen, waiting,
    /// sleep, dizzy and fukong; any state, listed or not, also shows a status animation when its
    /// config entry has an effect.
    /// </summary>
    void onSetNpcState(stSetStateMapScreenUserCmd cmd)
    {
        BossStatus tmBoss = DataRepository.Instance.getBossStatus(cmd.dwTempID);
        if (tmBoss != null)
        {
            tmBoss.setState((int)cmd.wdState, true);
        }
        Role roleBoss = GameScene.Instance.getBoss(cmd.dwTempID);
        if (roleBoss != null)
        {
            if (cmd.wdState == 17)
            {
                roleBoss.frozen = true;
            }
            if (cmd.wdState == 86)
            {
                roleBoss.waiting = true;
            }

            if (cmd.wdState == 19)
            {
                roleBoss.sleep = true;
            }

            if (cmd.wdState == 71)
            {
                roleBoss.dizzy = true;
            }
            if (cmd.wdState == 62)
            {
                roleBoss.fukong = true;
            }

            // The state number doubles as the SkillStateIdConfig id. A state with no config entry,
            // or an entry with an empty selfEffectId, changes flags but plays no animation.
            var idConf = Config2.ConfigAsset2.Instance.GetById<Config2.SkillStateIdConfig>((int)cmd.wdState);
            if (idConf != null && !string.IsNullOrEmpty(idConf.selfEffectId))
            {
                roleBoss.showStatusAnim(cmd.wdState, idConf.selfEffectId);
            }
        }
    }

    /// <summary>
    /// Handles a state set on the local player in a fixed order: scene flags with the AI pause
    /// event, chuangong values, death and state-67 events, double-ride state, then the stored state
    /// inside mainPlayerData.mapData, and last the status animation. The early return on missing
    /// player data comes after all flag changes, so those still apply, but it skips both the stored
    /// state and the animation.
    /// </summary>
    void onSetSelfState(stSetStateMapScreenUserCmd cmd)
    {
        Player mainPlayer = GameScene.Instance.getMainPlayer();
        if (mainPlayer != null)
        {
            // Only states 17, 86, 19, 71, 73, 75, 84 and 85 pause the main player's AI. Each listed
            // state sets at most one flag through the else-if chain. States 84 and 85 pause the AI
            // without setting any of these flags.
            if (cmd.wdState == 17 || cmd.wdState == 86 || cmd.wdState == 19 ||
    cmd.wdState == 71 || cmd.wdState == 73 || cmd.wdState == 75 || cmd.wdState == 84 || cmd.wdState == 85)
            {
                if (cmd.wdState == 17)
                {
                    mainPlayer.frozen = true;
                }
                else if (cmd.wdState == 86)
                {
                    mainPlayer.waiting = true;
                }
                else if (cmd.wdState == 19)
                {
                    mainPlayer.sleep = true;
                }
                else if (cmd.wdState == 71)
                {
                    mainPlayer.dizzy = true;
                }
                else if (cmd.wdState == 73)
                {
                    mainPlayer.swim = true;
                }
                else if (cmd.wdState == 75)
                {
                    mainPlayer.dazuo = true;
                }
                EventDispatcher.DispatchEvent("player.pause.ai");
            }

        }
        if (mainPlayer != null)
        {
            // 78 and 79 set chuangong to 1 and 2, 76 and 77 set chuangongBefore to 1 and 2;
            // onClearUserState resets each of them to 0.
            if (cmd.wdState == 78 || cmd.wdState == 79 || cmd.wdState == 76 || cmd.wdState == 77)
            {
                if (cmd.wdState == 78)
                {
                    mainPlayer.chuangong = 1;
                }
                else if (cmd.wdState == 79)
                {
                    mainPlayer.chuangong = 2;
                }
                else if (cmd.wdState == 76)
                {
                    mainPlayer.chuangongBefore = 1;
                }
                else if (cmd.wdState == 77)
                {
                    mainPlayer.chuangongBefore = 2;
                }

            }
        }

        //死亡
        if (mainPlayer != null && cmd.wdState == 0)
        {
            mainPlayer.death = true;
            // The same event is raised with false when state 0 is cleared, so listeners see both
            // edges.
            EventDispatcher.DispatchEvent("mainplayer.deathstate", true);
        }
        if (mainPlayer != null && cmd.wdState == 67)//火烧
        {
            mainPlayer.topDamageInBossHouse = true;
            // Carries the player's id and true; the clear path raises it with false for the same
            // id.
            EventDispatcher.DispatchEvent("top_damage_in_boss_house", mainPlayer.id, true);
        }

        if (mainPlayer != null)
        {
            if (cmd.wdState == 84 ||
                cmd.wdState == 85)
            {
                // Maps 84 to 1 and 85 to 2, the same mapping onSetOtherState uses; clearing either
                // state resets doubleRideState to 0.
                var tpState = 0;
                if (cmd.wdState == 84)
                {
                    tpState = 1;//盖
                }
                else if (cmd.wdState == 85)
                {
                    tpState = 2;//被盖
                }
                mainPlayer.doubleRideState = tpState;

                // Only the main player raises this UI event; other players' double-ride changes
                // set the field alone.
                EventDispatcher.DispatchEvent("update_doublehorse_opt", tpState, true);

                // This lookup feeds only the debug log line.
                PlayerData userData = DataRepository.Instance.getUser(cmd.dwTempID);
                LoggerHelper.Debug("双人骑乘状态 ID， 设置自己状态" + userData.userData.dwUserID + "状态" + tpState);
            }
        }
        // The stored state lives inside mapData, so without it there is nowhere to record the
        // state and the handler stops.
        var pData = DataRepository.Instance.mainPlayerData;
        if (pData == null || pData.mapData == null)
            return;
        // setUState gets the state number, the state container and true; the clear paths pass
        // false for the same state.
        CommandUtil.setUState((int)cmd.wdState, pData.mapData.state, true);
        // Writes the record back after the change, as the other-player path does with addUser.
        DataRepository.Instance.mainPlayerData = pData;

        //设置状态变化
        if (cmd.wdState > 0)
        {
            // Unlike onSetOtherState, state 0 never plays an animation for the main player because
            // of the check above.
            var idConf = Config2.ConfigAsset2.Instance.GetById<Config2.SkillStateIdConfig>((int)cmd.wdState);
            if (mainPlayer != null && idConf != null && !string.IsNullOrEmpty(idConf.selfEffectId))
            {
                mainPlayer.showStatusAnim(cmd.wdState, idConf.selfEffectId);
            }
        }
    }

    /// <summary>
    /// Handles a state set on another player. If no PlayerData is cached for the temp ID, nothing
    /// is recorded and no scene flag changes. The stored state is updated first, then the
    /// animation, then flags that are each tested independently. Compared with the main-player path
    /// there are no AI pause or double-ride UI events, and state 0 also clears the selection.
    /// </summary>
    void onSetOtherState(stSetStateMapScreenUserCmd cmd)
    {
        PlayerData tData = DataRepository.Instance.getUser(cmd.dwTempID);
        if (tData == null)
            return;

        CommandUtil.setUState((int)cmd.wdState, tData.mapData.state, true);
        DataRepository.Instance.addUser(tData);

        Player tPlayer = GameScene.Instance.getPlayer(cmd.dwTempID);
        var idConf = Config2.ConfigAsset2.Instance.GetById<Config2.SkillStateIdConfig>((int)cmd.wdState);
        if (tPlayer != null && idConf != null && !string.IsNullOrEmpty(idConf.selfEffectId))
        {
            tPlayer.showStatusAnim(cmd.wdState, idConf.selfEffectId);
        }
        //死亡
        if (tPlayer != null && cmd.wdState == 0)
        {
            tPlayer.death = true;
            // Passes the dead player's temp ID to TryClearSelection, the same call the removal
            // handlers make.
            DataRepository.Instance.TryClearSelection(cmd.dwTempID);
        }
        if (tPlayer != null && cmd.wdState == 17)
        {
            tPlayer.frozen = true;
        }
        if (tPlayer != null && cmd.wdState == 86)
        {
            tPlayer.waiting = true;
        }
        if (tPlayer != null && cmd.wdState == 19)
        {
            tPlayer.sleep = true;
        }
        if (tPlayer != null && cmd.wdState == 71)
        {
            tPlayer.dizzy = true;
        }
        if (tPlayer != null && cmd.wdState == 67)//火烧
        {
            tPlayer.topDamageInBossHouse = true;
            EventDispatcher.DispatchEvent("top_damage_in_boss_house", tPlayer.id, true);
        }
        if (tPlayer != null && cmd.wdState == 73)
        {
            tPlayer.swim = true;
        }
        if (tPlayer != null && cmd.wdState == 75)
        {
            tPlayer.dazuo = true;
        }
        if (tPlayer != null && cmd.wdState == 78)
        {
            tPlayer.chuangong = 1;
        }
        if (tPlayer != null && cmd.wdState == 79)
        {
            tPlayer.chuangong = 2;
        }
        if (tPlayer != null && cmd.wdState == 76)
        {
            tPlayer.chuangongBefore = 1;
        }
        if (tPlayer != null && cmd.wdState == 77)
        {
            tPlayer.chuangongBefore = 2;
        }

        if (tPlayer != null)
        {
            if (cmd.wdState == 84 ||
        cmd.wdState == 85)
            {
                var tpState = 0;
                if (cmd.wdState == 84)
                {
                    tpState = 1;//盖
                }
                else if (cmd.wdState == 85)
                {
                    tpState = 2;//被盖
                }
                tPlayer.doubleRideState = tpState;

                PlayerData userData = DataRepository.Instance.getUser(cmd.dwTempID);
                LoggerHelper.Debug("双人骑乘状态 ID， 设置其他人状态" + userData.userData.dwUserID + "状态" + tpState);
            }
        }
    }

    /// <summary>
    /// isSelf on the temp ID decides which path runs, so the main player never goes through
    /// onSetOtherState.
    /// </summary>
    void onSetUserState(stSetStateMapScreenUserCmd cmd)
    {
        if (DataRepository.Instance.isSelf(cmd.dwTempID))
        {
            onSetSelfState(cmd);
        }
        else
        {
            onSetOtherState(cmd);
        }
    }

    /// <summary>
    /// Mirror of onSetState: PLAYER and BOSS are cleared, other type bytes are ignored.
    /// </summary>
    public void onClearState(stClearStateMapScreenUserCmd cmd)
    {
        switch (cmd.type)
        {
            case (byte)SelectionType.PLAYER:
                onClearUserState(cmd);
                break;
            case (byte)SelectionType.BOSS:
                onClearNpcState(cmd);
                break;
        }
    }

    /// <summary>
    /// Reverses onSetUserState. The self branch clears the stored state only when mapData exists
    /// but resets flags regardless, raising the resume, death, state-67 and double-ride events with
    /// false or 0. The other-player branch returns early for players not in the repository, clears
    /// the record and the animation first, and then the flags.
    /// </summary>
    void onClearUserState(stClearStateMapScreenUserCmd cmd)
    {
        if (DataRepository.Instance.isSelf(cmd.dwTempID))
        {
            Player mainPlayer = GameScene.Instance.getMainPlayer();
            var pData = DataRepository.Instance.mainPlayerData;
            if (pData.mapData != null)
                CommandUtil.setUState((int)cmd.wdState, pData.mapData.state, false);
            DataRepository.Instance.mainPlayerData = pData;
            // Same eight states that pause the AI in onSetSelfState, so each pause has a matching
            // "player.resume.ai". 84 and 85 touch no flag here; doubleRideState is reset further
            // down.
            if (mainPlayer != null && (cmd.wdState == 17 || cmd.wdState == 86 || cmd.wdState == 71 ||
                cmd.wdState == 19 || cmd.wdState == 73 || cmd.wdState == 75 || cmd.wdState == 84 || cmd.wdState == 85))
            {
                if (cmd.wdState == 17)
                {
                    mainPlayer.frozen = false;
                }
                if (cmd.wdState == 86)
                {
                    mainPlayer.waiting = false;
                }
                if (cmd.wdState == 19)
                {
                    mainPlayer.sleep = false;
                }
                if (cmd.wdState == 71)
                {
                    mainPlayer.dizzy = false;
                }
                if (cmd.wdState == 73)
                {
                    mainPlayer.swim = false;
                }
                if (cmd.wdState == 75)
                {
                    mainPlayer.dazuo = false;
                }
                EventDispatcher.DispatchEvent("player.resume.ai");
            }
            if (mainPlayer != null && (cmd.wdState == 78 || cmd.wdState == 79 ||
    cmd.wdState == 76 || cmd.wdState == 77))
            {
                // Both chuangong states reset the same field to 0, and likewise for
                // chuangongBefore, so clearing either value of a pair ends it.
                if (cmd.wdState == 78)
                {
                    mainPlayer.chuangong = 0;
                }
                if (cmd.wdState == 79)
                {
                    mainPlayer.chuangong = 0;
                }
                if (cmd.wdState == 76)
                {
                    mainPlayer.chuangongBefore = 0;
                }
                if (cmd.wdState == 77)
                {
                    mainPlayer.chuangongBefore = 0;
                }
            }
            if (mainPlayer != null && cmd.wdState == 0)//死亡
            {
                mainPlayer.death = false;
                EventDispatcher.DispatchEvent("mainplayer.deathstate", false);
            }
            if (mainPlayer != null && cmd.wdState == 67) //火烧
            {
                mainPlayer.topDamageInBossHouse = false;
                EventDispatcher.DispatchEvent("top_damage_in_boss_house", mainPlayer.id, false);
            }

            if (mainPlayer != null)
            {
                if (cmd.wdState == 84 ||
                    cmd.wdState == 85)
                {
                    mainPlayer.doubleRideState = 0;
                    EventDispatcher.DispatchEvent("update_doublehorse_opt", 0, false);
                    PlayerData userData = DataRepository.Instance.getUser(cmd.dwTempID);
                    LoggerHelper.Debug("双人骑乘状态 ID， 清除自己状态" + userData.userData.dwUserID + "状态" + 0);
                }
            }

            // Unlike the set path, there is no state > 0 check here, so state 0 hides an animation
            // if its config entry has an effect.
            var idConf = Config2.ConfigAsset2.Instance.GetById<Config2.SkillStateIdConfig>((int)cmd.wdState);
            if (mainPlayer != null && idConf != null && !string.IsNullOrEmpty(idConf.selfEffectId))
            {
                mainPlayer.hideStatusAnim(cmd.wdState);
            }
        }
        else
        {
            PlayerData tData = DataRepository.Instance.getUser(cmd.dwTempID);
            if (tData == null)
                return;

            // Clears the stored state before touching the scene, so the record is updated even
            // when no Player object exists.
            CommandUtil.setUState((int)cmd.wdState, tData.mapData.state, false);
            DataRepository.Instance.addUser(tData);

            Player tPlayer = GameScene.Instance.getPlayer(cmd.dwTempID);
            var idConf = Config2.ConfigAsset2.Instance.GetById<Config2.SkillStateIdConfig>((int)cmd.wdState);
            if (tPlayer != null && idConf != null && !string.IsNullOrEmpty(idConf.selfEffectId))
            {
                tPlayer.hideStatusAnim(cmd.wdState);
            }

            if (tPlayer != null && cmd.wdState == 0)//死亡
            {
                tPlayer.death = false;
            }

            // For state 34 the handler stops here: the record and animation are already cleared,
            // and nothing below runs, including the state-67 block.
            if (cmd.wdState == 34)
            {
                return;
            }

            // Because of the else-if chain, the chuangong and double-ride resets in the final else
            // are reached only when the state is none of 17, 86, 19, 71, 73 or 75.
            if (tPlayer != null)
            {
                if (cmd.wdState == 17)
                {
                    tPlayer.frozen = false;
                }
                else if (cmd.wdState == 86)
                {
                    tPlayer.waiting = false;
                }
                else if (cmd.wdState == 19)
                {
                    tPlayer.sleep = false;
                }
                else if (cmd.wdState == 71)
                {
                    tPlayer.dizzy = false;
                }
                else if (cmd.wdState == 73)
                {
                    tPlayer.swim = false;
                }
                else if (cmd.wdState == 75)
                {
                    tPlayer.dazuo = false;
                }
                else
                {

                    if (cmd.wdState == 78)
                    {
                        tPlayer.chuangong = 0;
                    }
                    else if (cmd.wdState == 79)
                    {
                        tPlayer.chuangong = 0;
                    }
                    else if (cmd.wdState == 76)
                    {
                        tPlayer.chuangongBefore = 0;
                    }
                    else if (cmd.wdState == 77)
                    {
                        tPlayer.chuangongBefore = 0;
                    }

                    if (tPlayer != null)
                    {
                        if (cmd.wdState == 84 ||
                            cmd.wdState == 85)
                        {
                            tPlayer.doubleRideState = 0;
                            PlayerData userData = DataRepository.Instance.getUser(cmd.dwTempID);
                            LoggerHelper.Debug("双人骑乘状态 ID， 清除其他人状态" + userData.userData.dwUserID + "状态" + 0);
                        }
                    }
                }
            }
            // Sits outside the chain, so state 67 is cleared whichever chain branch ran.
            if (tPlayer != null && cmd.wdState == 67)//火烧
            {
                tPlayer.topDamageInBossHouse = false;
                EventDispatcher.DispatchEvent("top_damage_in_boss_house", tPlayer.id, false);
            }
        }
    }

    /// <summary>
    /// Mirror of onSetNpcState: clears the data record's state with setState(false), then resets
    /// the matching Role flag and hides the animation when the state's config entry has an effect.
    /// </summary>
    void onClearNpcState(stClearStateMapScreenUserCmd cmd)
    {
        BossStatus tmBoss = DataRepository.Instance.getBossStatus(cmd.dwTempID);
        if (tmBoss != null)
        {
            tmBoss.setState((int)cmd.wdState, false);
        }
        Role roleBoss = GameScene.Instance.getBoss(cmd.dwTempID);
        if (roleBoss != null)
        {
            if (cmd.wdState == 17)
            {
                roleBoss.frozen = false;
            }
            if (cmd.wdState == 86)
            {
                roleBoss.waiting = false;
            }
            if (cmd.wdState == 19)
            {
                roleBoss.sleep = false;
            }

            if (cmd.wdState == 71)
            {
                roleBoss.dizzy = false;
            }
            if (cmd.wdState == 62)
            {
                roleBoss.fukong = false;
            }
            var idConf = Config2.ConfigAsset2.Instance.GetById<Config2.SkillStateIdConfig>((int)cmd.wdState);
            if (idConf != null && !string.IsNullOrEmpty(idConf.selfEffectId))
            {
                roleBoss.hideStatusAnim(cmd.wdState);
            }
        }

    }

    /// <summary>
    /// Forwards the raw user data as "player.user.update" without updating the repository.
    /// </summary>
    void updateUser(stAddUserMapScreenUserCmd cmd)
    {
        EventDispatcher.DispatchEvent("player.user.update", cmd.data);
    }


    /// <summary>
    /// Every waypoint is stored, but only those with state 1 go into the list for the scene. A
    /// non-empty command whose waypoints all have other states still raises "scene.createWayPoint"
    /// with an empty list. A null or empty command raises nothing.
    /// </summary>
    public void onMapWayPointData(stMapWayPointDataMapScreenUserCmd cmd)
    {
        if (cmd.wp == null || cmd.wp.Count == 0)
            return;
        System.Collections.Generic.List<t_WayPoint> wpList = new System.Collections.Generic.List<t_WayPoint>();

        foreach (var wp in cmd.wp)
        {
            DataRepository.Instance.addWayPoint(wp);
            if (wp.state == 1)//是灵童
            {
                wpList.Add(wp);
            }
        }

        EventDispatcher.DispatchEvent("scene.createWayPoint", wpList);
    }

    /// <summary>
    /// Stores the single waypoint and, for state 1 only, wraps it in a one-element list so
    /// listeners get the same shape as from the batch handler.
    /// </summary>
    public void onUpdateWayPoint(stUpdateWayPointMapScreenUserCmd cmd)
    {
        if (cmd.wp == null)
            return;
        DataRepository.Instance.addWayPoint(cmd.wp);
        if (cmd.wp.state == 1)//是灵童
        {
            System.Collections.Generic.List<t_WayPoint> wpList = new System.Collections.Generic.List<t_WayPoint>();
            wpList.Add(cmd.wp);
            EventDispatcher.DispatchEvent("scene.createWayPoint", wpList);
        }
    }

    public void onBatchAddPet(stMapPetDataMapScreenUserCmd cmd)
    {
        foreach (var it in cmd.mpd)
        {
            addPet(it);
        }
    }

    void onAddPet(stAddMapPetMapScreenUserCmd cmd)
    {
        addPet(cmd.pet);
    }

    /// <summary>
    /// Pet data is attached only to a BossStatus already cached under the same temp ID. Pet data
    /// for an unknown ID is logged and dropped, not kept for later. The scene gets an update event
    /// when a Boss object exists for the ID and a create event otherwise; a Role that is not a Boss
    /// counts as absent because of the as cast.
    /// </summary>
    void addPet(t_MapPetData data)
    {
        BossStatus tmBoss = DataRepository.Instance.getBossStatus(data.tempID);
        if (tmBoss == null)
        {
            LoggerHelper.Debug("pet not exist:" + data.tempID);
            return;
        }
        tmBoss.petData = data;
        updatePetName(tmBoss);

        Boss abBoss = GameScene.Instance.getBoss(data.tempID) as Boss;
        if (abBoss != null)
        {
            EventDispatcher.DispatchEvent("scene.updateBoss", tmBoss);
        }
        else
        {
            EventDispatcher.DispatchEvent("scene.createBoss", tmBoss);
        }
    }

    public void onRemoveBoss(stRemoveMapNpcMapScreenUserCmd cmd)
    {
        // The value is boxed into removeBoss's params array and unboxed there as uint.
        removeBoss(cmd.dwMapNpcDataPosition);
    }

    /// <summary>
    /// Shared by the single and batch remove commands and by the "clean.map.clean.node" event. The
    /// main-thread removal event goes out first; then the repository record is dropped, where a
    /// missing record is only logged and does not stop the rest; then GameScene and the selection
    /// are cleared for the same ID.
    /// </summary>
    void removeBoss(params object[] arg)
    {
        uint tempID = (uint)arg[0];
        EventDispatcher.DispatchEventMainThread("scene.remove.boss", tempID);
        DataRepository dr = DataRepository.Instance;
        if (!dr.removeBossStatus(tempID))
        {
            LoggerHelper.Debug("boss not exists:" + tempID);
        }

        GameScene.Instance.onBossRemove(tempID);

        DataRepository.Instance.TryClearSelection(tempID);
    }

    public void onBatchRemoveBoss(stBatchRemoveNpcMapScreenUserCmd cmd)
    {
        foreach (var id in cmd.id)
        {
            removeBoss(id);
        }
    }

    /// <summary>
    /// For each ID other than the local player: repository, then scene, then selection. The
    /// selection check runs after TryClearSelection, so "scene.selectionChange" fires only when the
    /// current selection still names this other player afterwards; its TargetSelection carries null
    /// data. "player.remove" is raised for every ID that is not skipped.
    /// </summary>
    public void onBatchRemoveUser(stBatchRemoveUserMapScreenUserCmd cmd)
    {
        foreach (var id in cmd.id)
        {
            if (DataRepository.Instance.isSelf(id))
                continue;

            DataRepository.Instance.removeUser(id);
            GameScene.Instance.onUserRemove(id);
            DataRepository.Instance.TryClearSelection(id);

            if (DataRepository.Instance.curSelection != null &&
                DataRepository.Instance.curSelection.type == (int)Enviroment.SelectionType.OTHERPLAYER &&
                DataRepository.Instance.curSelection.id == id)
            {
                EventDispatcher.DispatchEvent("scene.selectionChange", new TargetSelection(id, (int)Enviroment.SelectionType.OTHERPLAYER, null));
            }
            EventDispatcher.DispatchEvent("player.remove", id);
        }
    }

    /// <summary>
    /// Single-ID version of onBatchRemoveUser with the same order of steps; the local player is
    /// never removed.
    /// </summary>
    public void onRemoveUser(stRemoveUserMapScreenUserCmd cmd)
    {
        if (DataRepository.Instance.isSelf(cmd.dwUserTempID))
        {
            return;
        }

        DataRepository.Instance.removeUser(cmd.dwUserTempID);
        GameScene.Instance.onUserRemove(cmd.dwUserTempID);
        DataRepository.Instance.TryClearSelection(cmd.dwUserTempID);

        if (DataRepository.Instance.curSelection != null &&
            DataRepository.Instance.curSelection.type == (int)Enviroment.SelectionType.OTHERPLAYER &&
            DataRepository.Instance.curSelection.id == cmd.dwUserTempID)
        {
            EventDispatcher.DispatchEvent("scene.selectionChange", new TargetSelection(cmd.dwUserTempID, (int)Enviroment.SelectionType.OTHERPLAYER, null));
        }
        EventDispatcher.DispatchEvent("player.remove", cmd.dwUserTempID);
    }

    /// <summary>
    /// Event-driven removal. Unlike the server commands, it does not skip the local player and does
    /// not call TryClearSelection; it only checks whether the current selection is this other
    /// player.
    /// </summary>
    void onRemoveAllUser(params object[] arg)
    {
        System.Collections.Generic.List<uint> removeIdList = (System.Collections.Generic.List<uint>)arg[0];
        for (int i = 0; i < removeIdList.Count; i++)
        {
            uint tid = removeIdList[i];
            DataRepository.Instance.removeUser(tid);
            GameScene.Instance.onUserRemove(tid);
            if (DataRepository.Instance.curSelection != null &&
                DataRepository.Instance.curSelection.type == (int)Enviroment.SelectionType.OTHERPLAYER &&
                DataRepository.Instance.curSelection.id == tid)
            {
                EventDispatcher.DispatchEvent("scene.selectionChange", new TargetSelection(tid, (int)Enviroment.SelectionType.OTHERPLAYER, null));
            }
            EventDispatcher.DispatchEvent("player.remove", tid);
        }

    }

    /// <summary>
    /// Does not touch the repository: it forwards each entry other than the local player as
    /// "player.add", and listeners do the rest.
    /// </summary>
    public void onBatchAddUser(stMapUserDataMapScreenUserCmd cmd)
    {
        foreach (var it in cmd.mud)
        {
            if (DataRepository.Instance.isSelf(it.parentfield.parentfield.dwUserTempID))
            {//过滤自己
                continue;
            }

            EventDispatcher.DispatchEvent("player.add", it);
        }
    }

    /// <summary>
    /// npcType 0 is treated as a player and 1 as a player-sourced boss; any other value is ignored.
    /// </summary>
    public void onAddUser(stAddUserAndPosMapScreenStateUserCmd cmd)
    {
        switch (cmd.data.parentfield.parentfield.npcType)
        {
            case 0:
                EventDispatcher.DispatchEvent("player.add", cmd.data);
                break;
            case 1:
                addUserBoss(cmd.data);
                break;
        }
    }

    /// <summary>
    /// Builds or updates a boss record from player map data. The pixel position is halved before
    /// pixel2Logic converts it to a grid point; for example x 200, y 100 becomes Vector2(100, 50).
    /// Scene events fire only for new records, while existing ones are refreshed through
    /// onBossDataChange and moved by hand when their grid point changed.
    /// </summary>
    void addUserBoss(t_MapUserDataPos item)
    {
        BossStatus tmBoss = DataRepository.Instance.getBossStatus(item.parentfield.parentfield.dwUserTempID);
        IntPoint nextpt = PathUtil.pixel2Logic(new Vector2((float)(item.x / 2), (float)(item.y / 2)));
        var userNpc = DataRepository.Instance.getNpcStatus(item.parentfield.parentfield.dwUserTempID);
        if (userNpc != null)
        {
            userNpc.tempId = item.parentfield.parentfield.dwUserTempID;
        }

        bool newBoss = false;
        bool move = false;
        if (tmBoss != null)
        {
            // Compares the stored grid point with the new one before updateByUserData runs, so the
            // comparison sees the previous position.
            move = tmBoss.gridPt.x != nextpt.x || tmBoss.gridPt.y != nextpt.y;

            tmBoss.updateByUserData(item);
        }
        else
        {
            newBoss = true;
            tmBoss = new BossStatus(item, null);
        }
        // The name is rebuilt from the player name plus a fixed suffix on every call, new or
        // existing record.
        tmBoss.displayName = item.parentfield.parentfield.name + "的元魂";
        if (newBoss)
        {
            // The create event goes out before addBossStatus, so its listeners get the object
            // before it is in the repository.
            EventDispatcher.DispatchEvent("scene.createUserBoss", tmBoss);
        }
        DataRepository.Instance.addBossStatus(tmBoss);

        GameScene.Instance.onBossDataChange(tmBoss.id, tmBoss);
        // The scene object is cast to Player; if it is not one, the head-info refresh and the move
        // below are skipped.
        Player abPlayer = GameScene.Instance.getBoss(tmBoss.id) as Player;
        if (abPlayer != null)
        {
            abPlayer.SendUpdateScenePlayerHeadInfo();
        }
        // Only an existing record that moved is repositioned here, using pt rather than gridPt; a
        // new one is placed by the create event's listeners.
        if (move && abPlayer != null)
        {
            abPlayer.SetPos(new Vector3(tmBoss.pt.x, 0, tmBoss.pt.y), 0);
        }


    }

    void updatePetName(BossStatus bossStatus)
    {
        if (bossStatus.petData == null)
            return;
    }

    /// <summary>
    /// Reads the main player's level, which stays 0 when mapData is missing.
    /// </summary>
    void updateBossName(BossStatus boss)
    {
        int playerLevel = 0;
        if (DataRepository.Instance.mainPlayerData.mapData != null)
        {
            playerLevel = (int)DataRepository.Instance.mainPlayerData.mapData.parentfield.level;
        }
    }
    void updateNpcName(BossStatus boss)
    {
    }

    /// <summary>
    /// Looks up the NPC config by its data ID; an unknown ID logs an error and returns, so neither
    /// the repository nor the scene changes. An existing BossStatus under the map temp ID is
    /// updated, otherwise a new one is added. Then any NpcStatus stored under the config data ID
    /// gets the latest map temp ID.
    /// </summary>
    void addBoss(t_MapNpcDataPos item, int tp)
    {
        BossStatus bossStatus = DataRepository.Instance.getBossStatus(item.parentfield.parentfield.dwMapNpcTempID);
        Config2.NpcConfig data = Config2.ConfigAsset2.Instance.GetById<Config2.NpcConfig>((int)item.parentfield.parentfield.dwNpcDataID);
        if (data == null)
        {
            LoggerHelper.Error("invalid npc id:" + item.parentfield.parentfield.dwNpcDataID, true);
            return;
        }
        if (bossStatus != null)
        {
            UpdateBossFun(item, bossStatus, data);
        }
        else
        {
            AddBossFun(item, data);
        }
        // Keyed by the config data ID rather than the temp ID, so if several map NPCs share one
        // config, the NpcStatus keeps the temp ID of whichever arrived last.
        NpcStatus npcStatus = DataRepository.Instance.getNpcStatus(item.parentfield.parentfield.dwNpcDataID);
        if (npcStatus != null)
        {
            UpdateNpcFun(item, npcStatus);
        }
    }

    /// <summary>
    /// Only config types 1 and 2 are stored and announced, as a boss or an npc respectively; a
    /// record of any other type is neither stored nor shown. Both events go through the main-thread
    /// dispatcher.
    /// </summary>
    void AddBossFun(t_MapNpcDataPos item, Config2.NpcConfig data)
    {
        BossStatus bossStatus = new BossStatus(item, data);
        switch (data.type)
        {
            case 1:
                DataRepository.Instance.addBossStatus(bossStatus);
                EventDispatcher.DispatchEventMainThread("scene.createBoss", bossStatus);
                break;
            case 2:
                DataRepository.Instance.addBossStatus(bossStatus);
                EventDispatcher.DispatchEventMainThread("scene.createnpc", bossStatus);
                break;
        }

    }

    /// <summary>
    /// Detects movement before updateData, picks the naming step by type and kind, tells GameScene
    /// about the new data, and then moves the Role by hand if the grid point changed, since that is
    /// the only position update done here.
    /// </summary>
    void UpdateBossFun(t_MapNpcDataPos item, BossStatus bossStatus, Config2.NpcConfig data)
    {
        IntPoint nextpt = PathUtil.pixel2Logic(new Vector2((float)(item.x / 2), (float)(item.y / 2)));
        bool move = false;

        move = bossStatus.gridPt.x != nextpt.x || bossStatus.gridPt.y != nextpt.y;
        
        bossStatus.updateData(item, data);
        switch (data.type)
        {
            case 1:
                if (data.kind == 2)
                {
                    updatePetName(bossStatus);
                }
                else
                {
                    updateBossName(bossStatus);
                }
                break;
            case 2:
                updateNpcName(bossStatus);
                break;
        }

        GameScene.Instance.onBossDataChange(bossStatus.id, bossStatus);

        //生物如果移动了要手工修改位置
        if (move)
        {
            Role role = GameScene.Instance.getBoss(bossStatus.id);
            if (role != null)
            {
                role.SetPos(new Vector3(bossStatus.pt.x, 0, bossStatus.pt.y), 0);
            }
        }

    }

    void UpdateNpcFun(t_MapNpcDataPos item, NpcStatus npcStatus)
    {
        npcStatus.tempId = item.parentfield.parentfield.dwMapNpcTempID;
    }

    /// <summary>
    /// The single-add path shares addBoss with the batch handler.
    /// </summary>
    public void onAddBoss(stAddMapNpcAndPosMapScreenStateUserCmd cmd)
    {
        addBoss(cmd.data, 0);
    }

    /// <summary>
    /// Each entry in mnd goes through the same add-or-update logic as a single add.
    /// </summary>
    public void onBathAddMonster(stMapNpcDataMapScreenUserCmd cmd)
    {
        foreach (var it in cmd.mnd)
        {
            addBoss(it, 0);

        }
    }

    /// <summary>
    /// Every drop item is stored, but the scene creates it only when the local player owns it or
    /// the owner is 0. Items owned by others wait in the repository until onClearObjectOwner sets
    /// their owner to 0.
    /// </summary>
    public void onAddObj(stAddMapObjectMapScreenUserCmd cmd)
    {
        t_MapObjectData item = cmd.data;
        if (item == null)
            return;

        DataRepository.Instance.addDropItemStatus(item);
        if (DataRepository.Instance.isSelf(item.dwOwner) ||
            item.dwOwner == 0)
        {
            EventDispatcher.DispatchEvent("scene.createDropItem", cmd.data);
        }
    }

    /// <summary>
    /// The pick event fires when the recipient is the local player, before the repository removal
    /// and even if the item is not cached. A missing item is only logged.
    /// </summary>
    public void onRemoveObj(stRemoveMapObjectMapScreenUserCmd cmd)
    {
        if (DataRepository.Instance.isSelf(cmd.dwToUsrTempId))
        {
            EventDispatcher.DispatchEvent("scene.pickDropItem", cmd.dwMapObjectTempID);
        }
        if (!DataRepository.Instance.removeDropItemStatus(cmd.dwMapObjectTempID))
        {
            LoggerHelper.Debug("dropitem not exists:" + cmd.dwMapObjectTempID);
            return;
        }
    }

    /// <summary>
    /// Removes the items only from the repository and raises no scene event.
    /// </summary>
    public void onBatchRemoveObject(stBatchRemoveMapObjectMapScreenUserCmd cmd)
    {
        if (cmd == null || cmd.id == null)
            return;
        foreach (var tid in cmd.id)
        {
            DataRepository.Instance.removeDropItemStatus(tid);
        }
    }

    /// <summary>
    /// Setting the owner to 0 makes the item match the unowned case of onAddObj, and the same
    /// "scene.createDropItem" event then shows it to everyone.
    /// </summary>
    public void onClearObjectOwner(stClearObjectOwnerMapScreenUserCmd cmd)
    {
        if (cmd == null)
            return;

        uint tempID = cmd.dwMapObjectTempID;
        t_MapObjectData item = DataRepository.Instance.getDropItemStatus(tempID);
        if (item != null)
        {
            item.dwOwner = 0;
            EventDispatcher.DispatchEvent("scene.createDropItem", item);
        }
    }

    /// <summary>
    /// Only hp changes; maxhp is left as it was, and the HP value is cast to uint before it is
    /// stored back.
    /// </summary>
    public void onBossHP(stNPCHPMapScreenUserCmd cmd)
    {
        BossStatus boss = DataRepository.Instance.getBossStatus(cmd.dwMapNpcDataPosition);
        if (boss == null)
        {
            LoggerHelper.Debug("invalid set hp for :" + cmd.dwMapNpcDataPosition);
            return;
        }
        boss.hp = (uint)cmd.dwHP;
        DataRepository.Instance.addBossStatus(boss, 1);
    }

}
}
