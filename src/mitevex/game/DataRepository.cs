/*
 * Holds the client's shared game state in one lazily built singleton: the main player's data,
 * other players, NPC and boss status, pets, skills, items, waypoints, drops, the current target
 * and the synced server clock. Network and scene code fill the dictionaries through add and set
 * methods, and readers either query them or react to EventDispatcher events sent when entries
 * change. Loading moves through three flags (map, player, data) that separate calls set in any
 * order, and whichever call completes the set dispatches the scene-ready events. Combat and
 * collection checks combine the player's state bits, the target's status and its configuration to
 * decide what the player may act on. Reconnecting or switching character clears most state, while
 * resetMapData drops only per-map entries.
 */
using UnityEngine;
using System.Collections.Generic;
using mitevex.game.model;
using ProtoCmd;
using mitevex.game.ai;
using SUIFW;
using mitevex.util;
using Config2;
using mitevex.util.config;
using Config2.configutil;
using CCC.IO;
using System;

namespace mitevex.game
{
    /// <summary>
    /// Meant to be reached through Instance, but the constructor is public, and every construction
    /// registers four event listeners of its own.
    /// </summary>
    public class DataRepository : IDataRepository
    {
        /// <summary>
        /// Built on first use of Instance and dropped by Dispose.
        /// </summary>
        private static DataRepository _instance;
        private SelectUserInfo _createRole;
        /// <summary>
        /// NPC status by id; both resetMapData and resetAllData replace it with a fresh dictionary.
        /// </summary>
        private Dictionary<uint, NpcStatus> _npcStatus = new Dictionary<uint, NpcStatus>();
        /// <summary>
        /// Boss status by id; addBossStatus also remembers the last entry that carried pet data in
        /// _petStatus.
        /// </summary>
        private Dictionary<uint, BossStatus> _bossStatus = new Dictionary<uint, BossStatus>();
        private PlayerData _mainData;
        /// <summary>
        /// Other players keyed by their temporary map id (dwUserTempID); the main player is
        /// answered from mainPlayerData instead, see getUser.
        /// </summary>
        private Dictionary<uint, PlayerData> _userDict = new Dictionary<uint, PlayerData>();
        /// <summary>
        /// Pet records keyed by pet index; _petIndexByPetId maps a pet id to that index, so both
        /// lookups share one store.
        /// </summary>
        private Dictionary<int, t_PetData> _petData = new Dictionary<int, t_PetData>();
        private Dictionary<int, int> _petIndexByPetId = new Dictionary<int, int>();
        /// <summary>
        /// Starts as an empty object so reads through mainPlayerData never see null before the
        /// server sends real data.
        /// </summary>
        private PlayerData _mainPlayerData = new PlayerData();
        /// <summary>
        /// Map drops keyed by dwMapObjectTempID; emptied by resetMapData.
        /// </summary>
        private Dictionary<uint, t_MapObjectData> _dropItemStatus = new Dictionary<uint, t_MapObjectData>();
        private int _qualityLevel = 3;
        /// <summary>
        /// _playerReady, _mapReady and _dataInited together make up allReady; _playerModelReady is
        /// tracked on its own and takes no part in it.
        /// </summary>
        private bool _playerReady = false;
        private bool _mapReady = false;
        private bool _dataInited = false;
        private bool _playerModelReady = false;
        private bool _dupUseLuaScript = true;
        private bool HaveHorse = false;
        private int _protectLevel = 0;
        private int _curHorse = 0;
        private uint curPetGroup;
        private Dictionary<uint, stTempObjectUserCmd> TimeitemDic = new Dictionary<uint, stTempObjectUserCmd>();

        private ConfigAsset2 _configAsset;

        #region skills
        /// <summary>
        /// _skills gives lookup by skill id, while _skillList keeps insertion order for
        /// getSkillByIndex.
        /// </summary>
        private Dictionary<uint, MainPlayerSkill> _skills = new Dictionary<uint, MainPlayerSkill>();
        private List<MainPlayerSkill> _skillList = new List<MainPlayerSkill>();
        #endregion

        #region titleinfo
        private TitleInfo _titleInfos;
        #endregion

        #region useStatus
        /// <summary>
        /// Per-player status keyed by id, filled by addUserStatus or on demand by getUserStatus
        /// with create set.
        /// </summary>
        private Dictionary<uint, PlayerStatus> _userStatus = new Dictionary<uint, PlayerStatus>();

        #endregion

        #region intervalnotify
        /// <summary>
        /// _lastDataTm is in seconds from Time.time while UPDATE_DATA_DELAY is in milliseconds, so
        /// checkNotifyMainData scales the difference by 1000 before comparing.
        /// </summary>
        private float _lastDataTm;
        /// <summary>
        /// Set whenever mainPlayerData is replaced and cleared by notifyMainData, so several
        /// replacements within the delay produce a single event.
        /// </summary>
        private bool _updateLater;
        private const int UPDATE_DATA_DELAY = 2000;
        #endregion


        #region waypoint
        /// <summary>
        /// Waypoints keyed by their own index field.
        /// </summary>
        private Dictionary<int, t_WayPoint> _wayPointDict = new Dictionary<int, t_WayPoint>();
        #endregion

        /// <summary>
        /// Reconnecting or changing character wipes all state through resetAllData; entering a map
        /// or a FORCE_CLEAR_SELECTION event drops the current target through the curSelection
        /// setter.
        /// </summary>
        public DataRepository()
        {
            EventDispatcher.AddEventListener("server.reconnecting", onClearData);
            EventDispatcher.AddEventListener("server.change.character", onClearData);
            EventDispatcher.AddEventListener("map.enter.begin", EnterMapBeginHandler);
            EventDispatcher.AddEventListener("FORCE_CLEAR_SELECTION", ForceClearSelection);
			// 默认为 false
			isMainTask = false ;

        }

        public static mitevex.game.DataRepository Instance
        {
            // Created on first access; after Dispose the next access builds a new instance, whose
            // constructor registers its listeners again.
            get { return DataRepository._instance ?? (DataRepository._instance = new DataRepository()); }
        }

        public static void Dispose()
        {
            // Only clears the static reference; nothing on the instance itself is reset here.
            _instance = null;
        }

        public int qualityLevel
        {
            get
            {
                return _qualityLevel;
            }
            set
            {
                _qualityLevel = value;
            }
        }

        public int curPet { get; set; }
        public int curPetListIndex { get; set; }

        #region GuideStage
        public int curGuideStageTaskId { get; set; }
        #endregion 引导游戏关卡

        #region ScreenTalk
        public int curScreenTalkTaskId { get; set; }
        #endregion 引导游戏关卡


        #region LastMap
        public int lastSceneMapId { get; set; }
        #endregion 记录上一张地图的Id

        public bool DupUseLuaScript
        {
            get
            {
                return _dupUseLuaScript;
            }
            set
            {
                _dupUseLuaScript = value;
            }
        }

        public SelectUserInfo createRole
        {
            get { return _createRole; }
            set { _createRole = value; }
        }
       
        public int curHorse
        {
            get { return _curHorse; }
            set { _curHorse = value; }
        }

        public ConfigAsset2 configAsset
        {
            get { return ConfigAsset2.Instance; }
            set { _configAsset = value; }
        }

        public SystemSetting systemSetting { get; set; }

        public PlayerData mainPlayerData
        {
            get
            {
                // Recreates an empty PlayerData if the field was ever set to null, so callers can
                // read mainPlayerData.userData without first checking the player object.
                if(_mainPlayerData == null)
                {
                    _mainPlayerData = new PlayerData();
                }
                return _mainPlayerData;
            }

            set
            {
                // The union flag is copied from whatever the last setMapInfo left, so setMapInfo
                // should run before player data arrives; a later map change updates isUnionServer
                // but not this copy. Marking _updateLater queues one player.dataChange through
                // checkNotifyMainData, and origPackSize records the bag size at the moment of
                // assignment.
                _mainPlayerData = value;
                _mainPlayerData.isLianfu = isUnionServer;
                _updateLater = true;
				value.origPackSize=value.userData.packSize;
            }
        }

        /// <summary>
        /// Derived from a bit of MapInfo.setting in setMapInfo and exposed read-only through
        /// isUnionServer.
        /// </summary>
        bool isLianfu=false;
        public bool isUnionServer
        {
            get
            {
                return isLianfu;
            }
        }
        #region EventListeners
        /// <summary>
        /// Listener for reconnect and character change; the event arguments are ignored.
        /// </summary>
        private void onClearData(params object[] arg)
        {
            resetAllData();
        }

        #endregion

        #region NotifyData

        /// <summary>
        /// Meant to be polled; sends at most once per UPDATE_DATA_DELAY while a change is pending.
        /// Example: last send at Time.time 10.0, a poll at 11.5 gives 1500 ms and waits; a poll at
        /// 12.1 gives 2100 ms, sends and stores 12.1.
        /// </summary>
        public void checkNotifyMainData()
        {
            if (_updateLater)
            {
                float now = Time.time;
                if ((now - _lastDataTm) * 1000 > UPDATE_DATA_DELAY)
                {
                    notifyMainData();
                    _lastDataTm = now;
                }
            }
        }

        private void notifyMainData()
        {
            // Cleared before the null check, so a change pending while userData is null is dropped
            // rather than retried later.
            _updateLater = false;
            if (mainPlayerData.userData == null)
            {
                return;
            }

            EventDispatcher.DispatchEvent("player.dataChange", mainPlayerData);


        }
        #endregion

        #region DupInfo

        public DupInfo curPlayingDup { get; set; }

        #endregion

        #region USER
        /// <summary>
        /// Compares against the temporary map id; isSelfUid compares the account user id instead.
        /// </summary>
        public bool isSelf(uint id)
        {
            return mainPlayerData.userData != null && mainPlayerData.userData.dwUserTempID == id;
        }
        #endregion

        #region BASE

        MapInfo _mapInfo;
        public MapInfo getMapInfo()
        {
            return _mapInfo;
        }
        public void setMapInfo(MapInfo data)
        {
            _mapInfo = data;
            // A null map leaves the previous union flag untouched; otherwise any nonzero result of
            // masking setting with that bit sets it.
            if (data != null)
                isLianfu = (_mapInfo.setting & 0x10000u) > 0 ? true : false;
        }

        #endregion

        #region NPC

        public void addNpcStatus(NpcStatus data)
        {
            // Overwrites any existing entry with the same id.
            _npcStatus[data.id] = data;
        }

        public NpcStatus getNpcStatus(uint dataId)
        {
            NpcStatus data = null;
            // TryGetValue leaves data null on a miss, so unknown ids return null.
            _npcStatus.TryGetValue(dataId, out data);
            return data;
        }

        #endregion

        #region BOSS
        /// <summary>
        /// Holds the most recent boss added with petData; neither removeBossStatus nor the reset
        /// methods clear it.
        /// </summary>
        BossStatus _petStatus = null;
        public BossStatus petStatus
        {
            get
            {
                return _petStatus;
            }
        }
        /// <summary>
        /// updateFlag is not read; any later entry that has pet data replaces _petStatus, whatever
        /// its id.
        /// </summary>
        public void addBossStatus(BossStatus data, uint updateFlag = 0)
        {
            _bossStatus[data.id] = data;
            if (data.petData != null)
            {
                _petStatus = data;
            }
        }

        public BossStatus getBossStatus(uint id)
        {
            BossStatus data;
            if (_bossStatus.TryGetValue(id, out data))
            {
                return data;
            }
            return null;
        }

        /// <summary>
        /// Returns the live dictionary; the reset methods swap in a new one, so a reference held
        /// across a reset keeps the old entries.
        /// </summary>
        public Dictionary<uint, BossStatus> getAllBossStatus()
        {
            return _bossStatus;
        }

        public bool removeBossStatus(uint id)
        {
            if (_bossStatus.ContainsKey(id))
            {
                _bossStatus.Remove(id);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Iterates the live dictionary, so fun must not add or remove boss entries, or the
        /// enumerator throws; obj is not used.
        /// </summary>
        public void forEachBossStatus(System.Action<BossStatus> fun, object obj = null)
        {
            foreach (var v in _bossStatus)
            {
                fun(v.Value);
            }
        }
        #endregion


        #region SKILL

        /// <summary>
        /// Overwrites the dictionary entry but always appends to the list, so adding the same id
        /// twice leaves two list entries; returns true in every case.
        /// </summary>
        public bool addSkill(MainPlayerSkill data)
        {
            _skills[data.id] = data;
            _skillList.Add(data);
            return true;
        }

        public MainPlayerSkill getSkill(uint id)
        {
            if (_skills.ContainsKey(id))
            {
                return _skills[id];
            }
            return null;
        }

        /// <summary>
        /// Out-of-range indexes, negative ones included, return null instead of throwing.
        /// </summary>
        public MainPlayerSkill getSkillByIndex(int idx)
        {
            if (idx < 0 || idx >= _skillList.Count)
            {
                return null;
            }
            return _skillList[idx];
        }

        public System.Array getSkillByCD(int tp)
        {
            throw new System.NotImplementedException();
        }
        /// <summary>
        /// Removes from the dictionary only; _skillList is emptied only by resetAllData, so
        /// getSkillByIndex can still return a skill removed here. Returns true whether or not the
        /// id was present.
        /// </summary>
        public bool removeSkill(MainPlayerSkill data)
        {
            if (_skills.ContainsKey(data.id))
            {
                _skills.Remove(data.id);
            }
            return true;
        }

        public Dictionary<uint, MainPlayerSkill> getAllSkill()
        {
            return _skills;
        }

        public MainPlayerSkill curSelSkill { get; set; }
        public MainPlayerSkill basicSkill { get; set; }
        public MainPlayerSkill[] basicSkillArray { get; set; }
        public MainPlayerSkill furySkill { get; set; }
        public MainPlayerSkill bishaSkill { get; set; }
        public MainPlayerSkill collectSkill { get; set; }

        /// <summary>
        /// Expires ten seconds after it was set: set at realtime 100.0, a read at 105.0 gives the
        /// id and a read at 110.5 gives 0. Zero means no recent collect target.
        /// </summary>
        public uint lastCollectId
        {
            get
            {
                if (mlastCollectId == 0)
                {
                    return 0;
                }
                float now = Time.realtimeSinceStartup;
                if ((now - mlastCollectId_time) > 10)
                {
                    return 0;
                }
                return this.mlastCollectId;
            }
            set
            {
                // Assigning 0 clears the id without touching the timestamp; any nonzero value
                // restarts the ten-second window.
                mlastCollectId = value;
                if (mlastCollectId != 0)
                {
                    mlastCollectId_time = Time.realtimeSinceStartup;
                }
            }
        }

        uint mlastCollectId;
        float mlastCollectId_time;
        public MainPlayerSkill jumpSkill { get; set; }
        public MainPlayerSkill jumpSkill2 { get; set; }

        public MainPlayerSkill catchMonsterSkill { get; set; }

        public int needToDoNpcId { get; set; }

        #endregion

        #region PARAMCONFIG
        private ParamConfig _paramConfig;
        /// <summary>
        /// Built on first read and kept for the instance's life; the reset methods do not touch it.
        /// </summary>
        public ParamConfig paramConfig
        {
            get
            {
                if (_paramConfig == null)
                {
                    _paramConfig = new ParamConfig();
                }
                return _paramConfig;
            }
        }
        #endregion

        #region CURMAP

        public stDupDataUserCmd curDupData { get; set; }

        public stDupDataUserCmd oldDupData { get; set; }
        
        public void setLoadResFrom(string name)
        {
            throw new System.NotImplementedException();
        }
        #endregion

        #region Selection
        TargetSelection _curSelection;
        public TargetSelection curSelection
        {
            get
            {
                return this._curSelection;
            }
            set
            {
				// The Lua-side copy is updated on every assignment, including null and an
				// unchanged id.
				GameLuaInterface.curSelection = value;
                // Clearing hides the scene marker only if something was selected, and sends no
                // server command.
                if( value == null)
                {
                    if(_curSelection != null)
                    {
                        GameScene.Instance.showSelectTarget(null);
                    }
                }
                else
                {
                    if(_curSelection != null)
                    {
                        // Reselecting the same id sends nothing and leaves the marker as is,
                        // though the field below still takes the new object.
                        if(_curSelection.id != value.id)
                        {
                            // Switching targets tells the server both the new and the previous
                            // target, with each type narrowed to a byte.
                            var req = new stSelectPropertyUserCmd();
                            req.dwTempID = value.id;
                            req.byType = (byte)value.type;
                            req.dwOldTempID = _curSelection.id;
                            req.byOldType = (byte)_curSelection.type;
                            EventDispatcher.DispatchEvent("server.send.cmd", req);
                            GameScene.Instance.showSelectTarget(value);
                        }
                    }
                    else
                    {
                        // First selection: only the new target's fields are filled, the old-target
                        // fields keep their defaults.
                        var req = new stSelectPropertyUserCmd();
                        req.dwTempID = value.id;
                        req.byType = (byte)value.type;
                        EventDispatcher.DispatchEvent("server.send.cmd", req);
                        GameScene.Instance.showSelectTarget(value);
                    }
                }
                _curSelection = value;
            }
        }
        /// <summary>
        /// Clears only when tempID matches, so a removal notice for some other object leaves the
        /// current target alone.
        /// </summary>
        public void TryClearSelection(uint tempID)
        {
            if(curSelection != null && curSelection.id == tempID)
            {
                curSelection = null;
            }
        }

        /// <summary>
        /// Goes through the setter so the marker is hidden; the arguments are unused because it
        /// also serves as an event listener.
        /// </summary>
        public void ForceClearSelection(params object[] arg)
        {
            if (curSelection != null)
            {
                curSelection = null;
            }
        }

        /// <summary>
        /// Registered for map.enter.begin so a target from the previous map never carries into the
        /// next.
        /// </summary>
        void EnterMapBeginHandler(params object[] arg)
        {
            ForceClearSelection(arg);
        }

        /// <summary>
        /// Drops the selection once the target is farther than the configured "selectrange"
        /// distance from the player; other target types keep destPos at the player's position.
        /// </summary>
        public void PlayerMoveTryClearSelection()
        {
            if (curSelection == null)
            {
                return;
            }

            // destPos starts at the player's position, so a target type not listed gives distance
            // 0 and is never cleared here.
            Vector2 mainPos = GameScene.Instance.getMainUserPos();
            Vector2 destPos = mainPos;
            switch (curSelection.type)
            {
                case (byte)CommandUtil.TARGE_TYPE.TARGE_TYPE_NPC:
                    {
                        destPos = GameScene.Instance.getBossPos(curSelection.id);
                        break;
                    }
                case (byte)CommandUtil.TARGE_TYPE.TARGE_TYPE_CHARACTER:
                    {
                        destPos = GameScene.Instance.getUserPos(curSelection.id);
                        break;
                    }
            }

            // The limit is read from config on every call and parsed with int.Parse, which throws
            // on a non-numeric value. Example: range 15, player at (0,0), boss at (9,12) is
            // exactly 15 and kept; a boss at (12,12) is about 16.97 and cleared.
            int range = int.Parse(BasicConfigUtil.getFuncDesc("selectrange"));
            float dis = (mainPos - destPos).magnitude;
            if(dis > range)
            {
                // Routed through TryClearSelection, which re-checks the id and clears via the
                // setter.
                TryClearSelection(curSelection.id);
            }
        }

        #endregion

        #region PetData

        public t_PetData getPetData(int idx)
        {
            t_PetData ret;
            if (_petData.TryGetValue(idx, out ret))
            {
                return ret;
            }
            return null;
        }

        /// <summary>
        /// Two-step lookup: pet id to index, then index to record; a miss at either step gives
        /// null.
        /// </summary>
        public t_PetData getPetDataByPetId(int petId)
        {
            int ret;
            if (!_petIndexByPetId.TryGetValue(petId, out ret))
            {
                return null;
            }
            return getPetData(ret);
        }

        /// <summary>
        /// Indexes the same record both ways; if a pet id comes back with a new index, the entry
        /// under the old index stays in _petData.
        /// </summary>
        public void addPetData(t_PetData data)
        {
            _petData[(int)data.index] = data;
            _petIndexByPetId[(int)data.id] = (int)data.index;
        }

        #endregion
        #region USERINFO

        /// <summary>
        /// Compares the account id (dwUserID), unlike isSelf, which uses the temporary map id.
        /// </summary>
        public bool isSelfUid(uint id)
        {
            return mainPlayerData.userData != null && mainPlayerData.userData.dwUserID == id;
        }
        #endregion

        #region USER STATUS
        /// <summary>
        /// Replaces the stored status and announces it, even when nothing changed.
        /// </summary>
        public void addUserStatus(PlayerStatus status)
        {
            _userStatus[status.id] = status;
            EventDispatcher.DispatchEvent("player.user.statusChange", status);
        }

        /// <summary>
        /// Without create a miss returns null; with create a blank status holding only its id is
        /// stored and returned, so later calls get that same object.
        /// </summary>
        public PlayerStatus getUserStatus(uint id, bool create = false)
        {
            PlayerStatus data = null;
            if (!_userStatus.TryGetValue(id, out data) && create)
            {
                data = new PlayerStatus();
                data.id = id;
                _userStatus[id] = data;
            }
            return data;
        }
        #endregion

        #region USER

        /// <summary>
        /// Keyed by the temp id inside mapData, which must already be filled. If this player is the
        /// selected character, the selection's data is swapped to the new record and a selection
        /// data change is announced.
        /// </summary>
        public void addUser(PlayerData data)
        {
            _userDict[data.mapData.parentfield.dwUserTempID] = data;
            EventDispatcher.DispatchEvent("player.user.dataChange", data);
            if (curSelection != null)
            {
                if (curSelection.type == (byte)CommandUtil.TARGE_TYPE.TARGE_TYPE_CHARACTER && curSelection.id == data.mapData.parentfield.dwUserTempID)
                {
                    curSelection.data = data;
                    EventDispatcher.DispatchEvent("scene.selection.data.Change", curSelection);
                }
            }
        }

        /// <summary>
        /// The main player is answered first, so it is found even though it is never stored in
        /// _userDict.
        /// </summary>
        public PlayerData getUser(uint id)
        {
            if (isSelf(id))
                return mainPlayerData;

            if (_userDict.ContainsKey(id))
                return _userDict[id];

            return null;
        }

        public Dictionary<uint, PlayerData> getAllUser()
        {
            return _userDict;
        }

        public bool removeUser(uint id)
        {
            if (!_userDict.ContainsKey(id))
            {
                return false;
            }

            // When the removed player is the selected character, a selection change is announced
            // with null arguments; curSelection itself is not cleared here.
            if (curSelection != null)
            {
                if (curSelection.type == (byte)CommandUtil.TARGE_TYPE.TARGE_TYPE_CHARACTER && curSelection.id == _userDict[id].mapData.parentfield.dwUserTempID)
                {
                    EventDispatcher.DispatchEvent("scene.selectionChange", null, null);
                }
            }
            _userDict.Remove(id);
            return true;
        }

        /// <summary>
        /// Same live-dictionary iteration as forEachBossStatus: fun must not change _userDict, and
        /// obj is unused.
        /// </summary>
        public void forEachUser(System.Action<PlayerData> fun, object obj = null)
        {
            foreach (var v in _userDict)
            {
                fun(v.Value);
            }
        }

        #endregion
        #region RESET

        /// <summary>
        /// Per-map reset: keeps the main player, pets, skills, items and player status, and drops
        /// map objects plus the three readiness flags so the next map runs its ready sequence
        /// again.
        /// </summary>
        public void resetMapData()
        {
            _npcStatus = new Dictionary<uint, NpcStatus>();
            _bossStatus = new Dictionary<uint, BossStatus>();
            //数据没有清除，会导致后续map ready的时候走错分支进而创建player
            _dropItemStatus = new Dictionary<uint, t_MapObjectData>();
            _userDict = new Dictionary<uint, PlayerData>();
            // Cleared in place rather than replaced, so a dictionary already handed out by
            // getAllWayPoint is emptied too.
            if(_wayPointDict != null)
                _wayPointDict.Clear();
            _playerReady = false;
            _mapReady = false;
            _playerModelReady = false;
        }

         public void resetAllData()
        {
            // Cooldowns and group lists are cleared first through their own singletons; dataInited
            // is reset through its property, whose all-ready check cannot pass while the flag is
            // false.
            CDManager.Instance.ClearAll();
            PlayerController.Instance.ClearAllGroupList();
             dataInited = false;

            // New collections are allocated rather than cleared, so references taken earlier
            // through the getAll methods keep their old contents; _skillList is the one list
            // cleared in place. _mapReady, _playerReady, drops and the current selection are left
            // as they are.
            _npcStatus = new Dictionary<uint, NpcStatus>();
            _bossStatus = new Dictionary<uint, BossStatus>();
            _userDict = new Dictionary<uint, PlayerData>();
            _petData = new Dictionary<int, t_PetData>();
            _petIndexByPetId = new Dictionary<int, int>();
            _mainPlayerData = new PlayerData();
            _skills = new Dictionary<uint, MainPlayerSkill>();
            _skillList.Clear();
            _userStatus = new Dictionary<uint, PlayerStatus>();
            _wayPointDict = new Dictionary<int, t_WayPoint>();
            _itemDict = new Dictionary<uint, ItemInfo>();
            _itemPosDict = new Dictionary<uint, Dictionary<uint, ItemInfo>>();
            _itemCDDict = new Dictionary<int, List<ItemInfo>>();
            _drugDict = new Dictionary<int, List<ItemInfo>>();

            // Only these four skill slots are reset; the other skill properties keep their
            // references.
            curSelSkill = null;
            basicSkill = null;
            furySkill = null;
            bishaSkill = null;


        }
        #endregion

        #region ALLREADY
        /// <summary>
        /// Fixed to false, so every branch below that requires inDup is skipped.
        /// </summary>
        public bool inDup
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Safe to call repeatedly: OnMapReady runs only on the first call since the last
        /// resetMapData, while ADD_LODING and, once all flags are set, both scene-ready events go
        /// out on every call.
        /// </summary>
        public void mapReady()
        {
            if (!_mapReady)
            {
                _mapReady = true;
                OnMapReady();
            }
            EventDispatcher.DispatchEvent("ADD_LODING", "mapReady");
            if (allReady())
            {
                EventDispatcher.DispatchEvent("scene.all.ready");
                EventDispatcher.DispatchEvent("scene.all.ready.first");
            }
        }

        /// <summary>
        /// Needs setMapInfo to have stored a map with cfg set, since musicurl is read without a
        /// check; the clear-ready event is queued for the main thread.
        /// </summary>
        private void OnMapReady()
        {
            MapInfo info = Instance.getMapInfo();
            EventDispatcher.DispatchEvent("audio.play.bg", info.cfg.musicurl);
            EventDispatcher.DispatchEventMainThread("scene.map.clear.ready");
        }

        public Dictionary<int, t_WayPoint> getAllWayPoint()
        {
            return _wayPointDict;
        }

        public t_WayPoint getWayPoint(int index)
        {
            if (_wayPointDict.ContainsKey(index))
            {
                return _wayPointDict[index];
            }
            return null;
        }

        /// <summary>
        /// Replaces the dictionary instead of clearing it, unlike resetMapData, so earlier
        /// references keep their entries.
        /// </summary>
        public bool resetWayPointDict()
        {
            _wayPointDict = new Dictionary<int, t_WayPoint>();
            return true;
        }

        /// <summary>
        /// Null is rejected with false; an existing index is overwritten.
        /// </summary>
        public bool addWayPoint(t_WayPoint waypoint)
        {
            if (waypoint == null)
            {
                return false;
            }
            _wayPointDict[(int)waypoint.index] = waypoint;
            return true;
        }

        /// <summary>
        /// Only a true value reports loading progress; either value runs the all-ready check, which
        /// can pass only for true. Setting true again while everything is ready sends the
        /// scene-ready events again.
        /// </summary>
        public bool dataInited
        {
            get
            {
                return _dataInited;
            }
            set
            {
                if (value)
                {
                    EventDispatcher.DispatchEvent("ADD_LODING", "dataInited");
                }
                _dataInited = value;
                if (allReady())
                {
                    EventDispatcher.DispatchEvent("scene.all.ready");
                    EventDispatcher.DispatchEvent("scene.all.ready.first");
                }
            }
        }
        public void sceneReady()
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Guarded so progress is reported once per map; resetMapData reopens it.
        /// </summary>
        public void playerReady()
        {
            if (_playerReady)
            {
                return;
            }
            _playerReady = true;
            EventDispatcher.DispatchEvent("ADD_LODING", "playerReady");
            if (allReady())
            {
                EventDispatcher.DispatchEvent("scene.all.ready");
                EventDispatcher.DispatchEvent("scene.all.ready.first");
            }
        }

        /// <summary>
        /// Only records the flag; allReady does not look at it.
        /// </summary>
        public void playerModelReady()
        {
            if (_playerModelReady)
            {
                return;
            }

            _playerModelReady = true;
        }

        /// <summary>
        /// Map, player and data flags may arrive in any order; each of their setters re-checks
        /// here, so whichever arrives last triggers the ready events.
        /// </summary>
        public bool allReady()
        {
            return _mapReady && _playerReady && _dataInited;
        }
        
        #region BtnLock

        public bool dupActionLock { get; set; }
        #endregion

        bool _banJump = false;
        public bool banJump
        {
            get
            {
                return _banJump;
            }
            set
            {
                _banJump = value;
            }
        }

        /// <summary>
        /// Requires canMove and that the jump bit is absent from the player's state; mapData must
        /// already be present.
        /// </summary>
        public bool canJump
        {
            get
            {

                return this.canMove && !CommandUtil.checkUState((int)EUserState.EUSERSTATE_JUMP, mainPlayerData.mapData.state);
            }
        }

        int _lastJumpTm = 0;
        /// <summary>
        /// Movement is blocked for 3000 ms after startJump. Example: startJump at 10000 ms; a read
        /// at 12500 gives false, a read at 13001 clears the timestamp and gives true. stopJump ends
        /// the wait at once.
        /// </summary>
        public bool canMove
        {
            get
            {
                if (_lastJumpTm > 0)
                {
                    if (TimerManager.getCurrentTime() - _lastJumpTm > 3000)
                    {
                        _lastJumpTm = 0;
                    }
                    else
                    {
                        return false;
                    }
                }
                _lastJumpTm = 0;
                return true;
            }
        }

        float mEventLastTime_JoystickWalk = 0;
        /// <summary>
        /// Blocked for half a second after ResetEvent_JoystickWalk; before any reset the starting
        /// value 0 lets it pass once realtime passes 0.5 s.
        /// </summary>
        public bool canJoystickWalk
        {
            get
            {
                float nowTime = Time.realtimeSinceStartup;
                if ((nowTime - mEventLastTime_JoystickWalk) < 0.5f)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }
        public void ResetEvent_JoystickWalk()
        {
            mEventLastTime_JoystickWalk = Time.realtimeSinceStartup;
        }

        /// <summary>
        /// Reads the field directly; returns false while mapData is null.
        /// </summary>
        public bool isDie()
        {
            return this._mainPlayerData.mapData != null && CommandUtil.checkUState((int)EUserState.EUSERSTATE_DEAD, _mainPlayerData.mapData.state);
        }

        public void startJump()
        {
            _lastJumpTm = TimerManager.getCurrentTime();
        }


        public void stopJump()
        {
            _lastJumpTm = 0;
        }


        public int idleTime { get; set; }

        #region CHECKCANDO

        /// <summary>
        /// Missing map data or any one of the seven listed state bits blocks control; every attack
        /// and collect check below starts here.
        /// </summary>
        public bool CheckCanControlState()
        {
            if (mainPlayerData == null || mainPlayerData.mapData == null)
            {
                return false;
            }

            if (CommandUtil.checkUState((int)EUserState.EUSERSTATE_BORN, mainPlayerData.mapData.state))
            {
                return false;
            }
            if (CommandUtil.checkUState((int)EUserState.EUSERSTATE_BORN_INVINCIBLE, mainPlayerData.mapData.state))
            {
                return false;
            }
            if (CommandUtil.checkUState((int)EUserState.EUSERSTATE_STIFFNESS, mainPlayerData.mapData.state))
            {
                return false;
            }
            if (CommandUtil.checkUState((int)EUserState.EUSERSTATE_FREEZE, mainPlayerData.mapData.state))
            {
                return false;
            }
            if (CommandUtil.checkUState((int)EUserState.EUSERSTATE_DEAD, mainPlayerData.mapData.state))
            {
                return false;
            }
            if (CommandUtil.checkUState((int)EUserState.EUSERSTATE_ZAZEN, mainPlayerData.mapData.state))
            {
                return false;
            }
            if (CommandUtil.checkUState((int)EUserState.EUSERSTATE_FACERIVER, mainPlayerData.mapData.state))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Only NPC targets can be collected; characters and any other type give false. skill is
        /// passed on but canCollectBoss does not use it.
        /// </summary>
        public bool canCollectTarget(TargetSelection target, SkillConfig skill)
        {

            if (!CheckCanControlState())
            {
                return false;
            }

            switch (target.type)
            {
                case (ushort)CommandUtil.TARGE_TYPE.TARGE_TYPE_NPC:
                    return canCollectBoss(target.id, skill);
                case (ushort)CommandUtil.TARGE_TYPE.TARGE_TYPE_CHARACTER:
                    return false;
            }

            return false;
        }

        /// <summary>
        /// 能否采集npc
        /// </summary>
        /// <param name="id"></param>
        /// <param name="skill"></param>
        /// <returns></returns>
        public bool canCollectBoss(uint id, SkillConfig skill)
        {
            if (!CheckCanControlState())
            {
                return false;
            }

            // An unknown boss or one without config can't be collected; with config, only the
            // collect kind passes.
            BossStatus target = getBossStatus(id);
            if (target == null)
                return false;
            if (target.cfg != null)
            {
                switch (target.cfg.kind)
                {
                    case (int)CommandUtil.NPC_TYPE.NPCTYPE_COLLECT:
                        return true;
                    default:
                        return false;
                }
            }
            return false;
        }


        /// <summary>
        /// Routes by target type; any type other than NPC, character or pet gives false.
        /// </summary>
        public bool canAttackTarget(TargetSelection target, SkillConfig skill)
        {

            if (!CheckCanControlState())
            {
                return false;
            }

            switch (target.type)
            {
                case (ushort)CommandUtil.TARGE_TYPE.TARGE_TYPE_NPC:
                    return canAttackBoss(target.id, skill);
                case (ushort)CommandUtil.TARGE_TYPE.TARGE_TYPE_CHARACTER:
                    return canAttackUser(target.id, skill);
                case (ushort)CommandUtil.TARGE_TYPE.TARGE_TYPE_PET:
                    return canAttackPet(target.id, skill);
            }

            return false;
        }

        public bool canAttackBoss(uint id, SkillConfig skill)
        {
            if (!CheckCanControlState())
            {
                return false;
            }

            BossStatus target = getBossStatus(id);
            if (target == null)
            {
                return false;
            }


            // A boss playing its death animation can't be attacked.
            if (target.status == (byte)EBossStatus.BOSS_ANIMATION_DEAD)
            {
                return false;
            }

            if (target.cfg != null)
            {
                switch (target.cfg.kind)
                {
                    case (byte)CommandUtil.NPC_TYPE.NPCTYPE_COLLECT:
                        return false;
                    // For a pet: a given skill must carry the enemy-character target bit, the
                    // player's own pet is never a target, and otherwise the answer follows whether
                    // its master can be attacked with the same skill.
                    case (byte)CommandUtil.NPC_TYPE.NPCTYPE_PET:
                        if (skill != null && (skill.target & (ushort)skill_target.SKILLTARGETSELFENEMYCHARACTER) == 0)
                            return false;
                        if (isSelf(target.petData.masterID))
                            return false;
                        if (!canAttackUser(target.petData.masterID, skill))
                            return false;
                        return true;
                    default:
                        // Other kinds pass when no skill is given or the skill accepts the boss
                        // rank, and the boss's foeFriendId differs from the player's.
                        return ((skill == null) || (skill != null && skill.canAttackBoss(target.cfg.rank))) && target.data.parentfield.parentfield.foeFriendId != mainPlayerData.mapData.parentfield.foeFriendId;
                }
            }
            else
            {
                {
                    // Without config, the boss's userData is compared on foeFriendId instead.
                    var sd = this.mainPlayerData;
                    var bi = target.userData;
                    return bi.parentfield.foeFriendId != sd.mapData.parentfield.foeFriendId;
                }
            }
        }

        /// <summary>
        /// True only when inside an instance, instance data is present and its dupType equals the
        /// argument.
        /// </summary>
        private bool checkInDupByType(uint dupType)
        {
            return (this.inDup && (this.curDupData != null) && (this.curDupData.dupType == dupType));
        }

        /// <summary>
        /// Pets owned by a character follow the boss rules, which for the pet kind defer to the
        /// master. NPC-owned pets go to canAttackUser with the master id and no skill, which
        /// reduces to isEnemyUser on that id. Unknown ids and entries without pet data give false.
        /// </summary>
        public bool canAttackPet(uint id, SkillConfig skill)
        {
            BossStatus target = getBossStatus(id);
            if (target != null && target.petData != null)
            {
                switch (target.petData.masterType)
                {
                    case (uint)CommandUtil.TARGE_TYPE.TARGE_TYPE_CHARACTER:
                        return canAttackBoss(id, skill);
                    case (uint)CommandUtil.TARGE_TYPE.TARGE_TYPE_NPC:
                        return canAttackUser(target.petData.masterID, null);
                }
            }
            return false;
        }

        /// <summary>
        /// With a user-targeting skill: self answers from the skill's self enemy-type bit; an
        /// unknown or dead target gives false; otherwise the enemy bit needs isEnemyUser and the
        /// friend bit needs isFriendUser. A skill without the user-target bit gives false; without
        /// a skill the PK enemy test decides alone.
        /// </summary>
        public bool canAttackUser(uint id, SkillConfig skill)
        {
            if (!CheckCanControlState())
            {
                return false;
            }

            if (skill != null)
            {
                if ((skill.target & (int)skill_target.SKILLTARGETUSER) != 0)
                {
                    if (isSelf(id))
                    {
                        return (skill.enemyType & ((uint)skill_enemy_type.SKILLENEMY_TYPESELF)) > 0;
                    }

                    PlayerData target = this.getUser(id);
                    if (target == null)
                    {
                        return false;
                    }

                    if (CommandUtil.checkUState((int)EUserState.EUSERSTATE_DEAD, target.mapData.state))
                    {
                        return false;
                    }

                    return ((skill.enemyType & (int)skill_target.SKILLTARGETENEMYCHARACTER) > 0 && isEnemyUser(id))
                        || ((skill.enemyType & (int)skill_target.SKILLTARGETFRIENDUSER) > 0 && isFriendUser(id));
                }
            }
            else
            {
                //没有技能，那么使用基础攻击策略
                return isEnemyUser(id);
            }
            return false;
        }
        #endregion

        #region ENEMY
        /// <summary>
        /// An id with no boss status counts as an enemy.
        /// </summary>
        public bool isEnemyNpc(uint id)
        {
            BossStatus target = getBossStatus(id);
            if (target == null)
            {
                return true;
            }
            if (target.cfg != null)
            {
                switch (target.cfg.kind)
                {
                    case (byte)CommandUtil.NPC_TYPE.NPCTYPE_PET:
                        // A pet follows its master: a known player uses the PK test, a master
                        // found only among bosses recurses, and an unknown master counts as an
                        // enemy.
                        PlayerData u = this.getUser(target.petData.masterID);
                        if (u != null)
                        {
                            return isEnemyUser(target.petData.masterID);
                        }
                        else
                        {
                            // 结婚宠物判定会触发获取不到userdata
                            BossStatus bi = this.getBossStatus(target.petData.masterID);
                            if (bi != null)
                            {
                                return isEnemyNpc(target.petData.masterID);
                            }
                            else return true;
                        }
                    default:
                        // Decided by sideId: the monster side is hostile, the NPC side friendly, a
                        // side equal to the player's country friendly, and anything else hostile.
                        if (target.data.parentfield.parentfield.sideId == (uint)CommandUtil.BATTLE.BATTLE_SIDE_MONSTER)
                        {
                            return true;
                        }
                        if (target.data.parentfield.parentfield.sideId == (uint)CommandUtil.BATTLE.BATTLE_SIDE_NPC)
                        {
                            return false;
                        }
                        if (target.data.parentfield.parentfield.sideId == mainPlayerData.mapData.parentfield.country)
                        {
                            return false;
                        }
                        return true;
                }
            }
            else
            {
                // Entries without config compare countries only inside an instance; outside one
                // they count as enemies.
                if ((this.inDup) && (this.curDupData != null))
                {
                    var sd = this.mainPlayerData;
                    var bi = target.userData;
                    return (bi.parentfield.country != sd.mapData.parentfield.country);
                }
                else return true;
            }
        }

        /// <summary>
        /// Self and players not in the repository are never enemies; otherwise GameScene's PK rules
        /// decide. userData must be set, since its temp id is read directly.
        /// </summary>
        public bool isEnemyUser(uint id)
        {
            var sd = mainPlayerData;
            var di = sd.userData;
            var bi = this.getUser(id);

            if ((id == di.dwUserTempID) || (bi == null))
            {
                return false;
            }
            var result = GameScene.Instance.GetIsEnemyByPk(id);
            return result;
        }

        public bool isFriendNpc(uint id)
        {
            return false;
        }

        /// <summary>
        /// Plain negation, so an unknown id counts as a friend here; canAttackUser rejects a
        /// missing target before it reaches this.
        /// </summary>
        public bool isFriendUser(uint id)
        {
            return !this.isEnemyUser(id);
        }


        #endregion

        public bool blockScene { get; set; }

        public int curDupNpc { get; set; }

        uint _curTeamDup = 0;

        public uint curTeamDup
        {
            get
            {
                return _curTeamDup;
            }
            set
            {
                _curTeamDup = value;
            }
        }

        public int aiType { get; set; }
        #region ITEM

        /// <summary>
        /// _itemDict holds every item by its unique qwThisID; _itemPosDict maps location, then slot
        /// position, to the item.
        /// </summary>
        Dictionary<uint, ItemInfo> _itemDict = new Dictionary<uint, ItemInfo>();
        Dictionary<uint, Dictionary<uint, ItemInfo>> _itemPosDict = new Dictionary<uint, Dictionary<uint, ItemInfo>>();

        /// <summary>
        /// _itemCDDict groups items sharing a cooldown type; _drugDict holds package items of
        /// category 1 grouped by kind, each list in descending cfg.id order.
        /// </summary>
        Dictionary<int, List<ItemInfo>> _itemCDDict = new Dictionary<int, List<ItemInfo>>();
        Dictionary<int, List<ItemInfo>> _drugDict = new Dictionary<int, List<ItemInfo>>();

        public ItemInfo getItem(uint id)
        {
            if (_itemDict.ContainsKey(id))
            {
                return _itemDict[id];
            }
            return null;
        }

        /// <summary>
        /// Scans only the entries under location key 1 and returns the first whose config id
        /// matches; dictionary order decides which one when several match.
        /// </summary>
        public ItemInfo getItemByObjId(int id)
        {
            if (_itemPosDict.ContainsKey(1))
            {
                Dictionary<uint, ItemInfo> packageItems = _itemPosDict[1];
                foreach (ItemInfo item in packageItems.Values)
                {
                    if (item.cfg.id == id)
                    {
                        return item;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Same scan, but collects every match; gives an empty list, never null.
        /// </summary>
        public List<ItemInfo> getItemsByObjId(int id)
        {
            List<ItemInfo> ret = new List<ItemInfo>();
            if (_itemPosDict.ContainsKey(1))
            {
                Dictionary<uint, ItemInfo> packageItems = _itemPosDict[1];
                foreach (ItemInfo item in packageItems.Values)
                {
                    if (item.cfg.id == id)
                    {
                        ret.Add(item);
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Updates every index for the item. The slot map for a location is created on first use,
        /// and a repeat add replaces the item in _itemDict and in its slot.
        /// </summary>
        public void addItem(ItemInfo item)
        {
            bool b = _itemDict.ContainsKey(item.obj.qwThisID);
            _itemDict[item.obj.qwThisID] = item;

            Dictionary<uint, ItemInfo> singlePosMap;
            if (!_itemPosDict.TryGetValue(item.obj.pos.dwLocation, out singlePosMap))
            {
                _itemPosDict[item.obj.pos.dwLocation] = new Dictionary<uint, ItemInfo>();
            }
            _itemPosDict[item.obj.pos.dwLocation][item.obj.pos.pos] = item;

            // Items with a cooldown type are appended to that type's list on every add.
            if (item.cfg != null && item.cfg.cdtype > 0)
            {
                List<ItemInfo> itemCDForOne;
                if (!_itemCDDict.TryGetValue((int)item.cfg.cdtype, out itemCDForOne))
                {
                    _itemCDDict[(int)item.cfg.cdtype] = new List<ItemInfo>();
                }
                _itemCDDict[(int)item.cfg.cdtype].Add(item);
            }

            //drug list
            if (item.obj.pos.dwLocation == (uint)EBag.EBAG_PACKAGE && item.cfg.cat == 1)
            {
                if (!_drugDict.ContainsKey((int)item.cfg.kind))
                {
                    _drugDict[(int)item.cfg.kind] = new List<ItemInfo>();
                    _drugDict[(int)item.cfg.kind].Add(item);
                }
                else
                {
                    List<ItemInfo> lst = _drugDict[(int)item.cfg.kind];
                    bool inserted = true;
                    // Walk the list: an entry with the same qwThisID is replaced in place;
                    // otherwise the item goes before the first entry with a smaller config id, or
                    // at the end. Example: ids [30,20,10] and a new 25 stops at index 1, giving
                    // [30,25,20,10].
                    for (int i = 0; i < lst.Count;++i)
                    {
                        ItemInfo cmp = lst[i];
                        if (cmp.obj.qwThisID == item.obj.qwThisID)
                        {
                            lst[i] = item;
                            inserted = false;
                            break;
                        }
                        else if (cmp.cfg.id < item.cfg.id)
                        {
                            lst.Insert(i,item);
                            inserted = false;
                            break;
                        }
                    }
                    if (inserted)
                    {
                        lst.Add(item);
                    }
                }
            }

        }

        /// <summary>
        /// Unknown ids are ignored. The item leaves the slot map, the main index and its cooldown
        /// list, then location-specific work runs before the generic removal events.
        /// </summary>
        public void removeItem(uint id)
        {
            ItemInfo item;
            _itemDict.TryGetValue(id, out item);
            if (item != null)
            {
                _itemPosDict[item.obj.pos.dwLocation].Remove(item.obj.pos.pos);
                _itemDict.Remove(id);

                if (item.cfg.cdtype > 0 && null != _itemCDDict[(int)item.cfg.cdtype])
                {
                    List<ItemInfo> itemCDForOne = _itemCDDict[(int)item.cfg.cdtype];
                    var index = itemCDForOne.IndexOf(item);
                    itemCDForOne.Remove(item);
                }

                switch (item.obj.pos.dwLocation)
                {
                    case (uint)EBag.EBAG_PACKAGE:
                        // Only removals from the package recompute the full flag.
                        checkPackageFull();
                        break;
                    case (uint)EBag.EBAG_STORE_HOME_PACKAGE:
                        break;
                    case (uint)EBag.EBAG_FRIENDS_PACKAGE:
                        EventDispatcher.DispatchEvent("shizhuang_remove", item);
                        break;
                    case (uint)EBag.EBAG_FRIENDS_TGT_PACKAGE:
                        EventDispatcher.DispatchEvent("shizhuang_remove_tgt", item);
                        break;
                    case (uint)EBag.EBAG_EQUIPMENT:
                        EventDispatcher.DispatchEvent("item.equipt.remove", item);
                        break;
                    case (uint)EBag.EBAG_STORE_PACKAGE_1:
                    case (uint)EBag.EBAG_STORE_PACKAGE_2:
                        break;
                }

                // The drug list for the item's kind is searched on every removal and matched by
                // qwThisID, so items that never entered it are simply not found.
                List<ItemInfo> drugs = null;
                if (_drugDict.ContainsKey((int)item.cfg.kind))
                {
                    drugs = _drugDict[(int)item.cfg.kind];
                }
                if (drugs != null)
                {
                    for (int i = 0; i < drugs.Count; ++i)
                    {
                        if (drugs[i].obj.qwThisID == item.obj.qwThisID)
                        {
                            drugs.RemoveAt(i);
                            break;
                        }
                    }
                }
                // Sent for every removed item after all indexes are updated, so listeners already
                // see the new state.
                EventDispatcher.DispatchEvent("item.remove", item);
                EventDispatcher.DispatchEvent("item.package.update", item);
            }
        }

        /// <summary>
        /// remain is bag size minus occupied package slots, and zero or less marks the bag full.
        /// Example: packSize 40 with 40 slots used gives 0, full; with 33 used gives 7. The package
        /// slot map exists here because this runs right after a package item left it.
        /// </summary>
        private void checkPackageFull()
        {
            int remain = (int)this._mainPlayerData.userData.packSize - this._itemPosDict[(uint)EBag.EBAG_PACKAGE].Count;
            this._mainPlayerData.isPackageFull = remain <= 0;
			if (_prevRemain != remain)
			{
				// _prevRemain only takes values of at least NOTIFY_PACKAGE_FULL_NUM; a drop to 5
				// leaves it at its previous value.
				if (remain >= NOTIFY_PACKAGE_FULL_NUM)
				{
					_prevRemain = remain;
				}
			}
		}

		private int _prevRemain = -1;
		private const int NOTIFY_PACKAGE_FULL_NUM = 7;

        /// <summary>
        /// A null config or missing userData fails; otherwise the player's level must reach
        /// needlevel, and occupy must be 0 or equal to the player's.
        /// </summary>
        public bool canUseObj(ItemConfig item)
        {
            return item != null && mainPlayerData.userData != null
                && item.needlevel <= mainPlayerData.userData.level
                && (item.occupy == 0 || (item.occupy == mainPlayerData.userData.occupy));

        }

        #endregion

        #region ServerTime

        int _serverStartTm;
        uint _serverTime;
        /// <summary>
        /// Stores the server's second count with the local millisecond clock at that moment; both
        /// time getters extrapolate from this pair.
        /// </summary>
        public void setServerTime(uint secTime)
        {
            _serverTime = secTime;
            _serverStartTm = TimerManager.getCurrentTime();
        }

		/// <summary>
		/// Adds whole seconds elapsed since the sync, truncated: server time 1000 and 2500 ms
		/// elapsed give 1002.
		/// </summary>
		public uint GetServerTimeSec() {
            uint service_cur_time = _serverTime + (uint)((TimerManager.getCurrentTime() - _serverStartTm)/1000);
			return service_cur_time;
		}

        public DateTime getServerTime()
        {
            long totalSec = _serverTime + ((TimerManager.getCurrentTime() - _serverStartTm) / 1000);
            // This intermediate value is never returned; the result below is built from the
            // synced server second plus the time elapsed since setServerTime.
            DateTime date = new DateTime(totalSec * 1000);

            // The Unix epoch is passed through the local time zone, so the returned DateTime is
            // local time.
            System.DateTime dt = System.TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
            // Appending seven zeros multiplies the seconds by 10^7, the number of 100-ns ticks per
            // second, so totalSec 5 becomes a 5-second TimeSpan added to that epoch.
            long lTime = long.Parse(totalSec + "0000000");
            TimeSpan toNow = new TimeSpan(lTime);
            System.DateTime date3 = dt.Add(toNow);
            return date3;
        }

        #endregion ServerTime

        #region HandleItem
        public PlayerAIData jumpToDoAI { get; set; }
        #endregion

        /// <summary>
        /// Overwrites by dwMapObjectTempID; resetMapData empties this store, resetAllData does not.
        /// </summary>
        public void addDropItemStatus(t_MapObjectData data)
        {
            _dropItemStatus[data.dwMapObjectTempID] = data;
        }

        public t_MapObjectData getDropItemStatus(uint id)
        {
            if (_dropItemStatus.ContainsKey(id))
                return _dropItemStatus[id];

            return null;
        }

        public bool removeDropItemStatus(uint id)
        {
            if (_dropItemStatus.ContainsKey(id))
            {
                _dropItemStatus.Remove(id);
                return true;
            }

            return false;
        }

        /// <summary>
        /// A flag of its own, set and read only through these two methods and left alone by both
        /// reset methods.
        /// </summary>
        public void setPreMapReady(bool value)
        {
            _preMapReady = value;
        }

        public bool getPreMapReady()
        {
            return _preMapReady;
        }

        bool _preMapReady = false;

        /// <summary>
        /// Returns the live list for that kind, or null when nothing of that kind was stored.
        /// </summary>
        public List<ItemInfo> getDrug(int kind)
        {
            List<ItemInfo> lst;
            _drugDict.TryGetValue(kind, out lst);
            return lst;
        }

        /// <summary>
        /// type is 1-based: type 1 reads moneys[0]. Example: moneys[0] = 500 with num 300 gives
        /// true, with num 600 gives false.
        /// </summary>
        public bool checkMoney(int type, int num)
        {
            if (mainPlayerData.userData == null)
                return false;
            uint outTypeNum = mainPlayerData.userData.moneys[type - 1];
            return (outTypeNum >= num) ? true : false;
        }
        public bool isMainTask { get; set; }

		public bool isShenBing{ get;set;}

		public bool isShowAutoItem{ get;set;}

		#region 设置玉玺
		public ProtoCmd.stMobileChargeBeginReturnUserCmd curMobileChargeBeginReturnUserCmd { get; set; }
		#endregion
		public bool firstloing { get; set; }
		#region schedule
		/// <summary>
		/// Real time since startup, which Time.timeScale does not slow or pause.
		/// </summary>
		float getNowTime()
		{
			return Time.realtimeSinceStartup;
		}
		#endregion

        public bool levelLoadOnly;
        public string level2Load = string.Empty;

        /// <summary>
        /// Stores the level name and mode for whichever code later reads level2Load and
        /// levelLoadOnly.
        /// </summary>
        public void SetLoadLevel(string n, bool isOnly)
        {
            level2Load = n;
            levelLoadOnly = isOnly;
        }
        #endregion READY
    }
}
