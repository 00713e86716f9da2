/*
 * Turns effect requests into pooled scene objects and attaches them to roles, points or flights.
 * Each Add method resolves the real asset name, builds a SceneFxData, stores it as curFxData and
 * asks SceneObjectPool to spawn the bundle; a non-negative spawn id keys the record in fxDict.
 * When the pool calls OnLoadFx, CheckPlayFx looks the record up, and PlayFx counts the effect,
 * sets its pooled lifetime and hands it to the Play method for its type. Names that do not resolve
 * are queued with SilentDownloadMgr when their bundle is not stored locally.
 */
using UnityEngine;
using System.Collections.Generic;
using mitevex.scene.view;
using mitevex.res;
using mitevex.game;
using Config2;

namespace mitevex.manager
{
    public class SceneFxManager
    {

        static SceneFxManager _instance = null;

        /// <summary>
        /// Records waiting for their spawned object, keyed by spawn id; CheckPlayFx removes each
        /// one as it is played.
        /// </summary>
        Dictionary<uint, SceneFxData> fxDict = new Dictionary<uint, SceneFxData>();
        Dictionary<uint, SceneFxData> fxDict2 = new Dictionary<uint, SceneFxData>();

        /// <summary>
        /// Idle fly carriers: RecoverFlyFx adds them, GetFlyFx takes them out, and DelAllFlyFx
        /// destroys them.
        /// </summary>
        private List<GameObject> flyFxList;

        /// <summary>
        /// Newest record from any Add method. CheckPlayFx plays it when the load callback carries a
        /// negative id, so it is whichever request was made last by the time the callback runs.
        /// </summary>
        SceneFxData curFxData = null;

        /// <summary>
        /// Created on first read and never replaced, so every caller shares the same dictionaries,
        /// counter and carrier list.
        /// </summary>
        public static SceneFxManager Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new SceneFxManager();
                return _instance;
            }
        }

        /// <summary>
        /// Uses the unresolved name for the bundle path, since no real asset name exists for it.
        /// </summary>
        private void AddFx2FirstLoad(string fxName)
        {
            string bundleName = GetAssetBundleName(fxName);
            CheckFirstLoad(bundleName);
        }

        public void AddRoleFx(uint tempId, string fxName, float t)
        {
            // An empty resolved name stops the request after CheckFirstLoad, so nothing is spawned
            // or shown for this call.
            string assetName = DefaultModelMgr.GetRealModelName(fxName, (int)ModelType.fx);
            if (string.IsNullOrEmpty(assetName))
            {
                AddFx2FirstLoad(fxName);
                return;
            }
            SceneFxData data = new SceneFxData();
            data.type = SceneFxData.ROLE;
            data.fromId = tempId;
            data.assetName = assetName;
            data.time = t;
            curFxData = data;
            string assetBundleName = GetAssetBundleName(assetName);
            // A non-negative id is the key CheckPlayFx later uses to find this record; a negative
            // id leaves the lookup to curFxData.
            double id = SceneObjectPool.Instance.Spawn(assetBundleName, assetName, OnLoadFx);
            if (id >= 0)
            {
                Add2Dict((uint)id, data);
            }
        }

        /// <summary>
        /// Same steps as AddRoleFx with code HURT; PlayHurtFx binds the object through
        /// BindHitSkillFx.
        /// </summary>
        public void AddHurtFx(uint tempId, string fxName, float t)
        {
            string assetName = DefaultModelMgr.GetRealModelName(fxName, (int)ModelType.fx);
            if (string.IsNullOrEmpty(assetName))
            {
                AddFx2FirstLoad(fxName);
                return;
            }
            SceneFxData data = new SceneFxData();
            data.type = SceneFxData.HURT;
            data.fromId = tempId;
            data.assetName = assetName;
            data.time = t;
            curFxData = data;
            string assetBundleName = GetAssetBundleName(assetName);
            double id = SceneObjectPool.Instance.Spawn(assetBundleName, assetName, OnLoadFx);
            if (id >= 0)
            {
                Add2Dict((uint)id, data);
            }
        }

        /// <summary>
        /// Same steps with code XP; the object binds through BindSkillOnXpBind.
        /// </summary>
        public void AddXpFx(uint tempId, string fxName, float t)
        {
            string assetName = DefaultModelMgr.GetRealModelName(fxName, (int)ModelType.fx);
            if (string.IsNullOrEmpty(assetName))
            {
                AddFx2FirstLoad(fxName);
                return;
            }
            SceneFxData data = new SceneFxData();
            data.type = SceneFxData.XP;
            data.fromId = tempId;
            data.assetName = assetName;
            data.time = t;
            curFxData = data;
            string assetBundleName = GetAssetBundleName(assetName);
            double id = SceneObjectPool.Instance.Spawn(assetBundleName, assetName, OnLoadFx);
            if (id >= 0)
            {
                Add2Dict((uint)id, data);
            }
        }

        /// <summary>
        /// Same steps with code POS; the object binds through BindSkillOnPos.
        /// </summary>
        public void AddPosFx(uint tempId, string fxName, float t)
        {
            string assetName = DefaultModelMgr.GetRealModelName(fxName, (int)ModelType.fx);
            if (string.IsNullOrEmpty(assetName))
            {
                AddFx2FirstLoad(fxName);
                return;
            }
            SceneFxData data = new SceneFxData();
            data.type = SceneFxData.POS;
            data.fromId = tempId;
            data.assetName = assetName;
            data.time = t;
            curFxData = data;
            string assetBundleName = GetAssetBundleName(assetName);
            double id = SceneObjectPool.Instance.Spawn(assetBundleName, assetName, OnLoadFx);
            if (id >= 0)
            {
                Add2Dict((uint)id, data);
            }
        }

        /// <summary>
        /// Same steps with code WHOLE_BODY. A time of zero or less keeps the object without a timer
        /// until RemoveWholeBodyFx or a newer saved effect on the same role replaces it.
        /// </summary>
        public void AddWholeBodyFx(uint tempId, string fxName, float t)
        {
            string assetName = DefaultModelMgr.GetRealModelName(fxName, (int)ModelType.fx);
            if (string.IsNullOrEmpty(assetName))
            {
                AddFx2FirstLoad(fxName);
                return;
            }
            SceneFxData data = new SceneFxData();
            data.type = SceneFxData.WHOLE_BODY;
            data.fromId = tempId;
            data.assetName = assetName;
            data.time = t;
            curFxData = data;
            string assetBundleName = GetAssetBundleName(assetName);
            double id = SceneObjectPool.Instance.Spawn(assetBundleName, assetName, OnLoadFx);
            if (id >= 0)
            {
                Add2Dict((uint)id, data);
            }
        }

        public void AddHurtPosFx(uint tempId, string fxName, float t, SkillShowData showData = null)
        {
            string assetName = DefaultModelMgr.GetRealModelName(fxName, (int)ModelType.fx);
            if (string.IsNullOrEmpty(assetName))
            {
                AddFx2FirstLoad(fxName);
                return;
            }
            SceneFxData data = new SceneFxData();
            data.type = SceneFxData.HURT_POS;
            data.fromId = tempId;
            data.assetName = assetName;
            data.time = t;

            // A target point from showData becomes data.pos, with xDes as x and yDes as z; y is
            // set later from the main player's height in PlayHurtPosFx.
            if(showData != null && showData.hasAktPos == true)
            {
                data.pos = new UnityEngine.Vector3(showData.xDes, 0, showData.yDes);
                data.hasAtkPos = true;
            }
            else
            {
                data.hasAtkPos = false;
            }

            curFxData = data;
            string assetBundleName = GetAssetBundleName(assetName);
            double id = SceneObjectPool.Instance.Spawn(assetBundleName, assetName, OnLoadFx);
            if (id >= 0)
            {
                Add2Dict((uint)id, data);
            }
        }

        /// <summary>
        /// data.time reaches FlyEffectCtrl.StartFly as the speed, where zero becomes 30. Fly
        /// objects get no pool timer.
        /// </summary>
        public void AddFlyFx(uint fromTempId, uint toTempId, string fxName, float t)
        {
            string assetName = DefaultModelMgr.GetRealModelName(fxName, (int)ModelType.fx);
            if (string.IsNullOrEmpty(assetName))
            {
                AddFx2FirstLoad(fxName);
                return;
            }
            SceneFxData data = new SceneFxData();
            data.type = SceneFxData.FLY;
            data.fromId = fromTempId;
            data.toId = toTempId;
            data.assetName = assetName;
            data.time = t;
            curFxData = data;
            string assetBundleName = GetAssetBundleName(assetName);
            double id = SceneObjectPool.Instance.Spawn(assetBundleName, assetName, OnLoadFx);
            if (id >= 0)
            {
                Add2Dict((uint)id, data);
            }
        }

        /// <summary>
        /// Uses a world position instead of a role, so fromId keeps its default 0 and PlayCurPosFx
        /// only places the object.
        /// </summary>
        public void AddCurPosFx(Vector3 pos, string fxName, float t)
        {
            string assetName = DefaultModelMgr.GetRealModelName(fxName, (int)ModelType.fx);
            if (string.IsNullOrEmpty(assetName))
            {
                AddFx2FirstLoad(fxName);
                return;
            }
            SceneFxData data = new SceneFxData();
            data.type = SceneFxData.CUR_POS;
            data.assetName = assetName;
            data.time = t;
            data.pos = pos;
            curFxData = data;
            string assetBundleName = GetAssetBundleName(assetName);
            uint id = (uint)SceneObjectPool.Instance.Spawn(assetBundleName, assetName, OnLoadFx);
            fxDict2[id] = data;
            if (id >= 0)
            {
                Add2Dict(id, data);
            }
        }

        /// <summary>
        /// Same steps with code WEAPON; the object binds through BindSkillOnWeaponEffect while the
        /// role is shown.
        /// </summary>
        public void AddWeaponFx(uint tempId, string fxName, float t)
        {
            string assetName = DefaultModelMgr.GetRealModelName(fxName, (int)ModelType.fx);
            if (string.IsNullOrEmpty(assetName))
            {
                AddFx2FirstLoad(fxName);
                return;
            }
            SceneFxData data = new SceneFxData();
            data.type = SceneFxData.WEAPON;
            data.fromId = tempId;
            data.assetName = assetName;
            data.time = t;
            curFxData = data;
            string assetBundleName = GetAssetBundleName(assetName);
            double id = SceneObjectPool.Instance.Spawn(assetBundleName, assetName, OnLoadFx);
            if (id >= 0)
            {
                Add2Dict((uint)id, data);
            }
        }

        /// <summary>
        /// The indexer overwrites an existing entry with the same id instead of throwing.
        /// </summary>
        private void Add2Dict(uint id, SceneFxData data)
        {
            fxDict[id] = data;
        }
        /// <summary>
        /// Queues the bundle only when AssetLoader2 reports that it is not stored locally.
        /// </summary>
        private void CheckFirstLoad(string assetBundleName)
        {
            bool isInLocal = AssetLoader2.Instance.CheckAssetInLocal(assetBundleName);
            if(!isInLocal)
            {
                SilentDownloadMgr.Instance.Add2FirstList(assetBundleName);
            }
        }

        /// <summary>
        /// Load callback from SceneObjectPool.Spawn: param[0] holds the asset name and param[1]
        /// holds the spawn id boxed as a double.
        /// </summary>
        private void OnLoadFx(GameObject go, object[] param)
        {
            if (go == null)
                return;
            // worldPositionStays is false, so the object keeps its prefab local transform under
            // the shared root.
            go.transform.SetParent(GetSceneFxRoot().transform, false);
            go.SetActive(true);
            go.layer = 25;
            string assetName = param[0] as string;
            // Unboxing with (double) needs the boxed value to be a double; any other numeric type
            // throws InvalidCastException.
            double id = (double)param[1];
            CheckPlayFx(id, go);
        }

        private void CheckPlayFx(double id, GameObject go)
        {
            if(go == null)
            {
                return;
            }
            if (id < 0 && curFxData != null)
            {
                PlayFx(curFxData, go);
                return;
            }
            // With no waiting records there is nothing to play, so the object goes back to the
            // pool.
            if(fxDict == null || fxDict.Count == 0)
            {
                SceneObjectPool.Instance.Despawn(go);
                return;
            }
            // Removing the entry means each spawn id plays once. An id with no entry makes the
            // indexer throw KeyNotFoundException.
            SceneFxData data = fxDict[(uint)id];
            fxDict.Remove((uint)id);
            PlayFx(data, go);
        }

        /// <summary>
        /// Running count of effects from other known users: PlayFx raises it, RemoveEffectCount
        /// lowers it and ResetEffectCount sets it to zero.
        /// </summary>
        public int effectCount = 0;

        public void AddEffectCount()
        {
            effectCount++;
        }
        public void RemoveEffectCount()
        {
            effectCount--;
            // Clamped so that an extra removal at 0 leaves 0 rather than -1.
            if(effectCount < 0)
            {
                effectCount = 0;
            }
        }
        public void ResetEffectCount()
        {
            effectCount = 0;
        }

        private void PlayFx(SceneFxData data, GameObject go)
        {
            //给场景特效增加个数
            bool noCount = false;
            bool isMainUser = false;
            // noCount ends up true when the source id is not a known user or is the local player.
            // For example, another user's effect adds 1 to effectCount, while the player's own
            // effect adds nothing.
            if (DataRepository.Instance.getUser(data.fromId) == null)
            {
                noCount = true;
            }
            isMainUser = DataRepository.Instance.isSelf(data.fromId);
            if (!noCount)
            {
                noCount = DataRepository.Instance.isSelf(data.fromId);
            }
            if(!noCount)
            {
                AddEffectCount();
            }

            // Fly effects skip the pool timer; FlyEffectCtrl.Dispose despawns their object when
            // the flight ends.
            if (data.type != SceneFxData.FLY)
            {
                ScenePoolObject spo = go.GetComponent<ScenePoolObject>();
                if (spo != null)
                {
                    spo.isEffect = true;
                    spo.isMainUser = isMainUser;
                    spo.noCount = noCount;
                    // A whole-body effect with time 0 or less gets no timer; PlayWholeBodyFx saves
                    // it for RemoveWholeBodyFx instead.
                    if(data.type == SceneFxData.WHOLE_BODY && data.time <= 0)
                    {

                    }
                    else
                    {
                        spo.WaitForDispose(data.time);
                    }
                    if(data.type != SceneFxData.HURT_POS)
                    {
                        spo.owner = data.fromId;
                    }
                }
            }

            // Each branch places the object or returns it to the pool, and an unknown type code is
            // despawned at once.
            switch (data.type)
            {
                case SceneFxData.ROLE:
                    PlayRoleFx(data.fromId, go);
                    break;
                case SceneFxData.HURT:
                    PlayHurtFx(data.fromId, go);
                    break;
                case SceneFxData.XP:
                    PlayXPFx(data.fromId, go);
                    break;
                case SceneFxData.POS:
                    PlayPosFx(data.fromId, go);
                    break;
                case SceneFxData.HURT_POS:
                    PlayHurtPosFx(data.fromId, go, data);
                    break;
                case SceneFxData.FLY:
                    PlayFlyFx(data.fromId, data.toId, go, data.time);
                    break;
                case SceneFxData.CUR_POS:
                    PlayCurPosFx(data.pos, go, data.time);
                    break;
                case SceneFxData.WEAPON:
                    PlayWeaponFx(data.fromId, go);
                    break;
                case SceneFxData.WHOLE_BODY:
                    PlayWholeBodyFx(data.fromId, go, data.time <= 0);
                    break;
                default:
                    SceneObjectPool.Instance.Despawn(go);
                    break;
            }
        }

        /// <summary>
        /// The role, hurt, XP, position and weapon handlers share one rule: a missing role, or one
        /// with show false, sends the object back to the pool.
        /// </summary>
        private void PlayRoleFx(uint tempId, GameObject go)
        {
            Role role = GetRoleByTempId(tempId);
            if (role != null && role.show)
            {
                role.BindSkillOnBody(go);
            }
            else
            {
                SceneObjectPool.Instance.Despawn(go);
            }
        }

        private void PlayHurtFx(uint tempId, GameObject go)
        {
            Role role = GetRoleByTempId(tempId);
            if (role != null && role.show)
            {
                role.BindHitSkillFx(go);
            }
            else
            {
                SceneObjectPool.Instance.Despawn(go);
            }
        }

        private void PlayXPFx(uint tempId, GameObject go)
        {
            Role role = GetRoleByTempId(tempId);
            if (role != null && role.show)
            {
                role.BindSkillOnXpBind(go);
            }
            else
            {
                SceneObjectPool.Instance.Despawn(go);
            }
        }

        private void PlayPosFx(uint tempId, GameObject go)
        {
            Role role = GetRoleByTempId(tempId);
            if (role != null && role.show)
            {
                role.BindSkillOnPos(go);
            }
            else
            {
                SceneObjectPool.Instance.Despawn(go);
            }
        }

        /// <summary>
        /// Saved whole-body effects, at most one per role id; the dictionary is created on first
        /// use.
        /// </summary>
        private Dictionary<uint, GameObject> wholeBodyDict = null;
        private void PlayWholeBodyFx(uint tempId, GameObject go, bool isSave)
        {
            if(wholeBodyDict == null)
            {
                wholeBodyDict = new Dictionary<uint, GameObject>();
            }
            Role role = GetRoleByTempId(tempId);
            if (role != null)
            {
                // Any earlier saved effect for the role is despawned first, so Add cannot meet a
                // duplicate key.
                if(isSave)
                {
                    RemoveWholeBodyFx(tempId);
                    wholeBodyDict.Add(tempId, go);
                }
                // The object is bound the same way whether it is saved or timed. With no role it
                // is despawned even when isSave is true.
                role.BindSkillOnPos(go);
            }
            else
            {
                SceneObjectPool.Instance.Despawn(go);
            }
        }

        /// <summary>
        /// Despawns and forgets a role's saved whole-body effect; an id with no saved effect does
        /// nothing.
        /// </summary>
        public void RemoveWholeBodyFx(uint tempId)
        {
            if (wholeBodyDict == null)
            {
                wholeBodyDict = new Dictionary<uint, GameObject>();
            }
            if(wholeBodyDict.ContainsKey(tempId) == true)
            {
                SceneObjectPool.Instance.Despawn(wholeBodyDict[tempId]);
                wholeBodyDict.Remove(tempId);
            }
        }

        private void PlayHurtPosFx(uint tempId, GameObject go, SceneFxData data)
        {
            bool result = false;
            // Order of preference: the attack point first, then the role's body through
            // BindSkillOnPos, then despawn.
            if(data.hasAtkPos)
            {
                Transform trans = go.transform;
                UnityEngine.Vector3 pos = GameScene.Instance.getMainPlayer().trans.position;

                // The point from AddHurtPosFx has y set to 0, so the main player's current height
                // is used instead; data.pos itself is changed.
                data.pos.y = pos.y;
                trans.position = data.pos;
                result = true;
            }
            if(result == false)
            {
                Role role = GetRoleByTempId(tempId);
                if (role != null)
                {
                    role.BindSkillOnPos(go);
                    result = true;
                }
            }
            if (result == false)
            {
                SceneObjectPool.Instance.Despawn(go);
            }
        }

        private void PlayFlyFx(uint fromId, uint toId, GameObject go, float t)
        {
            Role fromRole = GetRoleByTempId(fromId);
            Role toRole = GetRoleByTempId(toId);
            // The source role needs flyingBind or hitBind to give a start point; otherwise the
            // object is despawned.
            if (fromRole == null || (fromRole.flyingBind == null && fromRole.hitBind == null))
            {
                SceneObjectPool.Instance.Despawn(go);
            }
            else
            {
                // With a target that has hitBind, the carrier flies to that point and gets a
                // SkillShowData naming the attacker and the defender.
                if (toRole != null && toRole.hitBind != null)
                {
                    Vector3 sPos = UnityEngine.Vector3.zero;
                    if (fromRole.flyingBind != null)
                    {
                        sPos = fromRole.flyingBind.position;
                    }
                    else if (fromRole.hitBind != null)
                    {
                        sPos = fromRole.hitBind.position;
                    }

                    // Carriers are reused, so FlyEffectCtrl is added only when a carrier has none
                    // yet.
                    GameObject flyFx = GetFlyFx();
                    FlyEffectCtrl ctrl = flyFx.GetComponent<FlyEffectCtrl>();
                    if(ctrl == null)
                    {
                        ctrl = flyFx.AddComponent<FlyEffectCtrl>();
                    }
                    bool isMainUser = DataRepository.Instance.isSelf(fromId);
                    ctrl.isMainUser = isMainUser;
                    SkillShowData d = new SkillShowData();
                    d.attackerId = fromId;
                    d.defencerId = toId;
                    ctrl.showData = d;
                    ctrl.StartFly(go, sPos, toRole.hitBind.position, t);
                }
                else
                {
                    Transform sTrans = fromRole.transform;

                    Vector3 sPos;
                    if (fromRole.flyingBind != null)
                    {
                        sPos = fromRole.flyingBind.position;
                    }
                    else
                    {
                        sPos = fromRole.hitBind.position;
                    }
                    // Without a target, the end point is 10 units ahead along the role's facing.
                    // For example, a role at (0,0,0) facing +z gives (0,0,10), raised to
                    // flyingBind's height when flyingBind exists.
                    Vector3 ePos = fromRole.transform.position + sTrans.forward * 10;
                    if (fromRole.flyingBind)
                        ePos.y = fromRole.flyingBind.transform.position.y;

                    GameObject flyFx = GetFlyFx();
                    FlyEffectCtrl ctrl = flyFx.GetComponent<FlyEffectCtrl>();
                    if (ctrl == null)
                    {
                        ctrl = flyFx.AddComponent<FlyEffectCtrl>();
                    }
                    ctrl.StartFly(go, sPos, ePos, t);
                }
            }
        }

        /// <summary>
        /// Only the position is set here; any lifetime comes from the timer PlayFx may have
        /// started.
        /// </summary>
        private void PlayCurPosFx(Vector3 pos, GameObject go, float t)
        {
            go.transform.position = pos;
        }

        private void PlayWeaponFx(uint tempId, GameObject go)
        {
            Role role = GetRoleByTempId(tempId);
            if (role != null && role.show == true)
            {
                role.BindSkillOnWeaponEffect(go);
            }
            else
            {
                SceneObjectPool.Instance.Despawn(go);
            }
        }

        /// <summary>
        /// Takes carriers from the front of the list and drops destroyed ones. When the loop finds
        /// no live carrier, a new empty "flyFx" object is made under the root.
        /// </summary>
        public GameObject GetFlyFx()
        {
            if (flyFxList != null && flyFxList.Count > 0)
            {
                for (int i = 0; i < flyFxList.Count; i++)
                {
                    GameObject go = flyFxList[0];
                    flyFxList.RemoveAt(0);
                    if (go != null)
                    {
                        go.transform.SetParent(GetSceneFxRoot().transform);
                        return go;
                    }
                }
            }
            GameObject newGo = new GameObject("flyFx");
            newGo.transform.SetParent(GetSceneFxRoot().transform);
            return newGo;
        }

        /// <summary>
        /// Called from FlyEffectCtrl.Dispose; the carrier keeps its FlyEffectCtrl, so GetFlyFx can
        /// reuse it.
        /// </summary>
        public void RecoverFlyFx(GameObject go)
        {
            if (flyFxList == null)
            {
                flyFxList = new List<GameObject>();
            }
            flyFxList.Add(go);
        }

        /// <summary>
        /// Destroys every idle carrier and drops the list. Carriers still in flight are not in the
        /// list and are left alone.
        /// </summary>
        public void DelAllFlyFx()
        {
            if(flyFxList == null || flyFxList.Count == 0)
            {
                return;
            }
            for(int i = 0; i < flyFxList.Count;i++)
            {
                if (flyFxList[i] != null)
                {
                    GameObject.Destroy(flyFxList[i]);
                }
            }
            flyFxList = null;
        }

        private string GetAssetBundleName(string assetName)
        {
            // For example, "Fire_Hit" gives "fx/fire_hit.unity3d".
            return "fx/" + assetName.ToLower() + ".unity3d";
        }

        private GameScene GetGameScene()
        {
            return GameScene.Instance;
        }

        GameObject fxRoot = null;
        /// <summary>
        /// Created on first need. Unity's null check also makes a new root after the old one is
        /// destroyed, for example on a scene load.
        /// </summary>
        private GameObject GetSceneFxRoot()
        {
            if(fxRoot == null)
            {
                fxRoot = new GameObject("SceneFxRoot");
            }
            return fxRoot;
        }

        /// <summary>
        /// Players are searched before bosses. An id found in neither gives null, which the callers
        /// treat as a missing role.
        /// </summary>
        public Role GetRoleByTempId(uint id)
        {
            Role role = null;
            role = GetGameScene().getPlayer(id);
            if(role != null)
                return role;

            role = GetGameScene().getBoss(id);
            if(role != null)
                return role;

            return null;
        }

        /// <summary>
        /// Preloads the self, skill and hit effect bundles named in the skill's config; an unknown
        /// skill id or an empty name is skipped.
        /// </summary>
        public void PreloadSkillEffect(int skillId)
        {
            SkillShowConfig config = ConfigAsset2.Instance.GetById<SkillShowConfig>(skillId);
            if(config == null)
            {
                return;
            }
            if(string.IsNullOrEmpty(config.selfEffectId) == false)
            {
                AssetLoader2.Instance.PreLoadRes("fx/" + config.selfEffectId + ".unity3d", config.selfEffectId);
            }
            if (string.IsNullOrEmpty(config.skillEffect) == false)
            {
                AssetLoader2.Instance.PreLoadRes("fx/" + config.skillEffect + ".unity3d", config.skillEffect);
            }
            if (string.IsNullOrEmpty(config.hitEffectId) == false)
            {
                AssetLoader2.Instance.PreLoadRes("fx/" + config.hitEffectId + ".unity3d", config.hitEffectId);
            }
        }
    }
}
