using ProtoCmd;
using System;
using System.Collections.Generic;
using mitevex.anim;
using mitevex.util;
using mitevex.view;
using mitevex.scene.ctrl;
using mitevex.scene.model;
using mitevex.game;
using mitevex.game.ai;
using mitevex.res;
using mitevex.manager;
using ConfigTools = mitevex.util.ConfigTools;

using Config2;
using Config2.configutil;

using UnityEngine;
using mitevex.game.model;

namespace mitevex.scene.view
{
	public class Player : Role
	{
		/// <summary>
		/// Signature of OnPlayFxCallback; OnPlayFx and OnAttack invoke it with the raw
		/// animation-event string before any parsing, death check or roleData check.
		/// </summary>
		public delegate void DelegateOnPlayFxCallback(String stringParameter);
		/// <summary>
		/// Signature of OnPlaySkill; OnPlayFx calls it, for the local player only, with the skill
		/// position and index parsed from the event string.
		/// </summary>
		public delegate void DelegateOnPlaySkill(int skillPos, int skillPosIndex);
		/// <summary>
		/// Parking parent for newly arrived parts: addHideBind parents them here, or under this
		/// player's own transform when hideRoot is null.
		/// </summary>
		public Transform hideRoot;
		/// <summary>
		/// The id fields record the model id most recently requested for each part; every on-load
		/// callback compares its loaded id against these and despawns the object on a mismatch, so
		/// only the newest request survives.
		/// </summary>
		public String weaponId1;
		public String weaponId2;
		public String wingid;
		public String wingBid;
		public String bodymat;
		public String cuilianid;
		public String horseid;
		public String fabaoid;
		public String guardid;
		public String bodyBId;
		/// <summary>
		/// Marks the locally controlled player; it gates x-ray materials, camera shake, skill
		/// sounds, attack commands, rolePos and the "_H" shader global.
		/// </summary>
		public bool isSelf;
		public bool isBoss;
		public bool isInScene;
		/// <summary>
		/// Live part instances. The set* methods replace them and dispose or despawn the previous
		/// instance when a different object arrives.
		/// </summary>
		public GameObject body;
		public GameObject weapon1;
		public GameObject weapon2;
		public GameObject bodyB;  //第2个骑乘人物身体
		public GameObject fabao;
		public GameObject guard;
		public GameObject wing;
		public GameObject wingB;  //坐骑系统-第2个骑乘人物翅膀
		public GameObject xpCam = null;
		public GameObject cuilianEffect = null;
        /// <summary>
        /// Backing field of horseBody; always write through the property so the head-info events
        /// and second-rider reseat in its setter run.
        /// </summary>
        private GameObject _horseBody;
		/// <summary>
		/// Cached RoleData of the current body, filled by ResetBind. OnAttack, OnPreFx and OnPlayFx
		/// return early while it is null, so no skill effect plays before a body has loaded.
		/// </summary>
		private RoleData roleData;
		private RiderData _riderData;
		private Transform wingBindTrans;
		private Transform wingBBindTrans;
		private Transform weapon1BindTrans;
		private Transform weapon2BindTrans;
		private Transform xpBindTrans;
		private GameObject shadow;
		/// <summary>
		/// Despite the note, it is written only for the local player, in UpdateMovePos and
		/// updateStatus; being static, it holds one position shared by every Player.
		/// </summary>
		public static Vector3 rolePos;//玩家位置,在模型set方法里设置
		public DelegateOnPlayFxCallback OnPlayFxCallback = null;
        public delegate void DelegateOnShakeCameraCallback(string id);
        public DelegateOnShakeCameraCallback OnShakeCameraCallback = null;
		private UnityEngine.Object xpCame; // 镜头特写特效
		private CameraCtrl cameraCtrl;
		private Animator xpCamAni = null;
		private GameObject xpLong; // 镜头特写中间放出来的长条
		private Animator xpLongAni = null;
		private CamShake camShake = null;
		/// <summary>
		/// Filled from AttackHelper at the end of OnPlayFx, then reused as the target when OnAttack
		/// or OnGrip plays the boss injury.
		/// </summary>
		private uint atkTargetID = 0;//技能目标UID
        /// <summary>
        /// Set by updateStatus when the body Animator's "zuoqi" flag turns false; OnStand then
        /// skips resetting "attack" once and clears the flag.
        /// </summary>
        private bool isDismounting = false;
        /// <summary>
        /// Set on the first updateStatus pass after death so the next pass also sets the "corpse"
        /// parameter; cleared on revival.
        /// </summary>
        private bool isCorpse = false;
        private bool delayAddBody = false;
        /// <summary>
        /// True when setBody swaps in a different body; it triggers updateWeaponWing to move the
        /// wing and weapons onto the new body's binds.
        /// </summary>
        private bool changeBody = false;
        private bool changeHorse = false;
        /// <summary>
        /// endXPSkill only tears down the close-up camera and long strip when this flag and isSelf
        /// are both true, and it clears the flag.
        /// </summary>
        private bool mXPSkillStart = false;
        public DelegateOnPlaySkill OnPlaySkill = null;
        /// <summary>
        /// Set by both PlaySkill overloads, consumed by onRun, which resets the "attack" parameter
        /// once if the player starts running.
        /// </summary>
        private bool playSkill = false;
        private int hpsliderpos = 20;
        #region 法宝

        /// <summary>
        /// Seconds per fabao orbit in fabaoStep: elapsed seconds are divided by this, so 7.5 s
        /// gives 1.5 turns, fraction 0.5, angle π.
        /// </summary>
        public const int FABAO_PRIOD_REVOLUTION = 5;// 法宝旋转周期，秒
        /// <summary>
        /// Id of the timer driving fabaoStep; fabaoStep deletes it and stores 0 once the fabao or
        /// body is gone, and toDestroy deletes it if non-zero.
        /// </summary>
        private uint fabaoStepTimer = 0; //法宝定时器
		/// <summary>
		/// Evaluates to (0, 2, -1): 1.8 * 1.5 - 0.7 = 2. setFabao hands it to SpringFollow, and
		/// updateFabao overwrites it with the caller's offset.
		/// </summary>
		private Vector3 fabaoRelativePostion = new Vector3(0.0f, 1.8f * 1.5f -0.7f, -1f);//法宝相对角色的位置
        private int _fabaoTime = 0; // 法宝启用时间
        /// <summary>
        /// Created lazily by showDujieEffect's spawn callback; hiding empties its children but
        /// keeps the root.
        /// </summary>
        private GameObject mObject_DuJieEffectRoot = null; // 渡劫光柱特效节点
        #endregion

        public GameObject horseBody
        {
            get
            {
                return _horseBody;
            }

            set
            {
                // On the main seat, the first time a horse arrives while the second rider's body
                // is already loaded, bodyB is reseated on rider index 1 through setBodyB and head
                // info is sent for the partner id. The return skips the generic head-info update
                // below.
                if (doubleRideState == 1 && bodyB != null && _horseBody == null && value != null)
                {
                    _horseBody = value;
                    setBodyB(bodyBId, bodyB);
                    PlayerData pd = DataRepository.Instance.getUser(id);
                    if (pd != null)
                    {
                        SendScenePlayerHeadInfoFollow(pd.mapData.parentfield.mutiRiderId);
                    }
                    return;
                }

                // Every other assignment, including null, stores the value and refreshes this
                // player's head info, except on the second seat.
                _horseBody = value;
                if (doubleRideState != 2)
                {
                    SendUpdateScenePlayerHeadInfo();
                }
            }
        }

        /// <summary>
        /// Exposes the body Animator that setBody stores in iuf; it is null until a body has
        /// loaded.
        /// </summary>
        public Animator BodyAnimator
        {
            get
            {
                return iuf;
            }
        }

        public Animator HorseAnimator
        {
            get
            {
                return horseAnim;
            }
        }

        public Animator WindAnimator
        {
            get
            {
                return windAnim;
            }
        }

        /// <summary>
        /// -1 means no basic attack is in progress. For the local player OnPlayFx sets it from the
        /// second field of a "pos,index" event and uses it to pick the basic skill; onRun and
        /// OnStand reset it to -1.
        /// </summary>
        private int _skillCommonAtkId = -1;//普通攻击类型 0：技能1；1：技能2

        public int skillCommonAtkId
        {
            set
            {
                _skillCommonAtkId = value;
            }

            get
            {
                return _skillCommonAtkId;
            }
        }

        #region interface
        protected bool onZuoqi = false;// 上坐骑。这个字段负责人物模型中模型的切换负责的动画状态切换
        /// <summary>
        /// Gate for replaceOverRenderShader; SetPlayerData switches it on.
        /// </summary>
        private bool mOverRender = false;
        /// <summary>
        /// Listener id for "REFRESH_NODE_EFFECT_SHOW"; -1 means not registered, and OnDestroy
        /// removes it only when it is 0 or more.
        /// </summary>
        private double refreshNodeEffectShowListen = -1;
		/// <summary>
		/// 动态刷新角色信息
		/// </summary>
		/// <param name="data"></param>
		public void SetPlayerData(t_MapUserData data)
		{
			// Only the temp user id is taken from the map data; the model itself is built by
			// updatePlayerModel.
			id = data.parentfield.dwUserTempID;
			OverRender = true;
		}

		
		/// <summary>
		/// Returns the cached RoleData, which stays null until ResetBind runs on a body that
		/// carries RoleData.
		/// </summary>
		public override RoleData getRoleData()
		{
			return roleData;
		}

		/// <summary>
		/// 这个是问了保障能最大化利用内存，做的一个假内存搬运法的开关
		/// </summary>
		public bool OverRender
		{
			get
			{
				return mOverRender;
			}
			set
			{
				mOverRender = value;
			}
		}

		/// <summary>
		/// 初始化每个部件的绑点
		/// </summary>
		protected override void Awake()
		{
			base.Awake();
			// The layer is set before any part exists so addHideBind, riderHorse and setLayer in
			// setBody apply it to every part.
			layer = 12;
            // The returned id is kept so OnDestroy and toDestroy can remove this exact listener.
            _canShowIndex = EventDispatcher.AddEventListener("UPDATA_SCENE_OBJECT_NEAR", this.canShow);
            // The camera shaker is cached here if a main camera exists; OnShake retries the lookup
            // later if it did not.
            if (camShake == null && Camera.main != null)
            {
                camShake = Camera.main.gameObject.GetComponent<CamShake>();
            }

            // The handler reapplies node-effect visibility to the horse and wing whenever the
            // quality setting broadcasts this event.
            refreshNodeEffectShowListen = EventDispatcher.AddEventListener("REFRESH_NODE_EFFECT_SHOW", OnModeEffectShowRefresh);
		}

		/// <summary>
		/// Resets every part id, reference and Animator to empty without destroying anything;
		/// RemoveParts calls it only after despawning the parts and cancelling pending loads.
		/// Assigning horseBody goes through its setter, so a head-info update may be sent.
		/// </summary>
		private void ClearPartsComponnetRef()
		{
			weaponId1 = string.Empty;
			weaponId2 = string.Empty;
			wingid = string.Empty;
			bodymat = string.Empty;
			cuilianid = string.Empty;
			bodyid = string.Empty;
			horseid = string.Empty;
			fabaoid = string.Empty;
			guardid = string.Empty;
            bodyBId = string.Empty;

			body = null;
			weapon1 = null;
			weapon2 = null;
            horseBody = null;
            bodyB = null;
			fabao = null;
			guard = null;
			wing = null;
			wingB = null;
			xpCam = null;
			cuilianEffect = null;
			riderData = null;
			shadow = null;
			iuf = null;
			horseAnim = null;
            windAnim = null;
            bodyBAnim = null;
		}
		private void Start()
        {      
		}

        /// <summary>
        /// Releases the weapons, fabao, wings, body and horse through destroyObject; the fields
        /// themselves keep their references.
        /// </summary>
        public void destory()
        {
            destroyObject(weapon1);
            destroyObject(weapon2);
            destroyObject(fabao);
            destroyObject(wing);
            destroyObject(wingB);
            destroyObject(body);
            destroyObject(horseBody);
        }

        /// <summary>
        /// Pooled objects are returned through their PoolGameObject.Dispose; anything without that
        /// component is destroyed outright.
        /// </summary>
        private void destroyObject(GameObject obj)
        {
            if (obj == null)
            {
                return;
            }

            mitevex.res.PoolGameObject poolobj = obj.GetComponent<mitevex.res.PoolGameObject>();
            if (poolobj != null)
            {
                poolobj.Dispose();
            }
            else
            {
                UnityEngine.Object.Destroy(obj);
            }
        }

		
		/// <summary>
		/// Cancels the delayed status retry and the guard and fabao first-load listeners, then
		/// marks the player disposed so that any load still in flight despawns its result instead
		/// of attaching it.
		/// </summary>
		protected override void OnDestroy()
		{
			base.OnDestroy();
			RemoveDelayUpdateStatus();

            RemoveGuardModelLoadListener();
            RemoveFabaoModelLoadListener();
			disposed = true;
			EventDispatcher.RemoveEventListener("UPDATA_SCENE_OBJECT_NEAR", this._canShowIndex);
            // Removal is skipped when the listener was never registered (id -1), and the id is
            // reset so a second pass does nothing.
            if (this.refreshNodeEffectShowListen >= 0)
            {
                EventDispatcher.RemoveEventListener("REFRESH_NODE_EFFECT_SHOW", this.refreshNodeEffectShowListen);
                this.refreshNodeEffectShowListen = -1;
            }
			ReleaseShowRes();
		}
		
		/// <summary>
		/// Dispatches on the runtime type of the change; any other data type is ignored.
		/// </summary>
		public override void onDataChange(object data)
		{
			if (data is PlayerData)
			{
				onPlayerDataChange(data as PlayerData);
			}
			else if (data is BossStatus)
			{
				onBossDataChange(data as BossStatus);
			}
		}
		
		private void onPlayerDataChange(PlayerData data)
		{
		}
		
		private void onBossDataChange(BossStatus data)
		{
		}
		
		public override void showStatusAnim(uint status, string effect)
		{
			base.showStatusAnim(status, effect);
		}
		
		public override void hideStatusAnim(uint status)
		{
			base.hideStatusAnim(status);
		}
		
		public override void DelayCallback(Callback cb)
		{
			// Whether the body has loaded is the condition handed to ConditionDelayCallback along
			// with the callback.
			ConditionDelayCallback(body != null, cb);
		}
		
		private void replaceOverRenderShader(GameObject go)
		{
			// Shader swapping happens only while OverRender is on, and then only for the local
			// player's objects.
			if (!OverRender)
			{
				return;
			}
			
			if (go != null && isSelf)
			{
				AssetLoader2.Instance.ReplaceShader(go, "Custom/UnlitShadow", "Custom/OverRenderPlayer");
				AssetLoader2.Instance.ReplaceShader(go, "Custom/Model UV Anim", "Custom/Model UV Anim Occ");
			}
		}
		
		/// <summary>
		/// A different previous effect is disposed (pooled) or destroyed; passing the current
		/// object again keeps it. A non-null effect is bound to this player's root with
		/// CUILIAN_EFFECT_OFFSET.
		/// </summary>
		public void setCuiLianEffect(String cuilianid, GameObject obj)
		{
			if (disposed)
			{
				return;
			}
			
			if (cuilianEffect != null && cuilianEffect != obj)
			{
				PoolGameObject cuilianPool = cuilianEffect.GetComponent<PoolGameObject>();
				if (cuilianPool != null) 
				{
					cuilianPool.Dispose();
				}
				else
				{
					UnityEngine.Object.Destroy(cuilianEffect);
				}
			}
			cuilianEffect = obj;
			
			if (obj != null)
			{
				addBodyBind(transform, obj.transform, Player.CUILIAN_EFFECT_OFFSET);
			}
		}

        /// <summary>
        /// Body-effect type key to the effect id last requested for it; OnBodyEffectLoad searches
        /// it by value to find which type a loaded effect belongs to.
        /// </summary>
        public Dictionary<string, string> bodyeffectids = new Dictionary<string, string>();

        /// <summary>
        /// Body-effect type key to the live instance; RemoveParts empties it.
        /// </summary>
        private Dictionary<string, GameObject> bodyeffects = new Dictionary<string, GameObject>();
        /// <summary>
        /// Keys used in bodyeffectids and bodyeffects; FULING effects attach to the hit bind, other
        /// types through addPart.
        /// </summary>
        public class BodyEffect
        {
            public const string CUILIAN = "player.cuilian";
            public const string FULING = "player.fuling";
        }
        /// <summary>
        /// Offsets used when binding the cuilian effect and the dujie root; BODY_EFFECT_OFFSET
        /// holds the same value.
        /// </summary>
        private static readonly Vector3 CUILIAN_EFFECT_OFFSET = new Vector3(0f, 0.1f, 0f);
        private static readonly Vector3 BODY_EFFECT_OFFSET = new Vector3(0f, 0.1f, 0f);
        private static readonly Vector3 DUJIE_EFFECT_OFFSET = new Vector3(0f, 0.1f, 0f);

        /// <summary>
        /// Despawns the instance previously stored for this type, stores the new one (null clears
        /// the slot), parks it under the hide root, and once a body exists attaches it: FULING to
        /// hitBind, every other type through addPart.
        /// </summary>
        public void setBodyEffect(String type, String name, GameObject obj)
        {
            GameObject oldobj = null;
            bodyeffects.TryGetValue(type, out oldobj);
            if (oldobj != null)
            {
                SceneObjectPool.Instance.Despawn(oldobj);
            }

            bodyeffects[type] = obj;

            if (obj != null)
            {
                addHideBind(transform, obj.transform); 
                ConditionDelayCallback(body != null, () =>
                {
                    // The Unity null check also catches an effect destroyed before the deferred
                    // callback runs.
                    if (obj == null)
                    {
                        return;
                    }

                    if (type == BodyEffect.FULING)
                    {
                        addPart(obj, hitBind);
                    }
                    else
                    {
                        addPart(obj);
                    }
                });
            }
        }

        /// <summary>
        /// 替换翅膀
        /// </summary>
        /// <param name="weaponid"></param>
        /// <param name="obj"></param>
        public void setWing(String weaponid, GameObject obj)
		{
			// Disposed players ignore late wing arrivals.
			if (disposed)
			{
				return;
			}
			
			// Only a different previous wing is despawned, along with its node effects; passing
			// the same object just rebinds it.
			if (wing != null && wing != obj)
			{
                DeSpawnWing();
			}
			wing = obj;
			
			if (obj != null)
			{
				// The wing is parked under the hide root first so it has a parent even when no
				// body exists; with a body it moves onto the body's wingBind, which requires a
				// RoleData on the body.
				addHideBind(transform, obj.transform);
				// windAnim receives the "run" flag in every updateStatus pass.
				windAnim = obj.GetComponent<Animator>();
				
				if (body != null)
				{
					wingBindTrans = body.GetComponent<RoleData>().wingBind;
					addBodyBind(wingBindTrans, obj.transform);
				}
			}

            if (isSelf)
            {
                PlayerController.Instance.UseXRayMat(wing, true);
            }

			// Node effects are loaded for the wing model id and then shown or hidden according to
			// the current quality config.
			if (wing != null)
			{
				LoadModelNodeEffect(wing, weaponid);
                RefreshEffectNode();
			}
		}

        /// <summary>
        /// 替换翅膀B
        /// </summary>
        /// <param name="weaponid"></param>
        /// <param name="obj"></param>
        public void setWingB(String weaponid, GameObject obj)
        {
            // Mirrors setWing for the second rider: the wing binds to bodyB's wingBind and its
            // Animator goes to windBAnim.
            if (disposed)
            {
                return;
            }

            if (wingB != null && wingB != obj)
            {
                DeSpawnWingB();
            }
            wingB = obj;

            if (obj != null)
            {
                addHideBind(transform, obj.transform);
                windBAnim = obj.GetComponent<Animator>();

                if (bodyB != null)
                {
                    wingBBindTrans = bodyB.GetComponent<RoleData>().wingBind;
                    addBodyBind(wingBBindTrans, obj.transform);
                }
            }

            if (isSelf)
            {
                PlayerController.Instance.UseXRayMat(wingB, true);
            }

            if (wingB != null)
            {
                LoadModelNodeEffect(wingB, weaponid);
                RefreshEffectNode();
            }
        }


        /// <summary>
        /// 切换坐骑
        /// </summary>
        /// <param name="go"></param>
        /// <param name="p"></param>
       protected override void riderHorse(GameObject go, Transform p, int rideIndex = 0)
		{
			// Seats a rider transform p on the horse at the seat returned by
			// RiderData.GetRiderByIndex; index 0 is the main rider and setBodyB uses index 1. It
			// returns silently when the horse, its RiderData or the seat is missing.
			if (go == null)
				return;

            // RiderData is fetched again only when the cached one belongs to another object;
            // assigning it runs the riderData setter, which can send head-info events.
            if (riderData == null || riderData.gameObject != go)
			{
				riderData = go.GetComponent<RiderData>();
			}

			if (riderData == null)
				return;

            // The horse follows this player's current visibility.
            go.SetActive(show);
			
			Transform bind = riderData.GetRiderByIndex(rideIndex);
			if (bind == null)
				return;
			
			// The rider is deactivated while it is reparented and zeroed onto the seat, then
			// re-enabled, so its components see a fresh enable at the new position.
			p.gameObject.SetActive(false);
			p.SetParent(bind);
			p.localPosition = Vector3.zero;
			p.localRotation = Quaternion.identity;
			p.gameObject.SetActive(true);

			GameObjectUtil.ChangeLayersExcept(go.gameObject, layer, 26);
		}

        /// <summary>
        /// Records whether the body is being swapped, stores the Animator with root motion on, and
        /// either attaches the body directly or seats it on the horse. Example: _ride true, horse
        /// loaded, first body (changeBody false): no condition of the direct-attach test holds, so
        /// the body is seated and onZuoqi becomes true.
        /// </summary>
        public virtual void setBody(String bodyid, GameObject obj)
		{
			if (disposed)
			{
				return;
			}

            GameObject oldbody = body;

            if (body != null && body != obj)
            {
                changeBody = true;
            }
            else
            {
                changeBody = false;
            }

            body = obj;

			if (obj != null)
			{
				iuf = obj.GetComponent<Animator>();
				iuf.applyRootMotion = true;
				
				if (!_ride || (changeBody && !onZuoqi) || horseBody == null)
				{
					addPart(obj);
				}
				else
				{
					if (horseBody == null)
					{
						delayAddBody = true;
					}
					else
					{
						riderHorse(horseBody, obj.transform);
						onZuoqi = true;
					} 
				}
				
				// Riding parameters are applied only once the Animator is initialized; without a
				// horse "zuoqi" is forced false.
				if (iuf.isInitialized)
				{
					if (horseBody != null)
					{
						iuf.SetBool("zuoqi", _ride);
                        iuf.SetInteger("horseType", horseType);
					}
					else
					{
						iuf.SetBool("zuoqi", false);
					}
				}
				
				// A RoleCtrl is created for the new body; its animation events reach the handlers
				// below.
				RoleCtrl roleController = CreateRoleCtrl(obj);
				roleController.id = id;

                // On the second seat the controller keeps only its id, and every step after this
                // line, including rebinding, releasing the previous body and the shadow request,
                // is skipped for that state.
                if (doubleRideState == 2) return;

				roleController.onPreFx = OnPreFx;
				roleController.onSelfFx = OnSelfFx;
				roleController.onPlayFx = OnPlayFx;
				roleController.onRoleFx = OnRoleFx;
				roleController.onEndFx = OnEndFx;
				roleController.onAtkEnd = OnAtkEnd;
				roleController.onGrip = OnGrip;
				roleController.onStartJump2 = onStartJump2;
				roleController.onStartAssault = onStartAssault;
				roleController.skillEnd = skillEnd;
				roleController.stand = OnStand;
				roleController.onRun = onRun;
                roleController.endXp = endXPSkill;
                roleController.onShake = OnShake;
                roleController.onAttack = OnAttack;
				
				// Order matters: ResetBind must read the new body's binds before updateWeaponWing
				// moves the wing and weapons onto them.
				onDelayAddObj();
				ResetBind();
                if (changeBody)
                {
                    updateWeaponWing();
                }
				
				if (isSelf)
				{
					PlayerController.Instance.UseXRayMat(obj, true);
				}
			}

			// bodyHight is set to a fixed 2 for every body.
			bodyHight = 2f;
			setLayer(layer);
			
			// The old body is released only after the new one is in place, so the player never has
			// an empty slot in between.
			if (oldbody != null)
			{
				PoolGameObject pool = oldbody.GetComponent<PoolGameObject>();
				if (pool != null) 
				{
					pool.Dispose();
				}
				else
				{
					UnityEngine.Object.Destroy(oldbody);
				}
			}
			
			if (obj != null)
			{
				// Reassigning show runs its setter, which activates or hides body, horse, second
				// rider and shadow to match, and runs updateStatus when visible.
				show = show;
			}

			// Any earlier shadow request is cancelled first so at most one shadow callback is
			// pending.
			if (shadow == null)
			{
                RemoveShadowCb();
                shadowCbId = SceneObjectPool.Instance.Spawn("model/shadow.unity3d", "shadow", onloadShadow);
			}
		}
		
		/// <summary>
		/// The setter acts only on a change; while mounted with a non-null RiderData it refreshes
		/// head info (except on the second seat), and on the main seat also sends the partner's
		/// follow info.
		/// </summary>
		private RiderData riderData
		{
			get
			{
				return _riderData;
			}
			
			set
			{
				if (value != _riderData)
				{
					_riderData = value;
					if (clientHorseState && value != null)
					{
						if (doubleRideState != 2)
						{
                            SendUpdateScenePlayerHeadInfo();
						}

                        if(doubleRideState == 1)
                        {
                            SendScenePlayerHeadInfoFollow(this);
                        }
					}
				}
			}
		}

		public void SendUpdateScenePlayerHeadInfo()
		{
			// Refreshes this player's own head info; the overload below picks the seat bind for
			// this id.
			SendScenePlayerHeadInfoFollow(id);
		}

		/// <summary>
		/// Sends head info that follows another player's transform, using that player's second name
		/// bind when it is mounted. When other is this player, the id sent is the partner's, read
		/// from mapData.mutiRiderId.
		/// </summary>
		public void SendScenePlayerHeadInfoFollow(Player other)
		{
			Transform name_bind = null;
			if (other.clientHorseState && other.horseBody != null && other.riderData != null)
			{
				name_bind = other.riderData.headNameBind1;
			}

            uint uid = id;
            if (other == this)
            {
                PlayerData pd = DataRepository.Instance.getUser(id);
                uid = pd.mapData.parentfield.mutiRiderId;
            }
			EventDispatcher.DispatchEventMainThread("UpdateScenePlayerHeadInfo", uid, null, name_bind, other.transform, other.id);
		}

        /// <summary>
        /// When mounted, this player's own id uses headNameBind and any other id uses
        /// headNameBind1, so on a shared mount the two riders' labels sit on separate binds;
        /// unmounted, the bind is null and the label follows the root transform.
        /// </summary>
        public void SendScenePlayerHeadInfoFollow(uint followId)
        {
            Transform name_bind = null;
            if (clientHorseState && horseBody != null && riderData != null)
            {
                name_bind = (followId == this.id) ? riderData.headNameBind : riderData.headNameBind1;
            }
            EventDispatcher.DispatchEventMainThread("UpdateScenePlayerHeadInfo", followId, null, name_bind, transform);
        }

        /// <summary>
        /// Stores a newly loaded shadow, despawning a different previous one, binds it at 12 and
        /// applies the visibility rules. The show setter calls this with null after despawning, and
        /// the null check makes that a no-op.
        /// </summary>
        void onloadShadow(GameObject obj, object[] param)
		{
			if (obj == null)
			{
				return ;
			}

            if(shadow != null && shadow != obj)
            {
                SceneObjectPool.Instance.Despawn(shadow);
            }

			shadow = obj;
			addShadowBind(obj.transform, 12);
			CheckShowShadow();
		}
		
		public void showligth(bool bo) {
			if (shadow!= null) {
                shadow.gameObject.SetActive(bo);
			}
		}

        //检查重载阴影投影
		public void CheckShowShadow()
		{
            // On the second seat the shadow is always hidden. The local player's shadow object is
            // shown only while GameQualityCtrl.showShadow is false; every other player's is shown.
            if (shadow == null) return;

            //骑宠的情况下，是不显示阴影的
            if (doubleRideState == 2 && shadow != null)
            {
                shadow.gameObject.SetActive(false);
            }
            else
            {
                if (isSelf)
                {
                    if (GameQualityCtrl.showShadow)
                    {
                        shadow.gameObject.SetActive(false);
                    }
                    else
                    {
                        shadow.gameObject.SetActive(true);
                    }
                }
                else
                {
                    shadow.gameObject.SetActive(true);
                }
            }
		}

        public void SetShowShadow(bool val)
        {
            if (shadow != null)
            {
                shadow.gameObject.SetActive(val);
            }
        }

        public void SetShadowLayer(int val)
        {
            if (shadow != null)
            {
                GameObjectUtil.ChangeLayers(shadow.gameObject, val);
            }
        }

		
		private double _canShowIndex = -1;
		
		private void canShow(params object[] arg)
		{
			if (isSelf)
            {
                return;
            }
		}
		
		
		/// <summary>
		/// Caches RoleData and the wing, weapon, xp, flying and hit binds from the current body;
		/// flyingBind falls back to hitBind when the body defines none.
		/// </summary>
		void ResetBind()
		{
			if (body == null)
			{
				return;
			}
			
			roleData = body.GetComponent<RoleData>();
			
			if (roleData != null)
			{
				wingBindTrans = roleData.wingBind;
				weapon1BindTrans = roleData.weapon1Bind;
				weapon2BindTrans = roleData.weapon2Bind;
				xpBindTrans = roleData.xpBind;
				flyingBind = roleData.flyingBind;
				hitBind = roleData.hitBind;

				if (flyingBind == null)
				{
					flyingBind = hitBind;
				}
			}
		}
		
		/// <summary>
		/// Moves existing parts onto the current bind transforms; weapon2 is bound with the mirror
		/// flag true, weapon1 with false.
		/// </summary>
		private void updateWeaponWing()
		{
			if (wingBindTrans != null && wing != null)
			{
				addBodyBind(wingBindTrans, wing.transform);
			}
			if (weapon1BindTrans != null && weapon1 != null)
			{
				addBodyBind(weapon1BindTrans, weapon1.transform, false);
			}
			if (weapon2BindTrans != null && weapon2 != null)
			{
				addBodyBind(weapon2BindTrans, weapon2.transform, true);
			}
		}
		
		/// <summary>
		/// Reseats the current body on the current horse at seat 0; riderHorse returns at once when
		/// horseBody is null.
		/// </summary>
		private void updateBody()
		{
			if (body != null)
			{
				riderHorse(horseBody, body.transform);
			}
		}

        /// <summary>
        /// 设置玩家材质
        /// </summary>
        /// <param name="bodymat"></param>
        /// <param name="material"></param>
		public void setBodyMat(String bodymat, Material material)
		{
			// A null material is ignored. The body's renderer sits on a child named like the body
			// without Unity's "(Clone)" suffix, so "abc(Clone)" looks up child "abc".
			if (material != null)
			{
				ConditionDelayCallback(body != null, delegate ()
				                       {
					String preffix = "(Clone)";
					String name = body.name;
					
					if (name.EndsWith(preffix))
					{
						name = name.Substring(0, name.Length - preffix.Length);
					}
					
					Transform n = body.transform.Find(name);
					if (n != null)
					{
						Renderer renderer = n.GetComponent<Renderer>();
						if (renderer != null)
						{
							renderer.material = material;
						}
					}
				});
			}
		}


        /// <summary>
        /// Convenience overload that discards the parsed position and index.
        /// </summary>
        private int getSkillIdFromStringParameter(string stringParameter)
        {
            int i, j;

            return getSkillIdFromStringParameter(stringParameter, out i, out j);
        }

        /// <summary>
        /// Parses "pos" or "pos,index"; "3" gives position 3 and index 0, "1,2" gives position 1
        /// and index 2. The result is the skill id mapped to that position, or 0 for an empty
        /// string or an unmapped position. int.Parse throws on non-numeric text.
        /// </summary>
        private int getSkillIdFromStringParameter(string stringParameter, out int skillPos, out int skillPosIndex)
        {
            int[] skorArr = null;
            int curScorId = 0;

            skillPos = 0;
            skillPosIndex = 0;
            // parameter 可能是技能位置（1，2，3，4，15）或者
            // 自己玩家：一个整数
            // 主角：skillPos, posindex
            if (string.IsNullOrEmpty(stringParameter))
            {
                return 0;
            }

            string[] skillPair = stringParameter.Split(',');
            skillPos = int.Parse(skillPair[0]);
            skillPosIndex = 0;
            if (skillPair.Length >= 2)
            {
                skillPosIndex = int.Parse(skillPair[1]);
            }

            curScorId = GetSkillIdBySkillPos(skillPos);

            if (curScorId == 0)
            {
                return 0;
            }

            return curScorId;
        }

        /// <summary>
        /// Camera shake is handled for the local player only: the callback always fires, and the
        /// shake itself is skipped while PlayerController.shieldSkillShake is set.
        /// </summary>
        private void OnShake(string param)
        {
            if (!isSelf)
            {
                return;
            }

            if(OnShakeCameraCallback != null)
            {
                OnShakeCameraCallback(param);
            }

            if (camShake == null && Camera.main != null)
            {
                camShake = Camera.main.gameObject.GetComponent<CamShake>();
            }

            if (camShake != null && !PlayerController.Instance.shieldSkillShake)
			{
				camShake.Shake(param);
			}
        }

        /// <summary>
        /// The callback fires before any check. The skill is resolved from the event string; for
        /// the local player the double-hit check runs, and when injuredPrejudge is 1 and
        /// injuredtype is not 2 the boss injury plays on the target captured by OnPlayFx.
        /// </summary>
        private void OnAttack(string stringParameter)
		{
            if(OnPlayFxCallback != null)
            {
                OnPlayFxCallback(stringParameter);
            }

			if (roleData == null) 
            {
				return;
			}
			
			if (_death)
			{
				return;
			}
			
            int pos;
            int posIndex;
            int skillId = getSkillIdFromStringParameter(stringParameter, out pos, out posIndex);

            bool onlyAnim = GetSkillOnlyAnim(pos);
            Config2.SkillConfig cfg = ConfigAsset2.Instance.GetById<Config2.SkillConfig>(skillId);
            if (cfg == null)
            {
                return;
            }

            if (isSelf)
            {
                SkillHelper.CheckDoubleHitSkill(DataRepository.Instance, cfg.skillid);
            }

            if (cfg.injuredPrejudge == 1 && cfg.injuredtype != 2)
            {
                AttackHelper.Instance.PlayInjuredBoss(atkTargetID, cfg);
            }
		}

		/// <summary>
		/// The self-effect switch is checked first, so turning it off suppresses these effects for
		/// every player; other players also need the other-effect switch. The event integer goes
		/// straight to PlaySpecialEffect.
		/// </summary>
		private void OnSelfFx(int intParameter)
		{
            // 自己技能特效
            
            if (!GameQualityCtrl.isShowSelfEffect)
            {
                return;
            }

            if (!isSelf && !GameQualityCtrl.isShowOtherEffect)
            {
                return;
            }

            PlaySpecialEffect(id, intParameter);
		}

		/// <summary>
		/// The event string is parsed as a RoleEffectConfig id; empty strings and unknown ids are
		/// ignored.
		/// </summary>
		private void OnRoleFx(string strParameter)
		{
            if (!RoleEffectCanPlay())
            {
                return;
            }

            if (string.IsNullOrEmpty(strParameter))
			{
				return;
			}
			
			RoleEffectConfig cfg = ConfigAsset2.Instance.GetById<RoleEffectConfig>(int.Parse(strParameter));
			if(cfg == null)
			{
				return;
			}
			
			PlaySkillSelfEffect(id, cfg.effect, cfg.guaRole, cfg.effectTm);
		}

		/// <summary>
		/// Same quality gates as OnSelfFx, plus a loaded RoleData and a living player; the parsed
		/// skill id selects the pre-cast effect.
		/// </summary>
		private void OnPreFx(string stringParameter)
		{
            if (!GameQualityCtrl.isShowSelfEffect)
            {
                return;
            }

            if (!isSelf && !GameQualityCtrl.isShowOtherEffect)
            {
                return;
            }

			if (roleData == null) 
            {
				return;
			}
			
			if (_death)
			{
				return;
			}
		    
			int pos;
			int posIndex;
            int skillId = getSkillIdFromStringParameter(stringParameter, out pos, out posIndex);

            PlaySpecialEffect(id, skillId);
		}

		/// <summary>
		/// Main skill-release event. Example for the local player with "1,0": position 1, index 0,
		/// skillCommonAtkId 0, and the skill becomes basicSkillArray[0].id. It then plays sound and
		/// effect, marks attacking, notifies OnPlaySkill, sends the attack command unless the
		/// position is animation-only, and records the target.
		/// </summary>
		private void OnPlayFx(string stringParameter)
		{
            if(OnPlayFxCallback != null)
            {
                OnPlayFxCallback(stringParameter);
            }

			if (roleData == null) 
            {
				return;
			}
			
			if (_death)
			{
				return;
			}
			
            int skillPos;
            int skillPosIndex;
            int curScorId = getSkillIdFromStringParameter(stringParameter, out skillPos, out skillPosIndex);
            bool onlyAnim = GetSkillOnlyAnim(skillPos);
            SkillShowData skill_data = GetSkillDataBySkillPos(skillPos);
            // Only the local player with a comma-separated event uses the basic-attack table; an
            // index outside basicSkillArray or an empty slot logs an error and stops before any
            // effect plays.
            if(isSelf && stringParameter.Contains(","))
            {
                skillCommonAtkId = int.Parse(stringParameter.Split(',')[1]);
                if (skillCommonAtkId < 0 || skillCommonAtkId >= DataRepository.Instance.basicSkillArray.Length || DataRepository.Instance.basicSkillArray[skillCommonAtkId] == null)
                {
                    LoggerHelper.Error("out of range skillCommonAtkId:" + skillCommonAtkId + ",len:" + DataRepository.Instance.basicSkillArray.Length);
                    return;
                }
                curScorId = (int)DataRepository.Instance.basicSkillArray[skillCommonAtkId].id;
            }

			if (isSelf) 
            {
				SkillShowConfig cfg = ConfigAsset2.Instance.GetById<SkillShowConfig>(curScorId);

				if (cfg != null && cfg.skillSound != string.Empty) 
                {
					EventDispatcher.DispatchEvent("audio.play.sound", cfg.skillSound);
				}
			}

            PlaySkillEffect(curScorId, isSelf);

            Config2.SkillConfig skillcfg = ConfigAsset2.Instance.GetById<Config2.SkillConfig>(curScorId);

            if(skillcfg == null)
            {
                return;
            }


            if (isSelf)
            {
                SkillHelper.CheckDoubleHitSkill(DataRepository.Instance, skillcfg.skillid);      
            }

			if (isSelf)
			{
				attacking = true;
                // Movement while attacking is allowed only for skills whose moveStyle is 1.
                _moveAttacking = skillcfg.moveStyle == 1 ? true : false;

                if (OnPlaySkill != null)
                {
                    OnPlaySkill(skillPos, skillPosIndex);
                }
			}

			// 发送技能命令
			if (isSelf && !onlyAnim)
			{
				AttackHelper.Instance.onSendAttackSkillCmd((uint)curScorId, skill_data);
			}
			// Captured for every player after the command, so the later OnAttack and OnGrip events
			// of this skill aim at the same target.
			atkTargetID = AttackHelper.Instance.GetTargetID();
		}

		private void OnEndFx(string stringParameter)
		{
			// The skill id comes from the same string format; every effect still registered for it
			// is popped and told to stop.
			int curScorId = getSkillIdFromStringParameter(stringParameter);

			List<GameObject> skill_effectes = SkillEffect_Pop(curScorId);
			if (skill_effectes != null)
			{
				foreach (var item in skill_effectes)
				{
					EventDispatcher.DispatchEvent("connect.skill.stop", item);
				}
			}
		}

		private void OnAtkEnd(string stringParameter)
		{
			if (isSelf)
			{
				PlayerController.Instance.isAtking = false;
			}
		}

		/// <summary>
		/// Runs only when this Player object is the main player; the injury plays only if the skill
		/// is in the main player's skill list with a config.
		/// </summary>
		private void OnGrip(int intParameter)
		{
            // 受击

            if(id != GameScene.Instance.getMainPlayer().id)
            {
                // 只有主角发出的技能会触发反馈
                // Boss发出的技能由另外的逻辑处理  
                return;
            }

			Config2.SkillConfig skillcfg = ConfigAsset2.Instance.GetById<Config2.SkillConfig>(intParameter);
			MainPlayerSkill skill = DataRepository.Instance.getSkill((uint)intParameter);

			if (skill != null && skill.cfg != null)
			{
				AttackHelper.Instance.PlayInjuredBoss(atkTargetID, skillcfg);
			}
		}

        public void onShowPetBuff(int id)
        {
            // Builds a minimal show record with this player as attacker so a pet buff plays
            // through the normal skill-effect path.
            SkillShowData skill_data = new SkillShowData();
            skill_data.skillId = (uint)id;
            skill_data.attackerId = this.id;

            PlaySkillEffect(skill_data, id, isSelf);
        }

		private void onStartJump2()
        {
			// The start time is shared with the assault timer; startJump must already have set the
			// endpoints and _jumpTm, and jumpStep measures elapsed time from this value.
			_startAssaultTm = TimerManager2.getCurrentTime();
			TimerManager2.AddTimer(0, 50, jumpStep);
		}

		private void onStartAssault()
		{
			_startAssaultTm = TimerManager2.getCurrentTime();
			// assaultStep interpolates from the endpoints and duration set by startAssault; a body
			// child with a fixed name is destroyed if present.
			TimerManager2.AddTimer(50, 50, assaultStep);

            Transform tr = body.transform.Find("z_men1_jineng2(1)_e");
            if (tr != null)
            {
                GameObject.Destroy(tr.gameObject);
            }
		}

		public override void PlaySkill(int idx, String fxName)
		{
			// Drives the Animator directly; fxName is not used.
			if (iuf != null)
			{
				this.ready = false;
				this.attacking = true;
				iuf.SetInteger("attack", idx);
				iuf.SetTrigger("attackState");
			}
		}

        public override void PlaySkill(Config2.SkillConfig skillcfg)
        {
            PlaySkill(skillcfg, false);
        }

        /// <summary>
        /// Positions 2 and 16 and category 14 skip the Animator: AddSkill runs and a release event
        /// with just the position is simulated. Any other skill needs an active body Animator; if
        /// it is inactive, nothing happens, not even AddSkill.
        /// </summary>
        public void PlaySkill(Config2.SkillConfig skillcfg, bool onlyAnim)
        {
            if (skillcfg == null)
            {
                return;
            }

            if (!RoleCanControl())
            {
                return;
            }

            int skillpos = skillcfg.skillPos;

            if (skillpos == 2 || skillpos == 16 || skillcfg.cat == 14)
            {
                ready = false;
                attacking = true;
                playSkill = true;

                AddSkill(skillcfg, onlyAnim);
                // The simulated string holds no comma, so even for the local player OnPlayFx keeps
                // the position-mapped skill instead of a basic attack.
                OnPlayFx(skillpos.ToString());
                return;
            }
            else
            {
                if (iuf != null && iuf.gameObject.activeInHierarchy)
                {
                    ready = false;
                    attacking = true;
                    playSkill = true;
                    iuf.SetInteger("attack", skillpos);
                    iuf.SetTrigger("attackState");
                    AddSkill(skillcfg, onlyAnim);
                }
            }
        }

		public override void BindHitSkillFx(GameObject fx)
		{
			if (fx == null)
			{
				return;
			}
			
			// Bind choice falls back from hitBind (only with RoleData loaded) to the body root to
			// this player's transform.
			Transform bind = null;
            if (roleData != null && hitBind != null)
            {
                bind = hitBind;
            }
            else if (body != null)
            {
                bind = body.transform;
            }
            if (bind == null) 
            {
                bind = trans;
            }
            if(bind == null)
            {
                return;
            }

			Transform ts = fx.transform;
            // The bind's world position, shifted by 1 along z, is written into the effect's
            // localPosition.
            ts.localPosition = new Vector3(bind.transform.position.x, bind.transform.position.y, bind.transform.position.z + 1);
			ts.localScale = Vector3.one;
			ts.localRotation = Quaternion.identity;
		}

        public override void BindSkillOnXpBind(GameObject fx)
        {
            // The effect is moved to the xp bind's world position, or to this player's transform
            // when the body has no xp bind.
            Transform bind = this.xpBindTrans;
            if (bind == null)
            {
                bind = trans;
            }

            if (bind == null)
            {
                return;
            }
            Transform ts = fx.transform;
            ts.position = bind.position;
        }

        private void endXPSkill()
		{
            // Restores the main camera from the close-up camera's pose, returns the xp objects to
            // the pool, shows the main UI again and resumes AI.
            if (this.isSelf&& mXPSkillStart)
            {
                mXPSkillStart = false;
                EventDispatcher.DispatchEvent("ui.pop.text.change.main.camera", null);
                if (xpLong != null)
                {
                    SceneObjectPool.Instance.Despawn(xpLong);  
                }

                if (xpCam != null)
                {
                    this.cameraCtrl.XPskillSwitch(false, xpCam.transform.position, xpCam.transform.rotation);
                    xpCam.transform.SetParent(null);
                    SceneObjectPool.Instance.Despawn(xpCam);
                }

                EventDispatcher.DispatchEvent("mainUI_show", true);
                EventDispatcher.DispatchEvent("player.resume.ai");
            }
		}

		public void PlayEffect(String fxName, GameObjectPool.OnSpawned callback)
		{
		}
		
		/// <summary>
		/// Fires when the stand animation is reached and the role can be controlled. For the local
		/// player it resets the basic-attack id and the "attack" parameter, except right after a
		/// dismount, when the reset is skipped once.
		/// </summary>
		private void OnStand()
		{
			if (RoleCanControl())
			{
				ready = true;
				if (isSelf)
				{
					SetStandState(true);
                    skillCommonAtkId = -1;
                    if(!isDismounting)
                    {
                        iuf.SetInteger("attack", -1);
                    }

                    isDismounting = false;
                    PlayerController.Instance.isAtking = false;
				}
			}
		}
		
		/// <summary>
		/// Stand state is restored only while the current AI's exact type is FightAI or
		/// AutoFightAI; GetType equality means subclasses do not match.
		/// </summary>
		private void skillEnd()
		{
			if (isSelf)
			{
				ready = true;
				IGameAI ai = PlayerController.Instance.CurrentAI;
				if (ai != null)
				{
					if (ai.GetType() == typeof(FightAI) 
                        || ai.GetType() == typeof(AutoFightAI))
					{
						SetStandState(true);
					}
				}
			}
		}
		
		/// <summary>
		/// Starting to run cancels a pending skill animation once; the local player also drops its
		/// basic-attack id.
		/// </summary>
		private void onRun()
		{
			if (_run)
			{
				if (playSkill)
				{
                    playSkill = false;

					if (iuf != null)
					{
						iuf.SetInteger("attack", -1);
					}
				}
			}

            if (isSelf)
            {
                if(skillCommonAtkId != -1)
                {
                    skillCommonAtkId = -1;
                }
            }
		}
		
		protected void addHideBind(Transform go, Transform p)
		{
			// Layers are applied before reparenting, so the part takes this player's layer even
			// while it waits for a body.
			Transform hr = hideRoot;
			if (hr == null)
			{
				hr = go;
			}
			
			GameObjectUtil.ChangeLayersExcept(p.gameObject, layer, 26);
			p.SetParent(hr);
			p.localPosition = Vector3.zero;
			p.localRotation = Quaternion.identity;
		}

		//------------------------------ 添加武器 -------------------------------//
		public void setWeapon(String handid, GameObject obj)
		{
			// A non-null weapon is parked, then bound to the hand's bind once a body exists: hand
			// "1" replaces weapon1, hand "2" replaces weapon2 mirrored. A null weapon clears the
			// hand's id and, with a body, removes what sits on that bind.
			if (disposed)
			{
				return;
			}
			
			if (obj != null)
			{
				addHideBind(transform, obj.transform);
				   
				ConditionDelayCallback(body != null, delegate ()
				                       {
					if (handid == "1")
					{
						weapon1BindTrans = body.GetComponent<RoleData>().weapon1Bind;
						updateWeapon(weapon1, obj, weapon1BindTrans);
					}
					else if (handid == "2")
					{
						weapon2BindTrans = body.GetComponent<RoleData>().weapon2Bind;
						updateWeapon(weapon2, obj, weapon2BindTrans, true);
					}
				});
				
				// addEffect runs immediately, before the deferred binding, possibly while the
				// weapon is still parked.
				addEffect(obj);
			}
			else 
			{	
				if (handid == "1")
				{ 
					weaponId1 = string.Empty;
				} 
				else if (handid == "2")
				{
					weaponId2 = string.Empty;
				}

                if (body != null)
                {
                    RemoveWeapon(handid);
                }
			}
		}

		private void RemoveWeapon(string handid)
		{
			// Only the first child under the hand bind is destroyed, through Destroy rather than
			// the pool; hands other than "1" and "2" do nothing.
			RoleData rd = body.GetComponent<RoleData>();
			if (rd == null)
				return;

            if (handid == "1")
			{
                weapon1BindTrans = rd.weapon1Bind;
				if (weapon1BindTrans != null && weapon1BindTrans.childCount > 0)
				{
                    Transform child = weapon1BindTrans.GetChild(0);
					if (child != null)
					{
						GameObject.Destroy(child.gameObject);
					}
				}
			} 
			else if (handid == "2")
			{
                weapon2BindTrans = rd.weapon2Bind;
				if (weapon2BindTrans != null && weapon2BindTrans.childCount > 0)
				{
                    Transform child = weapon2BindTrans.GetChild(0);
					if (child != null)
					{
                        GameObject.Destroy(child.gameObject);
					}
				}
			}
		}
		
		/// <summary>
		/// mirror also selects the slot: true stores into weapon2, false into weapon1. With no bind
		/// the method returns early and obj stays parked, unstored.
		/// </summary>
		private void updateWeapon(GameObject node, GameObject obj, Transform bind, bool mirror = false)
		{
			if (bind == null)
			{
				return;
			}
			
			if (node != null && node != obj)
			{
				PoolGameObject pool = node.GetComponent<PoolGameObject>();
				if (pool != null) 
				{
					pool.Dispose();
				}
				else
				{
					UnityEngine.Object.Destroy(node);
				}
			}
			
			if (mirror)
			{
				weapon2 = obj;
			}
			else
			{
				weapon1 = obj;
			}
			
			if (obj != null)
			{
				addBodyBind(bind, obj.transform, mirror);
			}
		}

		//------------------------------ 法宝 -------------------------------//
		public void setFabao(String handid, GameObject obj)
		{
			// A different previous fabao is disposed or destroyed; the new one takes this player's
			// layer and a SpringFollow that trails this transform at fabaoRelativePostion.
			if (disposed)
			{
				return;
			}
			
			if (fabao != null && fabao != obj)
			{
				PoolGameObject pool = fabao.GetComponent<PoolGameObject>();
				if (pool != null) 
				{
					pool.Dispose();
				}
				else
				{
					UnityEngine.Object.Destroy(fabao);
				}
			}
			fabao = obj;
			
			if (obj != null)
			{
                LayerUtil.SetLayer(obj, this.gameObject.layer);
                SpringFollow spring = obj.GetComponent<SpringFollow>();
				if (spring == null)
				{
					spring = obj.AddComponent<SpringFollow>();
				}

                spring.RelativePostion = this.fabaoRelativePostion;
                spring.connect2Target = this.transform;
                spring.ReStart();
			}
		}
		/// <summary>
		/// Evaluates to (0, 2, -1); updateGuard overwrites it with the caller's offset.
		/// </summary>
		private Vector3 guardRelativePostion = new Vector3(0.0f, 1.8f*1.5f -0.7f, -1f);
        /// <summary>
        /// Scale applied to the guard's SpringFollow; it starts at one and is never replaced by a
        /// zero vector.
        /// </summary>
        private Vector3 GuardScalevec3 = Vector3.one;

		public void SetGuardScale(Vector3 vec3)
		{
			// Identical scales are ignored. A zero vector keeps the stored scale yet still
			// reapplies it; onLoadGuard relies on that, passing zero so a freshly loaded guard
			// receives the remembered scale, e.g. (2,2,2), over the one setGuard gave it.
			if (GuardScalevec3 == vec3) {
				return;
			}

            if (vec3 != Vector3.zero)
            {
                GuardScalevec3 = vec3;
            }

            if (guard != null)
            {
                SpringFollow spring = guard.GetComponent<SpringFollow>();
                if (spring == null)
                {
                    spring = guard.AddComponent<SpringFollow>();
                }

                spring.scale = GuardScalevec3;
                spring.RelativePostion = this.guardRelativePostion;
                spring.connect2Target = this.transform;
                spring.ReStart();
            }
		}

		public void setGuard(String handid, GameObject obj)
		{
			// A newly added SpringFollow starts at scale one; an existing one keeps its scale
			// until SetGuardScale reapplies it.
			if (disposed)
			{
				return;
			}
			
			if (guard != null && guard != obj)
			{
				PoolGameObject pool = guard.GetComponent<PoolGameObject>();
				if (pool != null) 
				{
					pool.Dispose();
				}
				else
				{
					UnityEngine.Object.Destroy(guard);
				}
			}
			guard = obj;
			
			if (obj != null)
			{
				LayerUtil.SetLayer(obj, this.gameObject.layer);
				SpringFollow spring = obj.GetComponent<SpringFollow>();
				if (spring == null)
				{
					spring = obj.AddComponent<SpringFollow>();
                    spring.scale = Vector3.one;
				}

				spring.RelativePostion = this.guardRelativePostion;
				spring.connect2Target = this.transform;
				spring.ReStart();
			}
		}

		private void fabaoStep()
		{
			// Orbits the fabao on a circle of radius 1.6 around the body: 2 above it while on a
			// mount, 4 otherwise. Example: 6000 ms elapsed gives 1.2 turns, fraction 0.2, angle
			// about 1.257 rad, so x ≈ 0.494 and z ≈ 1.522.
			if (fabao != null && body != null)
			{
                int sptimer = mitevex.util.TimerManager.getCurrentTime();
				double dtick = ((sptimer - _fabaoTime) / 1000f) / FABAO_PRIOD_REVOLUTION;	// 周期
				
				// 计算整数
				dtick -= (int)dtick;
				dtick *= Mathf.PI * 2;
				
				float x = (float)(1.6 * Math.Cos(dtick));
				float z = (float)(1.6 * Math.Sin(dtick));
				
				if (onZuoqi)
				{
					fabao.transform.position = new Vector3(x, 2, z) + body.transform.position;
				}
				else 
				{
					fabao.transform.position = new Vector3(x, 4, z) + body.transform.position;
				}
			}
			else 
			{
                // Without a fabao or a body the orbit timer deletes itself and clears its id.
                TimerManager.DelTimer(fabaoStepTimer);
				fabaoStepTimer = 0;
			}
		}

        /// <summary>
        /// 替换坐骑
        /// </summary>
        /// <param name="horseId"></param>
        /// <param name="obj"></param>
        public void setHorse(String horseId, GameObject obj)
        {
            // Late horse arrivals on a disposed player are ignored.
            if (disposed)
            {
                return;
            }

            // Removing the horse while a body exists first puts the body back on the player root.
            if (body != null && obj == null)
            {
                onZuoqi = false; 
                // 更换成了脱离坐骑的状态
                addPart(body);
            }

            DeSpawnHorse();

            // Assigned through the property after the previous horse is despawned, so on the main
            // seat the setter can reseat an already loaded second rider.
            horseBody = obj;
            this.horseid = horseId;
            if (obj == null)
            {
                return;
            }

            // Animator and RiderData are read from the new horse; assigning riderData may send
            // head-info events.
            horseAnim = obj.GetComponent<Animator>();
            riderData = obj.GetComponent<RiderData>();

            addPart(obj);

            // 完全同步服务器端坐骑状态
            _ride = true;
            onZuoqi = true;

            if (body != null && horseBody != null)
            {
                riderHorse(horseBody, body.transform);

                // The horse's "run" parameter is synced only once its Animator is initialized.
                if (horseAnim.isInitialized)
                {
                    horseAnim.SetBool("run", _run);
                }
            }

            // A RiderCtrl is ensured on the horse and given this player's id.
            RiderCtrl horseCtrl = obj.GetComponent<RiderCtrl>();
            if (horseCtrl == null)
            {
                horseCtrl = obj.AddComponent<RiderCtrl>();
            }
            horseCtrl.id = id;

            if (isSelf)
            {
                PlayerController.Instance.UseXRayMat(horseBody, true);
            }

            if(horseBody != null)
            {
                LoadModelNodeEffect(horseBody, horseid);
                RefreshEffectNode();
            }

            // Head info for the horse is anchored at the body's hit bind.
            EventDispatcher.DispatchEvent("UpdateSceneHorseHeadInfo", this.id, this.hitBind, this.transform);
        }

        /// <summary>
        /// 替换第2个骑乘对象
        /// </summary>
        /// <param name="horseId"></param>
        /// <param name="obj"></param>
        public void setBodyB(String bodyBId, GameObject obj)
        {
            // Null is ignored, so this method cannot clear the second rider; DeSpawnBodyB does
            // that.
            if (disposed || obj == null)
            {
                return;
            }

            if (bodyB != obj)
            {
                DeSpawnBodyB();
            }

            bodyB = obj;
            this.bodyBId = bodyBId;


            // The second rider is seated at index 1 only on the main seat with a horse loaded;
            // otherwise it waits, and the horseBody setter calls this again once the horse
            // arrives.
            if (bodyB != null && horseBody != null && doubleRideState == 1)
            {
                _ride = true;
                onZuoqi = true;

                riderHorse(horseBody, bodyB.transform, 1);

                if (bodyB != null)
                {
                    bodyBAnim = bodyB.GetComponent<Animator>();
                    if (bodyBAnim.isInitialized && horseBody != null)
                    {
                        bodyBAnim.SetBool("zuoqi", true);
                        bodyBAnim.SetInteger("horseType", horseType);
                    }
                }
            }
        }

        public void showDujieEffect(bool show)
        {
            if (show)
            {
                // The spawn callback parents the effect under the dujie root, creating that root
                // on first use at DUJIE_EFFECT_OFFSET under this player.
                PlayEffect("scene_dujie", delegate(GameObject go, object[] param)
                {
                    if (go == null)
                    {
                        return;
                    }

                    // Unity's null check; the player may have been destroyed before the effect
                    // arrived.
                    if (this == null)
                    {
                        return;
                    }

                    if (body == null)
                    {
                        return;
                    }

                    if (mObject_DuJieEffectRoot == null)
                    {
                        mObject_DuJieEffectRoot = new GameObject("dujieEffectRoot");
                        mObject_DuJieEffectRoot.transform.parent = this.transform;
                        mObject_DuJieEffectRoot.transform.localPosition = DUJIE_EFFECT_OFFSET;
                        mObject_DuJieEffectRoot.transform.localScale = Vector3.one;
                        mObject_DuJieEffectRoot.transform.localEulerAngles = Vector3.zero;
                    }

                    go.transform.parent = mObject_DuJieEffectRoot.transform;
                    go.transform.localPosition = Vector3.zero;
                    go.transform.localEulerAngles = Vector3.zero;
                    go.transform.localScale = Vector3.one;
                });
            }
            else
            {
                // Hiding detaches and destroys every child of the root; the root itself is kept
                // for the next show.
                if (mObject_DuJieEffectRoot != null)
                {
                    Transform tt = mObject_DuJieEffectRoot.transform;
                    while (tt.childCount > 0)
                    {
                        Transform child = tt.GetChild(0);
                        child.parent = null;
                        UnityEngine.Object.Destroy(child.gameObject); 
                    }
                }
            }
        }

        public bool semiTransparent
        {
            set { }
        }

        /// <summary>
        /// Sets the client mount flag and the riding flag together.
        /// </summary>
        public bool ride
        {
            set
            {
                onZuoqi = value;
                _ride = value;
            }
        }
		
        /// <summary>
        /// Reads false whenever enumHideModelType.Check finds flag 1 in hideModelMask, which
        /// updatePlayerModel stores, whatever the stored riding value is.
        /// </summary>
        public bool _ride
        {
            get
            {
                return _m_ride && !enumHideModelType.Check(hideModelMask, 1);
            }

            // The local player's setter broadcasts the stored value, not the masked one.
            set
            {
                _m_ride = value;
                if (isSelf)
                {
                    EventDispatcher.DispatchEvent("main_player_ride_state", _m_ride);
                }
            }

        }

		private int _horseType = 0;
		private HorseRideConfig horseRideCfg;
		/// <summary>
		/// The HorseRideConfig is looked up again only when the type id changes;
		/// isHideWeaponOnHorse reads it.
		/// </summary>
		public int horseType 
		{
			get {
				return _horseType;
			}
			
			set {
				_horseType = value;
				if (horseRideCfg == null || horseRideCfg.id != _horseType)
                {
                    horseRideCfg = ConfigAsset2.Instance.GetById<HorseRideConfig>(_horseType);
                }
			}
		}
        private bool _m_ride = false;
        private int hideModelMask = 0;
        public bool _swim = false;
        public bool _dazuo = false;
        public int _chuangongBefore = 0;
        public int _chuangong = 0;
		private Vector3 _startPt = Vector3.zero;
		private Vector3 _endPt = Vector3.zero;
		private int _assaultTm = 0;
		private int _startAssaultTm = 0;
		private float _jumpTm;
		private bool _jumpFly = false;
		/// <summary>
		/// The swim, dazuo and chuangong setters ignore repeated values and run updateStatus on a
		/// change; chuangongBefore stores only.
		/// </summary>
		public bool swim
		{
			get
			{
				return _swim;
			}
			set
			{
				if (_swim == value)
				{
					return;
				}
				
				_swim = value;
				updateStatus();
			}
		}

		public bool dazuo
		{
			get
			{
				return _dazuo;
			}
			set
			{
				if (_dazuo == value)
				{
					return;
				}
				
				_dazuo = value;
				updateStatus();
			}
		}

		public int chuangongBefore
		{
			get
			{
				return _chuangongBefore;
			}
			set
			{
				if (_chuangongBefore == value)
				{
					return;
				}
				
				_chuangongBefore = value;
			}
		}

		public int chuangong
		{
			get
			{
				return _chuangong;
			}
			set
			{
				if (_chuangong == value)
				{
					return;
				}
				
				_chuangong = value;
				updateStatus();
			}
		}
		
		/// <summary>
		/// True when the ride config's weaponType is non-zero; with no config loaded it is false.
		/// </summary>
		public bool isHideWeaponOnHorse
		{
			get
			{
                bool isHide = false;
                if (horseRideCfg != null)
                {
                    isHide = horseRideCfg.weaponType == 0 ? false : true;
                }
                return isHide;
			}
		}
		
		/// <summary>
		/// Changes the client mount flag and reruns updateStatus; the same value is ignored.
		/// </summary>
		public bool setOnHorse
		{
			set
			{
				if (onZuoqi == value)
				{
					return;
				}
				
				onZuoqi = value;
				updateStatus();
			}
		}
		
		public bool clientHorseState
		{
			get
			{
				return onZuoqi;
			}
		}

        /// <summary>
        /// incart, sitting1 and sitting2 setters store only on a change and then run updateStatus.
        /// </summary>
        private bool _incart = false;
		public bool incart
		{
			set
			{
				if (_incart == value)
				{
					return;
				}
				
				_incart = value;
				updateStatus();
			}
		}

        private bool _sitting1 = false;
		public bool sitting1
		{
			set
			{
				if (_sitting1 == value)
				{
					return;
				}
				
				_sitting1 = value;
				updateStatus();
			}
		}
        private bool _sitting2 = false;
		public bool sitting2
		{
			set
			{
				if (_sitting2 == value)
				{
					return;
				}
				
				_sitting2 = value;
				updateStatus();
			}
		}
		/// <summary>
		/// For the local player each move updates rolePos, broadcasts "UPDATA_SCENE_OBJECT_NEAR"
		/// and sets the "_H" shader global to the current height; other players call canShow.
		/// </summary>
		public override bool UpdateMovePos(int tm)
		{
			bool result = base.UpdateMovePos(tm);
			if (isSelf)
			{
				rolePos = trans.position;
				EventDispatcher.DispatchEvent("UPDATA_SCENE_OBJECT_NEAR");
				Shader.SetGlobalFloat("_H", this.trans.position.y);
			}
			else 
			{
				canShow();
			}
			
			return result;
		}

        /// <summary>
        /// Id of the 500 ms countdown that retries updateStatus while the body Animator is
        /// inactive; -1 means none pending.
        /// </summary>
        private double delayUpdateStatusTimeId = -1;
        private void AddDelayUpdateStatus()
        {
            RemoveDelayUpdateStatus();
            // Any previous countdown is removed first, so only one retry is pending at a time.
            delayUpdateStatusTimeId = TimeCtrl.Instance.SetCountDownMs(500, OnDelayUpdateStatus, null);
        }

        private void RemoveDelayUpdateStatus()
        {
            if (delayUpdateStatusTimeId >= 0)
            {
                TimeCtrl.Instance.RemoveTime(delayUpdateStatusTimeId);
                delayUpdateStatusTimeId = -1;
            }
        }

        private void OnDelayUpdateStatus(double tid)
        {
            updateStatus();
        }
		/// <summary>
		/// Reconciles the logical flags with the models and Animator parameters. It needs a body
		/// Animator; while that Animator is inactive and the player is shown, it reschedules itself
		/// every 500 ms instead.
		/// </summary>
		protected override void updateStatus()
		{
            if (iuf == null)
            {
                return;
            }

			if (isSelf)
			{
				rolePos = trans.position;
			}
			else
			{
				// Other players are forced into stand state on every pass.
				SetStandState(true);
			}

			// 动画速度
			if (iuf.speed == 0)
			{
				iuf.speed = 1;

                if (doubleRideState == 1 && bodyBAnim != null)
                {
                    bodyBAnim.speed = 1;
                }
			}

            bool unrided = false;
            // Death, attacking or jumping while mounted forces a dismount: the body goes back to
            // the root and the horse, second rider and second wing are removed; only an attack
            // sends the unride command. On death the references and ids are also cleared so the
            // next model update reloads them.
            if (_death || _attacking || _jumping)
            {
                if (_ride && onZuoqi)
                {
                    EventDispatcher.DispatchEvent("panel.horse.unride", 0);
                    onZuoqi = false;
                    if (_attacking)
                    {
                        //发送下坐骑状态
                        stUnrideHorseCmd cmdUnride = new stUnrideHorseCmd();
                        EventDispatcher.DispatchEvent("server.send.cmd", cmdUnride);
                    }


                    addPart(body);
                    removePart(horseBody, _death);
                    removePart(bodyB, _death);
                    removePart(wingB, _death);

                    if (_death)
                    {
                        horseBody = null;
                        horseid = string.Empty;
                        bodyB = null;
                        bodyBId = string.Empty;
                        wingB = null;
                        wingBid = string.Empty;
                    }

                    SetHorseSpecialVisible(true);
                    unrided = true;
                }
            }

            // Without a forced dismount: mounted players are reseated when the horse is not under
            // this transform and weapons are hidden; swimming, meditating or chuangong hide
            // weapons and wings; otherwise both are shown.
            if (!unrided)
            {
                if (_ride && onZuoqi && body != null && horseBody != null)
                {
                    if (horseBody.transform.parent != trans)
                    {
                        addPart(horseBody);
                        riderHorse(horseBody, body.transform);
                    }

                    SetHorseSpecialVisible(false);
                }
                else if (swim || dazuo || chuangong != 0)
                {
                    SetHorseSpecialVisible(false);
                    SetWingSpecialVisible(false);
                }
                else
                {
                    SetHorseSpecialVisible(true);
                    SetWingSpecialVisible(true);
                }
            }

			if (_ride)
			{
				if (horseAnim != null && horseAnim.gameObject.activeInHierarchy)
				{
					horseAnim.SetBool("run", _run);

                    if (doubleRideState == 1 && bodyBAnim != null && bodyBAnim.gameObject.activeInHierarchy)
                    {
                        bodyBAnim.SetBool("run", _run);
                    }
				}
			}

            // On the main seat with a horse but no second body, the second rider requested by the
            // last avatar data is loaded.
            if (horseBody != null && doubleRideState == 1 && bodyB == null && !string.IsNullOrEmpty(curAvatarData.bodyBId))
            {
                updateMulitRideB(curAvatarData.bodyBId);
            }


            // Off the main seat, any second rider and its wing are despawned and their ids
            // cleared.
            if (doubleRideState != 1)
            {
                DeSpawnBodyB();
                DeSpawnWingB();
                wingB = null;
                wingBid = string.Empty;
                bodyBAnim = null;
                bodyBId = string.Empty;
            }
			
			if (iuf.gameObject.activeInHierarchy)
			{
				iuf.SetBool("jumpFly", _jumpFly);
				if (_jumping)
				{
					iuf.SetTrigger("jump");
					_jumping = false;
				}
				
				// "zuoqi" is true only with onZuoqi set and a horse loaded; a change to false
				// marks isDismounting so the next OnStand keeps the attack parameter.
				bool zuoqi = iuf.GetBool("zuoqi");
				bool nowRide = onZuoqi;
                if (horseBody == null)
                {
                    nowRide = false;
                }
				if (zuoqi != nowRide)
				{
					iuf.SetBool("zuoqi", nowRide);
					if (!nowRide)
					{
						isDismounting = true;
					}
				}

                iuf.SetInteger("horseType", horseType);

                if (bodyBAnim != null && doubleRideState == 1)
                {
                    bodyBAnim.SetBool("zuoqi", true);
                    bodyBAnim.SetInteger("horseType", horseType);
                }
				
				if (swim != iuf.GetBool("swim"))
				{
					iuf.SetBool("swim", swim);
				}

				// The injury trigger fires only while not attacking or running; _hurt is consumed
				// either way.
				if (_hurt && !_attacking && !_run)
				{
					iuf.SetTrigger("injure");
				}
				
				_hurt = false;
				
				bool runBefore = iuf.GetBool("run");
				bool isRunStart = false;
				// A change of the run flag counts as a run transition and clears queued injure and
				// attackState triggers, so stale ones do not fire after the switch.
				if(runBefore != _run)
				{
					isRunStart = true;
				}

				iuf.SetBool("run", _run);

				if (windAnim != null && windAnim.isInitialized)
				{
					windAnim.SetBool("run", _run);
				}
				
                if (windBAnim != null && windBAnim.isInitialized)
                {
                    windBAnim.SetBool("run", _run);
                }

				if (_run)
				{
					iuf.SetBool("stand", false);
				}
				
				if (isRunStart)
				{
					iuf.ResetTrigger("injure");	
					iuf.ResetTrigger("attackState");
                    if (doubleRideState == 1 && bodyBAnim != null && bodyBAnim.gameObject.activeInHierarchy)
                    {
                        bodyBAnim.ResetTrigger("injure");
                        bodyBAnim.ResetTrigger("attackState");
                    }
				}
                if (dazuo != iuf.GetBool("dazuo"))
                {
                    iuf.SetBool("dazuo", dazuo);
                }



                // chuangong values 1 and 2 pass through; any other value maps to type 0.
                if (chuangong == 1)
                {
                    iuf.SetInteger("chuangongType", 1);
                }
                else if (chuangong == 2)
                {
                    iuf.SetInteger("chuangongType", 2);
                }
                else
                {
                    iuf.SetInteger("chuangongType", 0);
                }

                // Death takes two passes: the first sets "deathstate" and marks isCorpse, and a
                // later pass also sets "corpse". Revival clears both parameters and isCorpse. Both
                // death branches also end any xp close-up.
                if (_death)
                {
                    if (isCorpse)
                    {
                        iuf.SetBool("deathstate", true);
                        iuf.SetBool("corpse", true);
                        iuf.ResetTrigger("attackState");
                        endXPSkill();
                    }
                }

                //模型不为死亡状态
                if (_death && (!iuf.GetBool("deathstate")) && !iuf.GetBool("corpse"))
                {
                    iuf.SetBool("deathstate", true);
                    iuf.ResetTrigger("attackState");
                    this.isCorpse = true;
                    endXPSkill();
                }

                //status为不是死亡，模型为死亡
                if (!_death && iuf.GetBool("deathstate"))
                {
                    iuf.SetBool("deathstate", false);
                }
                if (!_death && iuf.GetBool("corpse"))
                {
                    iuf.SetBool("deathstate", false);
                    iuf.SetBool("corpse", false);
                    this.isCorpse = false;
                }

                // A successful pass cancels any pending retry.
                RemoveDelayUpdateStatus();


              
            }
            else if (show)
            {
                // Inactive Animator while shown: retry in 500 ms through AddDelayUpdateStatus.
                AddDelayUpdateStatus();
            }
		}

        /// <summary>
        /// Writes the "stand" parameter on the body Animator and, on the main seat, on the second
        /// rider's.
        /// </summary>
        public void SetStandState(bool val)
        {
            if(iuf != null)
            {
                iuf.SetBool("stand", val);
                if(doubleRideState == 1 && bodyBAnim != null)
                {
                    bodyBAnim.SetBool("stand", val);
                }
            }
        }
		
		private bool _horseVisible = true;
		protected bool getHorseVisible()
		{
			return _horseVisible;
		}
		
		protected void setHorseVisible(bool show)
		{
			// Hidden only when the ride config says weapons hide on this horse; the flag is
			// remembered for getHorseVisible.
			if (!isHideWeaponOnHorse)
			{
				return;
			}

			_horseVisible = show;
			setSpecialVisible(show);
		}

		/// <summary>
		/// Toggles the weapon binds regardless of the horse's ride config.
		/// </summary>
		protected void SetHorseSpecialVisible(bool show)
		{
			setSpecialVisible(show);
		}

        /// <summary>
        /// Toggles the wingBind object of the body and, on the main seat, of the second rider; both
        /// bodies must carry RoleData.
        /// </summary>
        private void SetWingSpecialVisible(bool show)
        {
            if (body == null)
                return;

            if (body.GetComponent<RoleData>().wingBind != null)
            {
                body.GetComponent<RoleData>().wingBind.gameObject.SetActive(show);
            }

            if(doubleRideState == 1)
            {
                if (bodyB == null)
                    return;

                if (bodyB.GetComponent<RoleData>().wingBind != null)
                {
                    bodyB.GetComponent<RoleData>().wingBind.gameObject.SetActive(show);
                }
            }

        }

		/// <summary>
		/// Toggles both weapon binds of the body and, on the main seat, of the second rider; a
		/// missing bodyB stops after the first body.
		/// </summary>
		private void setSpecialVisible(bool show)
		{
			if (body == null)
				return;

            if (body.GetComponent<RoleData>().weapon1Bind != null)
            {
                body.GetComponent<RoleData>().weapon1Bind.gameObject.SetActive(show);
            }
            if (body.GetComponent<RoleData>().weapon2Bind != null)
            {
                body.GetComponent<RoleData>().weapon2Bind.gameObject.SetActive(show);
            }

            if (doubleRideState == 1)
            {
                if (bodyB == null)
                    return;

                if (bodyB.GetComponent<RoleData>().weapon1Bind != null)
                {
                    bodyB.GetComponent<RoleData>().weapon1Bind.gameObject.SetActive(show);
                }

                if (bodyB.GetComponent<RoleData>().weapon2Bind != null)
                {
                    bodyB.GetComponent<RoleData>().weapon2Bind.gameObject.SetActive(show);
                }
            }
		}
		
		public override void showHit(AnimNode node)
		{
		}
		
		public void showBoss(String icon, String name)
		{
		}
		
        
		public void startJump(Vector2 target, int speed)
		{
            // Sets up a leap over terrain; the timer is started by onStartJump2. Example: distance
            // 10 and speed 2 give _jumpSpeed 0.25 and duration 40, which is raised to
            // shandunMinTime if that is larger. int.Parse throws if the config value is not a
            // number.
            _jumpFly = true;
			this.jumping = true;
			float h1 = terrainMan.GetHeight(this.trans.position.x, this.trans.position.z);
			float h2 = terrainMan.GetHeight(target.x, target.y);
			_startPt = new Vector3(this.trans.position.x, h1, this.trans.position.z);
			_endPt = new Vector3(target.x, h2, target.y);
			float dist = Vector3.Distance(_endPt, _startPt);
			_jumpSpeed = 0.5f/speed;

            int shandunMinTime = int.Parse(BasicConfigUtil.getFuncDesc("shandunMinTime"));

            _jumpTm = dist / _jumpSpeed;
            if (_jumpTm < shandunMinTime)
            {
                _jumpTm = shandunMinTime;
            }
		}

		private float _jumpSpeed = 0.25f;
		public void jumpStep()
		{
			// The timer deletes itself if the body has gone.
			if (body == null)
            {
                TimerManager2.DelTimer(jumpStep);
				return;
			}
			
			int spdTime = TimerManager2.getCurrentTime() - _startAssaultTm;
			
            // When the elapsed time passes _jumpTm the player is placed at the target with y 0,
            // the jump flags are cleared and the local player broadcasts "player.jump.end"; before
            // that the position is interpolated along the line.
            if (spdTime >= _jumpTm)
            {
                SetPos(new Vector3(_endPt.x, 0, _endPt.z));
                _jumpFly = false;
                jumping = false;
                TimerManager2.DelTimer(jumpStep);

                if (isSelf)
                {
                    EventDispatcher.DispatchEvent("player.jump.end");
                }
            }
            else
            {
                Vector3 p = Vector3.Lerp(_startPt, _endPt, spdTime / _jumpTm);
                SetPos(p);
            }
		}
		
		public void startAssault(Vector2 target, int speed)
		{
			// Duration is the logical distance times speed; e.g. 5 logical units at speed 40 gives
			// 200.
			_startPt = this.trans.position;
			_startAssaultTm = TimerManager2.getCurrentTime();
			
			float h = terrainMan.GetHeight(target.x, target.y);
			_endPt = new Vector3(target.x, h, target.y);
			
			_assaultTm = PathUtil.Real2LogicX(PathUtil.RealDist(_startPt, _endPt)) * speed;
		}
		
		private void assaultStep()
		{
			// A non-positive duration stops the timer without moving.
			if (_assaultTm <= 0)
            {
                TimerManager2.DelTimer(assaultStep);
				return;
			}
			
			int spdTime = TimerManager2.getCurrentTime() - _startAssaultTm;
			if (spdTime >= _assaultTm)
			{
				SetPos(_endPt);
				TimerManager2.DelTimer(assaultStep);
                _assaultTm = 0;
			}
			else
			{
				// The cast makes the ratio a float; with two ints it would stay 0 until the end
				// and the dash would jump straight to the target.
				Vector3 p = Vector3.Lerp(_startPt, _endPt, (float)spdTime / _assaultTm);
				SetPos(p);
			}
		}
		
		public override void toDeathWithoutAnim()
		{
			ConditionDelayCallback(body != null, () => 
			{
				// Re-reads the Animator from the body if needed, then jumps to the end of the
				// "death" state: normalized time 1 on the default layer, with Update(0) applying
				// it immediately.
				if (iuf == null && body != null)
				{
					iuf = body.GetComponent<Animator>();
				}
				if (iuf != null)
				{
					iuf.SetBool("deathstate", true);
					
					iuf.Play("death", -1, 1);
					iuf.Update(0.0f);
				}
			});
		}
		
		public void PlayAnimation(string name)
		{
			if (iuf != null)
			{
				// Fire-and-forget trigger on the body Animator; ignored until a body exists.
				iuf.SetTrigger(name);
			}
		}
		
		public void PlayLoopAnimation(string name, bool play = true)
		{
			if (iuf != null)
			{
				iuf.SetBool(name, play);
			}
		}
		
		public bool GetLoopAnimationState(string name)
		{
			if (iuf != null)
			{
				return iuf.GetBool(name);
			}
			
			return false;
		}
		
		public void ResetCollectState(bool state)
		{
			PlayLoopAnimation("collectState", state);
		}
		
		private GameObject Arrow = null;
		private double loadArrowId = -1;
        private int roleArrowRY = -1;
		
		public void UpdataArrowGuide(int arrowRY)
		{
            // The angle is stored first so the load callback can apply it. The first call only
            // spawns the arrow, and loadArrowId prevents a second spawn while one is pending.
            roleArrowRY = arrowRY;
			if (Arrow == null)
			{
				if (loadArrowId < 0)
				{
                    loadArrowId = SceneObjectPool.Instance.Spawn("fx/8_fbjdyindao_e.unity3d", "8_fbjdyindao_e", OnArrowLoaded);
				}
				return;
			}

            int roleTrasform = (int)this.transform.localRotation.eulerAngles.y;
            // Rotation is relative to the player: arrow 90 with player yaw 30 gives local 60,
            // which faces world 90.
            Arrow.transform.localRotation = Quaternion.Euler(0, arrowRY - roleTrasform, 0);
		}

		public void RemoveArrowGuide()
		{
			if (Arrow != null)
			{
				// The arrow is destroyed outright rather than returned to the pool.
				GameObject.Destroy(Arrow);
				Arrow = null;
			}
		}
		
		/// <summary>
		/// Parents the arrow to this player on layer 14 and applies the last stored angle.
		/// </summary>
		private void OnArrowLoaded(UnityEngine.Object obj, object[] param)
		{
			if (obj != null)
			{
				Arrow = (GameObject)obj;
				GameObjectUtil.ChangeLayers(Arrow, 14);
				Arrow.transform.SetParent(trans);
				Arrow.transform.localPosition = Vector3.zero;
				Arrow.transform.localScale = Vector3.one;

                int roleTrasform = (int)this.transform.localRotation.eulerAngles.y;
                Arrow.transform.localRotation = Quaternion.Euler(0, roleArrowRY - roleTrasform, 0);
				loadArrowId = -1;
			}
		}
		
		
		//-----------------------
		private bool mShowModel = true;
		
		private void updateShowModel()
		{
			// Only other, non-boss players inside the scene take part in screen-based model
			// showing.
			if (!isInScene || isSelf || isBoss)
			{
				return;
			}
			
			RequestShowRes();
		}
        
        private float LOAD_DIST_X = 10.0f;
        private float LOAD_DIST_Z = 10.0f;

        private ScreenShowRes mShowRes = null;
		
		public ScreenShowRes showRes
		{
			get
			{
				// The resource is re-acquired whenever none is held or the held one is not
				// showing, and it is told which player it serves.
				if (mShowRes == null || !mShowRes.show)
				{
					mShowRes = (ScreenShowRes)ScreenShowController.Instance.TryGetResource(mShowRes, this.id);
					if (mShowRes != null)
					{
						mShowRes.SetPlayer(this);
					}
				}
				
				return mShowRes;
			}
		}

		private void RequestShowRes()
        {
            ScreenShowRes showRes = this.showRes;
            // ShowModel is called only when the resource's show state differs from the cached one,
            // so repeated calls do nothing.
            if (showRes != null && showRes.show != mShowModel)
            {
                mShowModel = showRes.show;
                showRes.ShowModel();
            }
        }

        public void UpdateShowModel()
        {
            if (mShowRes != null && mShowRes.show != mShowModel)
            {
                mShowModel = mShowRes.show;
                mShowRes.ShowModel();
            }
        }
		
		public void ReleaseShowRes()
		{
			// Resets the cache to visible so the next acquired resource compares against true.
			mShowModel = true;
			if (mShowRes != null)
			{
				mShowRes.Release();
			}
			
			mShowRes = null;
		}

        public override void ShowModel(bool show)
        {
            // Toggles the horse and body objects; showing a body also rereads its binds.
            if (horseBody != null)
            {
                horseBody.SetActive(show);
            }
            if (body != null)
            {
                body.SetActive(show);
                if (show)
                {
                    ResetBind();
                }
            }
        }

        private bool canDestoryAllShowModel = true;
        
        public override bool show
		{
			// Bosses always report visible.
			get
			{
				DataRepository _dataRepository = DataRepository.Instance;
				
				if (isBoss)
				{
					return true;
				}
				return base.show;
			}
			
			set
			{
				DataRepository _dataRepository = DataRepository.Instance;
				
				base.show = value;
				
				// Hiding deactivates body, horse and second rider, despawns the shadow or cancels
				// its pending load, and hides the pet.
				if (!show)
				{
					if (body != null)
					{
						body.SetActive(false); 
						
						if (horseBody != null)
						{
							horseBody.SetActive(false);
						}

                        if(bodyB != null)
                        {
                            bodyB.SetActive(false);
                        }
					}
					
					if (shadow == null)
					{
                        RemoveShadowCb();
					}
					else 
					{
						SceneObjectPool.Instance.Despawn(shadow);
						shadow = null;
						// shadow was just set to null, so this call returns at once.
						onloadShadow(shadow, null);
					}

					EventDispatcher.DispatchEvent("hide.player.pet", this.id);
				}
				else
				{
					if (body != null)
					{
						body.SetActive(true);
						
						if (horseBody != null)
						{
							horseBody.SetActive(true);
						}

                        if(bodyB != null)
                        {
                            bodyB.SetActive(true);
                        }
					}
					else 
					{
						// A visible player without a body rebuilds it from the repository's map
						// data.
						PlayerData playerData = _dataRepository.getUser(id);
						if (playerData != null)
						{
							updatePlayerModel(playerData.mapData);
						}
					}
					
					EventDispatcher.DispatchEvent("show.player.pet", this.id);
					
					if (shadow == null)
					{
                        RemoveShadowCb();
                        shadowCbId = SceneObjectPool.Instance.Spawn("model/shadow.unity3d", "shadow", onloadShadow);
					}
					else
					{
						onloadShadow(shadow, null);
					}
					
					// Visible players finish with a status pass so the Animator matches current
					// flags.
					updateStatus();
				}
			}
		}

        public void SetSprint(bool v)
        {
            if (iuf != null)
            {
                iuf.SetBool("sprint", v);
            }
        }

		/// <summary>
		/// 销毁 
		/// </summary>
		public override void toDestroy()
		{
			// Cancels the near-object listener and every pending part load, despawns all parts,
			// stops the fabao timer and announces the disposal with this id.
			base.toDestroy(); 
			EventDispatcher.RemoveEventListener("UPDATA_SCENE_OBJECT_NEAR", this._canShowIndex);
            RemoveBodyCb();
            RemoveShadowCb();
            RemoveEffectCb();
            RemoveLeftWeaponCb();
            RemoveRightWeaponCb();
            RemoveHorseCb();
            RemoveWingCb();
            RemoveFaBaoCb();
            RemoveCuiLianCb();
            RemoveParts();

            base.toDestroy();

            if (fabaoStepTimer != 0)
            {
                TimerManager.DelTimer(fabaoStepTimer);
            }
			EventDispatcher.DispatchEvent("dispose.scene.object",id);
        }

        protected override void OnModelShowChange(object[] arg)
        {
            // The local player ignores these changes. Type 1 hides unconditionally but shows only
            // players in PlayerController's showing list; type 3 re-applies wing visibility.
            if (DataRepository.Instance.isSelf(id))
            {
                return;
            }
            int type = (int)arg[0];
            List<uint> showingList = PlayerController.Instance.GetShowingList();
            if (type == 1)
            {
                if ((bool)arg[1])
                {
                    if (showingList.Contains(id))
                    {
                        this.show = (bool)arg[1];
                    }
                }
                else
                {
                    this.show = (bool)arg[1];
                }
            }
            else if (type == 3)
            {
                RefreshShowWing();
            }
        }

        private void RefreshShowWing()
        {
            // Other players' wings, and on the main seat the second wing, follow
            // GameQualityCtrl.isShowOtherWing.
            if (DataRepository.Instance.isSelf(id))
            {
                return;
            }
            if (wing != null)
            {
                bool wingIsShow = GameQualityCtrl.isShowOtherWing;
                if (wing.activeSelf != wingIsShow)
                {
                    wing.SetActive(wingIsShow);
                }
            }
            if (doubleRideState == 1 && wingB != null)
            {
                bool wingBIsShow = GameQualityCtrl.isShowOtherWing;
                if (wingB.activeSelf != wingBIsShow)
                {
                    wingB.SetActive(wingBIsShow);
                }
            }
        }
        #endregion
        /// <summary>
        /// Overloads fill in the map data's own state and a zero hide mask.
        /// </summary>
        public void updatePlayerModel(t_MapUserData data)
        {
            updatePlayerModel(data, null);
        }

        public void updatePlayerModel(t_MapUserData data, byte[] state)
        {
            updatePlayerModel(data, state, 0);
        }
        public void updatePlayerModel(t_MapUserData data, int hideModel)
        {
            updatePlayerModel(data, null, hideModel);
        }

		public void updatePlayerModel(t_MapUserData data, byte[] state, int hideModel)
		{
            // Without explicit state bytes, the map data's own state is used.
            state = (state == null) ? data.state : state;
            hideModelMask = hideModel;
            // The double-ride state is updated before the visibility check, so its setter may tear
            // the model down and run updateStatus even for hidden players.
            doubleRideState = checkUStateMultiRide(state);
            // Hidden players stop here; the show setter rebuilds the model from repository data
            // when they become visible.
            if (!show)
            {
                return;
            }
            PlayerAvatarData d = new PlayerAvatarData();
            // Normal path: state bit 34 clear and not on the second seat.
            if (!CommandUtil.checkUState(34, state) && doubleRideState != 2)
            {
                // 主体1，是列表第一个
                if (doubleRideState != 1)
                {
                    DeSpawnBodyB();
                    bodyBId = string.Empty;
                    DeSpawnWingB();
                    wingBid = string.Empty;

                }

                String modelId = null;
                // The body model comes from the body item via ConfigTools.getBodyId; if that
                // yields nothing or "0", the career's default model is used.
                if (data.parentfield.sculpt.dwBodyID > 0)
                {
                    ItemConfig curItem = ConfigAsset2.Instance.GetById<ItemConfig>((int)data.parentfield.sculpt.dwBodyID);
                    if (curItem != null)
                    {
                        modelId = ConfigTools.getBodyId(curItem.id, (int)data.parentfield.type);
                    }
                }

                if (string.IsNullOrEmpty(modelId) || modelId == "0")
                {
                    CareerConfig cc = ConfigAsset2.Instance.GetById<CareerConfig>((int)data.parentfield.type);
                    if (cc != null)
                    {
                        modelId = cc.modelId;
                    }
                }

                if (modelId == null)
                {
                    Debug.Break();
                }

                // The second rider and its wing are cleared first so an ended double-ride state
                // does not keep them.
                d.bodyId = modelId;
                // 在这里要先把状态置为空，因为有可能会结束hmodelstate状态
                d.bodyBId = string.Empty;
                d.wingBModelId = string.Empty;


                // On the main seat the partner is read from the repository and their body and wing
                // model ids are derived the same way; if the partner is not loaded yet, the
                // current second-body id is kept.
                if (CommandUtil.checkUState(84, state))
                {
                    uint tempId = data.parentfield.mutiRiderId;
                    PlayerData hmodelData = DataRepository.Instance.getUser(tempId);
                    if (hmodelData != null)
                    {
                        t_MapUserData hmUserData = hmodelData.mapData;
                        string bmodelId = string.Empty;
                        if (hmUserData.parentfield.sculpt.dwBodyID > 0)
                        {
                            ItemConfig curItem = ConfigAsset2.Instance.GetById<ItemConfig>((int)hmUserData.parentfield.sculpt.dwBodyID);
                            if (curItem != null)
                            {
                                bmodelId = ConfigTools.getBodyId(curItem.id, (int)hmUserData.parentfield.type);

                            }
                        }

                        if (string.IsNullOrEmpty(bmodelId) || bmodelId == "0")
                        {
                            CareerConfig cc = ConfigAsset2.Instance.GetById<CareerConfig>((int)hmUserData.parentfield.type);
                            if (cc != null)
                            {
                                bmodelId = cc.modelId;
                            }
                        }

                        d.bodyBId = bmodelId;

                        //由于主角选择3暂时没有做形象，会出现一体处于第二体位置的情况。要做ride动作
                        if (bmodelId != string.Empty)
                        {
                            ride = true;
                        }

                        if (hmUserData.parentfield.sculpt.dwWingID > 0 && !enumHideModelType.Check(hideModel, 2))
                        {
                            string bmodelWindId = ConfigTools.GetWingModid((int)hmUserData.parentfield.sculpt.dwWingID, (int)hmUserData.parentfield.sculpt.wWingTransformLevel, (int)hmUserData.parentfield.sculpt.dwWingAppearType);
                            d.wingBModelId = bmodelWindId;
                        }
                    }
                    else
                    {
                        d.bodyBId = bodyBId;
                    }
                }
                occupy = (int)data.parentfield.type;

                byte curColor = 0;
                // A horse shows only with state bit 27 clear, bit 28 set, a horse id and hide flag
                // 1 clear; the model id and color come from GameNodeLoader, and horseType changes
                // only when the horse is missing or different.
                if (!CommandUtil.checkUState(27, state) && CommandUtil.checkUState(28, state) && data.parentfield.sculpt.dwHorseID > 0 && !enumHideModelType.Check(hideModel, 1))
                {
                    // horse
                    String horse = "q_xiniu";
                    GameNodeLoader.instance.getModelId(data, out horse, out curColor);

                    HorseConfig horsecfg = ConfigAsset2.Instance.GetById<HorseConfig>((int)data.parentfield.sculpt.dwHorseID);
                    d.horseModelId = horse;

                    if (horseBody == null || horseid != horse)
                    {
                        this.horseType = curColor;
                        ride = true;
                    }
                }
                else
                {
                    ride = false;
                }

                // wing
                if (data.parentfield.sculpt.dwWingID > 0 && !enumHideModelType.Check(hideModel, 2))
                {
                    String wind = ConfigTools.GetWingModid((int)data.parentfield.sculpt.dwWingID, (int)data.parentfield.sculpt.wWingTransformLevel, (int)data.parentfield.sculpt.dwWingAppearType);
                    d.wingModelId = wind;
                }

                // weapon1 weapon2
                if (!CommandUtil.checkUState(27, state) && data.parentfield.sculpt.dwLeftHandID > 0 && !enumHideModelType.Check(hideModel, 8))
                {
                    ItemConfig weaponCfg = ConfigAsset2.Instance.GetById<ItemConfig>((int)data.parentfield.sculpt.dwLeftHandID);
                    if (weaponCfg != null)
                    {
                        // The weapon item's model id holds "left,right"; a left part of "0" means
                        // no left weapon, and the right part is optional.
                        string[] weaponId = weaponCfg.modelId.Split(',');
                        string handOne = weaponId[0];
                        if (handOne != "0")
                        {
                            d.leftHandModelId = handOne;
                        }

                        if (weaponId.Length > 1)
                        {
                            d.rightHandModelId = weaponId[1];
                        }
                    }
                }

                // 魂体
                uint soulSuitId = 1;
                d.fulingid = soulSuitId;
                canDestoryAllShowModel = true;
                // updatePlayerModel(PlayerAvatarData) resets frozen, waiting, death and hurt, so
                // the state-derived flags below must be applied after it.
                updatePlayerModel(d);                

                // frozen
                frozen = CommandUtil.checkUState(17, state);

                // wait
                waiting = CommandUtil.checkUState(86, state);

                // sleep
                sleep = CommandUtil.checkUState(19, state);

				dizzy = CommandUtil.checkUState(71, state);

                // ride				
                ride = doubleRideState == 1 ? true : CommandUtil.checkUState(28, state);

                // death
                death = CommandUtil.checkUState(0, state);

                swim = CommandUtil.checkUState(73, state);

                dazuo = CommandUtil.checkUState(75, state);


                bool xiuliantuna = CommandUtil.checkUState(78, state);
                bool xiulianfagui = CommandUtil.checkUState(79, state);
                // Bit 78 wins over bit 79 when both are set; neither gives 0.
                if (xiuliantuna)
                {
                    chuangong = 1;
                }
                else if (xiulianfagui)
                {
                    chuangong = 2;
                }
                else
                {
                    chuangong = 0;
                }


                // Same mapping for chuangongBefore from bits 76 and 77, with 76 winning.
                bool xiulianqian1 = CommandUtil.checkUState(76, state);
                bool xiulianqian2 = CommandUtil.checkUState(77, state);
                if (xiulianqian1)
                {
                    chuangongBefore = 1;
                }
                else if (xiulianqian2)
                {
                    chuangongBefore = 2;
                }
                else
                {
                    chuangongBefore = 0;
                }

                // hurt
                hurt = false;
            }
            else if (CommandUtil.checkUState(34, state))
            {
                // wait and other states
                if (data.parentfield.sculpt.dwHorseID > 0)
                {
                    // When the horse id names an NpcConfig, part references are cleared without
                    // despawning the objects.
                    if (ConfigAsset2.Instance.GetById<NpcConfig>((int)data.parentfield.sculpt.dwHorseID) != null)
                    {
                        weapon1 = null;
                        weapon2 = null;
                        horseBody = null;
                        fabao = null;
                        cuilianEffect = null;
                    }
                }
            }
            else if (doubleRideState == 2)
            {
                // On the second seat the model is torn down once.
                DestoryAllShowModelAndRefData();
            }
        }

        private void DestoryAllShowModelAndRefData()
        {
            // Runs once per second-seat period; the normal path of updatePlayerModel re-arms it.
            if (!canDestoryAllShowModel)
            {
                return;
            }
            //多人骑乘，自己头上不需要显示任何东西
            RemoveParts(true);
            _ride = false;
            onZuoqi = false;
            canDestoryAllShowModel = false;
        }

        /// <summary>
        /// 更新模型数据，要完整设置该数据对象的模型数据相关字段才能正确更新
        /// </summary>
        /// <param name="data"></param>
        public void updatePlayerModel(IPlayerModelData2 data)
        {
            // Builds avatar data from the interface; the second-rider body and wing stay at their
            // defaults.
            PlayerAvatarData d = new PlayerAvatarData();
            d.horseModelId = data.GetHorseID();
            d.bodyId = data.GetBodyID();
            d.wingModelId = data.GetWindID();
            d.leftHandModelId = data.GetLeftHandID();
            d.rightHandModelId = data.GetRightHandID();
            d.fulingid = data.GetAttachSoulSuitId();
            updatePlayerModel(d);
        }

        private PlayerAvatarData curAvatarData;

        public void updatePlayerModel(PlayerAvatarData data)
		{
            // Stored for UpdateParts and for updateStatus, which reads bodyBId from it.
            curAvatarData = data;
			String bodyId = data.bodyId;

			// A new body reloads through updateBody, and UpdateParts then runs from onLoadBody;
			// otherwise UpdateParts(true) reloads only the parts whose ids changed.
			if (!string.IsNullOrEmpty(bodyId) && bodyId != bodyid)
			{
                updateBody(bodyId);
			}
            else
            {
                UpdateParts(true);
            }
			
			frozen = false;
			waiting = false;
			death = false;
			hurt = false;
		}

        /// <summary>
        /// Pending spawn ids per part; -1 means none. Each Remove*Cb cancels its pending spawn so a
        /// superseded request never calls back.
        /// </summary>
        private double bodyCbId = -1;
        private double shadowCbId = -1;
        private double effectCbId = -1;
        private double leftWeaponCbId = -1;
        private double rightWeaponCbId = -1;
        private double horseCbId = -1;
        private double bodyBCbId = -1;
        private double wingCbId = -1;
        private double wingBCbId = -1;
        private double fabaoCbId = -1;
        private double guardCbId = -1;
        private double cuilianCbId = -1;

        private void RemoveBodyCb()
        {
            if (bodyCbId >= 0)
            {
                SceneObjectPool.Instance.RemoveSpawn(bodyCbId);
                bodyCbId = -1;
            }
        }

        private void RemoveShadowCb()
        {
            if (shadowCbId >= 0)
            {
                SceneObjectPool.Instance.RemoveSpawn(shadowCbId);
                shadowCbId = -1;
            }
        }

        private void RemoveEffectCb()
        {
            if (effectCbId >= 0)
            {
                SceneObjectPool.Instance.RemoveSpawn(effectCbId);
                effectCbId = -1; 
            }
        }

        private void RemoveLeftWeaponCb()
        {
            if (leftWeaponCbId >= 0)
            {
                SceneObjectPool.Instance.RemoveSpawn(leftWeaponCbId);
                leftWeaponCbId = -1; 
            }
        }

        private void RemoveRightWeaponCb()
        {
            if (rightWeaponCbId >= 0)
            {
                SceneObjectPool.Instance.RemoveSpawn(rightWeaponCbId);
                rightWeaponCbId = -1;
            }
        }

        private void RemoveHorseCb()
        {
            if (horseCbId >= 0)
            {
                SceneObjectPool.Instance.RemoveSpawn(horseCbId);
                horseCbId = -1;
            }
        }


        private void RemoveBodyBCb()
        {
            if (bodyBCbId >= 0)
            {
                SceneObjectPool.Instance.RemoveSpawn(bodyBCbId);
                bodyBCbId = -1;
            }
        }

        private void RemoveFaBaoCb()
        {
            if (fabaoCbId >= 0)
            {
                SceneObjectPool.Instance.RemoveSpawn(fabaoCbId);
                fabaoCbId = -1;
            }
        }

        private void RemoveGuardCb()
        {
            if (guardCbId >= 0)
            {
                SceneObjectPool.Instance.RemoveSpawn(guardCbId);
                guardCbId = -1;
            }
        }

        private void RemoveCuiLianCb()
        {
            if (cuilianCbId >= 0)
            {
                SceneObjectPool.Instance.RemoveSpawn(cuilianCbId);
                cuilianCbId = -1;
            }
        }

        private void RemoveWingCb()
        {
            if (wingCbId >= 0)
            {
                SceneObjectPool.Instance.RemoveSpawn(wingCbId);
                wingCbId = -1;
            }
        }

        private void RemoveWingBCb()
        {
            if (wingBCbId >= 0)
            {
                SceneObjectPool.Instance.RemoveSpawn(wingBCbId);
                wingBCbId = -1;
            }
        }

        private void RemoveArrowCb()
        {
            if (loadArrowId >= 0)
            {
                SceneObjectPool.Instance.RemoveSpawn(loadArrowId);
                loadArrowId = -1;
            }
        }

        private void updateMulitRideB(String id)
		{
			// A different real name means a placeholder was given; the real bundle is queued for a
			// first load and its record is otherwise cleared.
			string realId = DefaultModelMgr.GetRealModelName(id);
			if (realId != id)
			{
				AddModelFirstListen(id, PlayerPartType.bodyB);
			}
			else
			{
				this.bodyBFirstLoadData = null;
			}
			
			this.bodyBId = realId;

			RemoveBodyBCb();
			
			String url = "model/" + realId + ".unity3d";
            this.bodyBCbId = SceneObjectPool.Instance.Spawn(url, realId, onLoadMulitRideB);
		}
		
		/// <summary>
		/// param[0] is the name given to Spawn; loads for a disposed player or a stale id go back
		/// to the pool, a matching one is seated and the status reapplied.
		/// </summary>
		private void onLoadMulitRideB(object obj, object[] param)
		{
			GameObject go = obj as GameObject;
			
			if (go == null)
			{
				return ;
			}
			
			string modelid = param[0] as string;

			if (this.disposed || modelid != this.bodyBId)
			{
				SceneObjectPool.Instance.Despawn(go);
			}
			else
			{
				this.setBodyB(modelid, go);
				updateStatus();
			}
		}


		/// <summary>
		/// Same placeholder handling as the second rider; the bundle path is lowercased here.
		/// </summary>
		private void updateHorse(String id)
		{
			string realId = DefaultModelMgr.GetRealModelName(id);
			if (realId != id)
			{
				AddModelFirstListen(id, PlayerPartType.horse);
			}
			else
			{
				this.horseFirstLoadData = null;
			}
			
			this.horseid = realId;

			RemoveHorseCb();
			
			String url = "model/" + realId.ToLower() + ".unity3d";
            this.horseCbId = SceneObjectPool.Instance.Spawn(url.ToString(), realId, onLoadHorse);
		}
		
		/// <summary>
		/// Stale or late horse loads are despawned; a matching one goes through setHorse and then
		/// updateStatus.
		/// </summary>
		private void onLoadHorse(object obj, object[] param)
		{
			GameObject go = obj as GameObject;
			
			if (go == null)
			{
				return;
			}
			
			string modelid = param[0] as string;
			if (this.disposed || modelid != this.horseid)
			{
				SceneObjectPool.Instance.Despawn(go); 
			}
			else
			{
				this.setHorse(modelid, go);
				updateStatus();
			}
		}
		
		/// <summary>
		/// Every current part is removed before the body request, so all parts are requested again
		/// by UpdateParts once the body arrives.
		/// </summary>
		private void updateBody(String modelId)
        {
			string realId = DefaultModelMgr.GetRealModelName(modelId);
			if (realId != modelId)
			{
				AddModelFirstListen(modelId, PlayerPartType.body);
			}
			else
			{
				this.bodyFirstLoadData = null;
			}
			
			this.bodyid = realId;
			
			RemoveBodyCb();
			RemoveParts();
			
			String url = "model/" + realId.ToLower() + ".unity3d";
            this.bodyCbId = SceneObjectPool.Instance.Spawn(url, realId, onLoadBody);
		}

		/// <summary>
		/// Despawns every part, with body effects ended through FxDestroy when present; the body's
		/// role controller is removed before despawn. Passing true also cancels pending loads and
		/// clears ids and references, as DestoryAllShowModelAndRefData does.
		/// </summary>
		private void RemoveParts(bool isClearComponnetRefs = false)
		{
			if (weapon1 != null)
			{
				SceneObjectPool.Instance.Despawn(weapon1);
				weapon1 = null;
			}
			if (weapon2 != null)
			{
				SceneObjectPool.Instance.Despawn(weapon2);
				weapon2 = null;
			}
			if (fabao != null)
			{
				SceneObjectPool.Instance.Despawn(fabao);
				fabao = null;
			}
            DeSpawnWing();
            DeSpawnWingB();

			if (xpCam != null)
			{
				SceneObjectPool.Instance.Despawn(xpCam);
				xpCam = null;
			}
			if (cuilianEffect != null)
			{
				SceneObjectPool.Instance.Despawn(cuilianEffect);
				cuilianEffect = null;
			}

            if (bodyeffects != null)
            {
                foreach (var kpv in bodyeffects)
                {
                    var b = kpv.Value;
                    if (b != null)
                    {
                        FxDestroy destroyer = b.GetComponent<FxDestroy>();
                        if (destroyer != null)
                        {
                            destroyer.destoryNow();
                        }
                        else
                        {
                            SceneObjectPool.Instance.Despawn(kpv.Value); 
                        }       
                    }
                }
                bodyeffects.Clear();
            }
			
			if (body != null)
			{
				RemoveRoleTypeCtrl(body);
				SceneObjectPool.Instance.Despawn(body);
				body = null;
			}
			DeSpawnHorse();
            DeSpawnBodyB();

            if (shadow != null)
            {
                SceneObjectPool.Instance.Despawn(shadow);
                shadow = null;
            }

			if (isClearComponnetRefs)
			{
                RemoveBodyCb();
				RemoveShadowCb();
                RemoveEffectCb();
                RemoveLeftWeaponCb();
				RemoveRightWeaponCb();
				RemoveHorseCb();
				RemoveWingCb();
                RemoveWingBCb();
				RemoveFaBaoCb();
				RemoveCuiLianCb();
				ClearPartsComponnetRef();
			}
		}
		
		/// <summary>
		/// Stale or late bodies are despawned; a matching one is installed, and the local player
		/// reports its model ready. UpdateParts and updateStatus run either way.
		/// </summary>
		private void onLoadBody(object obj, object[] param)
		{
			GameObject go = obj as GameObject;
			
			if (go == null)
			{
				return;
			}
			
			String modelid = param[0] as string;

			if (disposed || modelid != bodyid)
			{
				SceneObjectPool.Instance.Despawn(go);
			}
			else
			{
				setBody(modelid, go);
				if (isSelf)
				{
					DataRepository.Instance.playerModelReady();
				}
			}
		
			UpdateParts();

			updateStatus();
		}

        /// <summary>
        /// For each part, a non-empty id other than "0" is loaded and an empty one clears the part.
        /// With noBodyChange, horse, second body and weapons reload only when their id differs;
        /// wings reload every time. Example: no horse but a second body leaves ride set to true.
        /// </summary>
        private void UpdateParts(bool noBodyChange = false)
		{
            PlayerAvatarData data = curAvatarData;
            if (data == null)
            {
                return;
            }

			String horse = data.horseModelId;
			if (!String.IsNullOrEmpty(horse) && horse != "0")
			{
                if (noBodyChange)
                {
                    if (horse != this.horseid)
                    {
                        updateHorse(horse);
                    }
                }
                else
                {
                    updateHorse(horse);
                }
				ride = true;
			}
			else
			{
				horseFirstLoadData = null;
				setHorse(string.Empty, null);
				ride = false;
			}


			String bmodel = data.bodyBId;
			if (!String.IsNullOrEmpty(bmodel) && bmodel != "0")
			{
                if (noBodyChange)
                {
                    if (bmodel != bodyBId)
                    {
                        updateMulitRideB(bmodel);
                    }
                }
                else
                {
                    updateMulitRideB(bmodel);
                }
				ride = true;
			}
			else
			{
                bodyBFirstLoadData = null;
                DeSpawnBodyB();
                bodyBId = string.Empty;
			}

			String wing = data.wingModelId;
			if (!String.IsNullOrEmpty(wing) && wing != "0")
			{
                if (noBodyChange)
                {
                    updateWingNode(wing);
                }
                else
                {
                    updateWingNode(wing);
                }
			}
			else
			{
				wingFirstLoadData = null;
				setWing(string.Empty, null);
			}

			String wingB = data.wingBModelId;
			if (!String.IsNullOrEmpty(wingB) && wingB != "0")
			{
                if (noBodyChange)
                {
                    updateWingBNode(wingB);
                }
                else
                {
                    updateWingBNode(wingB);
                }
			}
			else
			{
				wingBFirstLoadData = null;
				setWingB(string.Empty, null);
			}

			String leftHand = data.leftHandModelId;
			if (!String.IsNullOrEmpty(leftHand) && leftHand != "0")
			{
                if (noBodyChange)
                {
                    if (leftHand != this.weaponId1)
                        updateWeapon(leftHand, "1");
                }
                else
                {
                    updateWeapon(leftHand, "1");
                }
			}
			else
			{
				leftWeaponFirstLoadData = null;
				setWeapon("1", null);
			}

			String rightHand = data.rightHandModelId;
			if (!String.IsNullOrEmpty(rightHand) && rightHand != "0")
			{
                if (noBodyChange)
                {
				    if (rightHand != this.weaponId2)
                        updateWeapon(rightHand, "2");
                }
                else
                {
                    updateWeapon(rightHand, "2");
                }
			}
			else
			{
				rightWeaponFirstLoadData = null;
				setWeapon("2", null);
			}
		}

        private void updateWingNode(String id)
		{
			// Same placeholder handling as the body; the wing id is recorded before the spawn so
			// onLoadWing can reject stale loads.
			string realId = DefaultModelMgr.GetRealModelName(id);
			if (realId != id)
			{
				AddModelFirstListen(id, PlayerPartType.wing);
			}
			else
			{
				this.wingFirstLoadData = null;
			}
			
			this.wingid = realId;
			
			RemoveWingCb();
			
			String url = "model/" + realId + ".unity3d";
            this.wingCbId = SceneObjectPool.Instance.Spawn(url, realId, onLoadWing);
		}
		
		/// <summary>
		/// A matching wing is installed and its visibility reapplied for other players.
		/// </summary>
		private void onLoadWing(object obj, object[] param)
		{
			GameObject go = obj as GameObject;
			
			if (go == null)
			{
				return;
			}
			
			string modelid = param[0] as string;

            if (disposed || modelid != wingid)
            {
                SceneObjectPool.Instance.Despawn(go); 
            }
            else 
            {
                setWing(modelid, go);
                RefreshShowWing();
            }
		}

        private void updateWingBNode(String id)
        {
            // Second-rider wing counterpart of updateWingNode.
            string realId = DefaultModelMgr.GetRealModelName(id);
            if (realId != id)
            {
                AddModelFirstListen(id, PlayerPartType.wingB);
            }
            else
            {
                this.wingBFirstLoadData = null;
            }

            this.wingBid = realId;

            RemoveWingBCb();

            String url = "model/" + realId + ".unity3d";
            this.wingBCbId = SceneObjectPool.Instance.Spawn(url, realId, onLoadWingB);
        }

        private void onLoadWingB(object obj, object[] param)
        {
            GameObject go = obj as GameObject;

            if (go == null)
            {
                return;
            }

            string modelid = param[0] as string;

            if (disposed || modelid != wingBid)
            {
                SceneObjectPool.Instance.Despawn(go);
            }
            else
            {
                setWingB(modelid, go);
                RefreshShowWing();
            }
        }

        private void updateWeapon(String modelId, String handId = "1")
		{
			// Hands other than "1" and "2" only get the placeholder check; no load is started.
			string realId = DefaultModelMgr.GetRealModelName(modelId);
			if (realId != modelId)
			{
				if (handId == "1")
				{
					AddModelFirstListen(modelId, PlayerPartType.leftWeapon);
				}
				else if (handId == "2")
				{
					AddModelFirstListen(modelId, PlayerPartType.rightWeapon);
				}
			}
			else
			{
				if (handId == "1")
				{
					this.leftWeaponFirstLoadData = null;
				}
				else if (handId == "2")
				{
					this.rightWeaponFirstLoadData = null;
				}
			}
			
			String url = "model/" + realId + ".unity3d";
			switch (handId)
			{
			case "1":
				weaponId1 = realId;
				RemoveLeftWeaponCb();
                leftWeaponCbId = SceneObjectPool.Instance.Spawn(url, realId, OnLoadLeftWeapon);
				break;
			case "2":
				weaponId2 = realId;
				RemoveRightWeaponCb();
                rightWeaponCbId = SceneObjectPool.Instance.Spawn(url, realId, OnLoadRightWeapon);
				break;
			}
		}
		
		/// <summary>
		/// Stale or late weapons are despawned; a matching one is bound and the status reapplied so
		/// weapon visibility rules hold.
		/// </summary>
		private void OnLoadLeftWeapon(object obj, object[] param)
		{
			GameObject go = obj as GameObject;
			
			if (go == null)
			{
				return;
			}
			
			string modelid = param[0] as string;

			if (disposed || modelid != weaponId1)
			{
				SceneObjectPool.Instance.Despawn(go);
			}
			else
			{
				setWeapon("1", go);
				updateStatus();
			}
		}
		
		private void OnLoadRightWeapon(object obj, object[] param)
		{
			GameObject go = obj as GameObject;
			
			if (go == null)
			{
				return;
			}
			
			string modelid = param[0] as string;

			if (disposed || modelid != weaponId2)
			{
				SceneObjectPool.Instance.Despawn(go);
			}
			else
			{
				setWeapon("2", go);
				updateStatus();
			}
		}

        private void updatePlayerBodyEffect(string typename, String effectid)
        {
            // Every body-effect type shares one pending-load slot, so a new request cancels any
            // load still pending for another type. An empty id just cancels, leaving the current
            // instance in place.
            bodyeffectids[typename] = effectid;
            RemoveEffectCb();

            if (string.IsNullOrEmpty(effectid))
            {
                return;
            }

            String url = "fx/" + effectid.ToLower() + ".unity3d";
            this.effectCbId = SceneObjectPool.Instance.Spawn(url, effectid, OnBodyEffectLoad);
        }

        /// <summary>
        /// The type is found by searching bodyeffectids for the loaded id; the first matching key
        /// wins, and no match means the effect is despawned.
        /// </summary>
        private void OnBodyEffectLoad(object obj, object[] param)
        {
            if (obj == null)
            {
                return;
            }

            GameObject go = obj as GameObject;
            if (go == null)
            {
                return;
            }

            if (this.disposed || this.bodyeffectids == null || this.bodyeffectids.Count == 0)
            {
                SceneObjectPool.Instance.Despawn(go);
                return;
            }

            string effectid = param[0] as string;

            string oktype = string.Empty;
            foreach (var kpv in bodyeffectids)
            {
                if (kpv.Value == effectid)
                {
                    oktype = kpv.Key;
                    break;
                }
            }

            if (string.IsNullOrEmpty(oktype))
            {
                SceneObjectPool.Instance.Despawn(go);
            }
            else
            {
                setBodyEffect(oktype, effectid, go);
            }

        }
		
        //守护
		public void updateGuard(String modelId, Vector3 guardRelativePostion)
		{
			// A placeholder name queues the real model and spawns the placeholder now;
			// OnGuardFirstLoaded calls this again with the real name.
			if (!String.IsNullOrEmpty(modelId))
			{
				string realId = DefaultModelMgr.GetRealModelName(modelId);
				if (realId != modelId)
				{
					AddGuardModelLoadListener(modelId);
					modelId = realId;
				}
			}
		
			this.guardRelativePostion = guardRelativePostion;
			guardid = modelId;
			RemoveGuardCb();
			// An empty id removes the SpringFollow and despawns the current guard.
			if (!String.IsNullOrEmpty(modelId))
			{
				String url = "model/" + modelId + ".unity3d";
                this.guardCbId = SceneObjectPool.Instance.Spawn(url, modelId, onLoadGuard);
			}
			else if (guard != null)
			{
				SpringFollow spring = guard.GetComponent<SpringFollow>();
				if (spring != null)
				{
					GameObject.Destroy(spring);
				}
                SceneObjectPool.Instance.Despawn(guard);
				guard = null;
			}
		}
		
		public void updateGuard(String modelId)
		{
            updateGuard(modelId, this.guardRelativePostion);
		}
		
		/// <summary>
		/// A matching guard is installed and given the remembered scale.
		/// </summary>
		private void onLoadGuard(object obj, object[] param)
		{
			GameObject go = obj as GameObject;
			
			if (go == null)
			{
				return;
			}
			
			string modelid = param[0] as string;
			if (disposed || modelid != guardid)
			{
				SceneObjectPool.Instance.Despawn(go); 
			}
			else
			{
				setGuard(modelid, go);
				SetGuardScale(Vector3.zero);
			}
		}
		
        /// <summary>
        /// An empty id only cancels the pending load; the current effect stays.
        /// </summary>
        private void updateCuiLian(String id)
		{
            id = DefaultModelMgr.GetRealModelName(id);
            cuilianid = id;
			RemoveCuiLianCb();
			
			if (string.IsNullOrEmpty(id))
			{
				return;
			}
			
			String url = "fx/" + id.ToLower() + ".unity3d";
            this.cuilianCbId = SceneObjectPool.Instance.Spawn(url, id, onLoadCuiLian);
		}
		
		private void onLoadCuiLian(object obj, object[] param)
		{
			GameObject go = obj as GameObject;
			
			if (go == null)
			{
				return;
			}
			
			string modelid = param[0] as string;

			if (disposed || modelid != cuilianid)
			{
				SceneObjectPool.Instance.Despawn(go);
			}
			else
			{
				setCuiLianEffect(modelid, go);
			}
		}

		public void createShowWing(t_MapUserData data, byte[] state = null, int wingId = 0, String wingLv = "", int isShenhua = 0)
		{
            state = (state == null) ? data.state : state;
			// Showcase build: resolves the body like updatePlayerModel, removes the horse and
			// fabao, and loads the wing and weapons without double-ride handling.
			if (!CommandUtil.checkUState(34, state))
			{ 
				// normal
				String modelId = null;
				if (data.parentfield.sculpt.dwBodyID > 0)
				{
					ItemConfig curItem = ConfigAsset2.Instance.GetById<ItemConfig>((int)data.parentfield.sculpt.dwBodyID);
					if (curItem != null)
					{
						modelId = ConfigTools.getBodyId(curItem.id, (int)data.parentfield.type);
					}
				}
				
				if (string.IsNullOrEmpty(modelId) || modelId == "0")
				{
					CareerConfig cc = ConfigAsset2.Instance.GetById<CareerConfig>((int)data.parentfield.type);
					if (cc != null)
					{
						modelId = cc.modelId;
					}
				}
				
				ride = false;
				
				setHorse(string.Empty, null);
				if (body == null || bodyid != modelId)
				{
					updateBody(modelId);
				}
				
				if (wingId > 0 || wingId == -1)
				{
					// wingId -1 means wingLv already holds the wing model id; otherwise the id is
					// computed from wingId, the numeric wingLv and isShenhua.
					String windModelId = wingId == -1 ? wingLv + "" : ConfigTools.GetWingModid(wingId, int.Parse(wingLv), isShenhua);
					if (wing == null || wingid != windModelId)
					{
						updateWingNode(windModelId);	
					}
				}
				else
				{
					setWing(string.Empty, null);
				}
				

				// 法宝ID
				bool fabaoexists = false;
				
				// 脱掉的状态下那些附加装备取消
				if (!fabaoexists && fabao != null)
				{
					setFabao("0", null);
				}
				
				uint lhandid = data.parentfield.sculpt.dwLeftHandID;
				if (lhandid > 0)
				{
					ItemConfig itemCfg = ConfigAsset2.Instance.GetById<ItemConfig>((int)lhandid);
					if (itemCfg != null)
					{
						String[] weaponId = itemCfg.modelId.Split(',');
						
						String handOne = weaponId[0];

						// Weapons reload only when missing or different from the requested id.
						if (weapon1 == null || weaponId1 != handOne)
						{
							updateWeapon(handOne, "1");
						}
						
						if (weaponId.Length > 1)
						{
							if (weapon2 == null || weaponId2 != weaponId[1])
							{
								updateWeapon(weaponId[1], "2");
							}
						}
					}
				}
				else
				{
					setWeapon("1", null);
					setWeapon("2", null);
				}
				
				frozen = false;
				waiting = false;
				death = false;
				hurt = false;
			}
			else if (data.parentfield.sculpt.dwHorseID > 0)
			{
				// wait and other states
				if (ConfigAsset2.Instance.GetById<NpcConfig>((int)data.parentfield.sculpt.dwHorseID) != null)
				{
					weapon1 = null;
					weapon2 = null;
					horseBody = null;
					fabao = null;
				}
			}
		}

		/// <summary>
		/// The node-effect controller is disposed before the horse returns to the pool; the null
		/// assignment goes through the horseBody setter.
		/// </summary>
		private void DeSpawnHorse()
		{
			if (horseBody != null)
			{
				ModelNodeCtrl modelNode = horseBody.GetComponent<ModelNodeCtrl>();
				if (modelNode != null)
				{
					modelNode.Dispose();
				}
				
				SceneObjectPool.Instance.Despawn(horseBody);
				
				horseBody = null;
			}
		}

        /// <summary>
        /// Drops the second rider's Animator reference, disposes node effects and returns bodyB to
        /// the pool.
        /// </summary>
        private void DeSpawnBodyB()
        {
            if (bodyB != null)
            {
                if (bodyBAnim != null)
                {
                    bodyBAnim = null;
                }

                ModelNodeCtrl modelNode = bodyB.GetComponent<ModelNodeCtrl>();
                if (modelNode != null)
                {
                    modelNode.Dispose();
                }

                SceneObjectPool.Instance.Despawn(bodyB);
                bodyB = null;
            }
        }

        private void DeSpawnWing()
        {
            if(wing != null)
            {
                ModelNodeCtrl modelNode = wing.GetComponent<ModelNodeCtrl>();
                if (modelNode != null)
                {
                    modelNode.Dispose();
                }
                SceneObjectPool.Instance.Despawn(wing);
                wing = null;
            }
        }

        private void DeSpawnWingB()
        {
            if (wingB != null)
            {
                ModelNodeCtrl modelNode = wingB.GetComponent<ModelNodeCtrl>();
                if (modelNode != null)
                {
                    modelNode.Dispose();
                }
                SceneObjectPool.Instance.Despawn(wingB);
                wingB = null;
            }
        }

        private void OnModeEffectShowRefresh(System.Object[] args)
        {
            this.RefreshEffectNode();
        }

        /// <summary>
        /// With both quality flags 0 the node effects hide; otherwise the local player follows
        /// showSelfNodeEffect and others follow showOtherNodeEffect, 1 meaning show. A missing
        /// config leaves them unchanged.
        /// </summary>
        public void RefreshEffectNode()
        {
            QualityLevelConfig curQualityCfg = GameQualityCtrl.GetCfgByLevel(GameQualityCtrl.curQualityLevel);

            if (curQualityCfg == null)
            {
                return;
            }

            if (curQualityCfg.showSelfNodeEffect == 0 && curQualityCfg.showOtherNodeEffect == 0)
            {
                HideNodeEffect();
                return;
            }

            if (isSelf)
            {
                if (curQualityCfg.showSelfNodeEffect == 1)
                {
                    ShowNodeEffect();
                }
                else
                {
                    HideNodeEffect();
                }
            }
            else
            {
                if (curQualityCfg.showOtherNodeEffect == 1)
                {
                    ShowNodeEffect();
                }
                else
                {
                    HideNodeEffect();
                }
            }
        }

        /// <summary>
        /// Only the horse and the first wing carry node effects here.
        /// </summary>
        public void ShowNodeEffect()
        {
            if (horseBody != null)
            {
                ModelNodeCtrl modelNode = horseBody.GetComponent<ModelNodeCtrl>();
                if (modelNode != null)
                {
                    modelNode.ShowNodeEffect();
                }
            }

            if (wing != null)
            {
                ModelNodeCtrl modelNode = wing.GetComponent<ModelNodeCtrl>();
                if (modelNode != null)
                {
                    modelNode.ShowNodeEffect();
                }
            }
        }

        public void HideNodeEffect()
        {
            if (horseBody != null)
            {
                ModelNodeCtrl modelNode = horseBody.GetComponent<ModelNodeCtrl>();
                if (modelNode != null)
                {
                    modelNode.HideNodeEffect();
                }
            }

            if (wing != null)
            {
                ModelNodeCtrl modelNode = wing.GetComponent<ModelNodeCtrl>();
                if (modelNode != null)
                {
                    modelNode.HideNodeEffect();
                }
            }
        }

        private void AddModelFirstListen(string modelId, PlayerPartType type)
        {
            // Keeps one pending record per part type, overwriting an older one, asks the loader to
            // prioritize the bundle and registers the shared completion listener once.
            AssetBundleModelData data = new AssetBundleModelData();
            data.assetName = modelId;
            data.assetBundleName = "model/" + modelId.ToLower() + ".unity3d";

            switch (type)
            {
                case PlayerPartType.body:
                    this.bodyFirstLoadData = data;
                    break;
                case PlayerPartType.bodyB:
                    this.bodyBFirstLoadData = data;
                    break;
                case PlayerPartType.wing:
                    this.wingFirstLoadData = data;
                    break;
                case PlayerPartType.wingB:
                    this.wingBFirstLoadData = data;
                    break;
                case PlayerPartType.horse:
                    this.horseFirstLoadData = data;
                    break;
                case PlayerPartType.leftWeapon:
                    this.leftWeaponFirstLoadData = data;
                    break;
                case PlayerPartType.rightWeapon:
                    this.rightWeaponFirstLoadData = data;
                    break;
            }

            EventDispatcher.DispatchEvent("res.add.to.first.load", data.assetBundleName );

            if (modelListenerId <= 0)
            {
                modelListenerId = EventDispatcher.AddEventListener("res.first.load.complete", OnFirstLoad);
            }
        }

		/// <summary>
		/// Every record whose bundle name matches is cleared and its part requested again, so two
		/// parts sharing a bundle both reload; the listener is dropped once no record remains.
		/// </summary>
		private void OnFirstLoad(System.Object[] param)
		{
			string assetBundleName = (string)param[0];
			string modelId = string.Empty;
			
			if (bodyFirstLoadData != null && bodyFirstLoadData.assetBundleName == assetBundleName)
			{
				modelId = bodyFirstLoadData.assetName;
				bodyFirstLoadData = null;
				updateBody(modelId);
			}
			
			if (wingFirstLoadData != null && wingFirstLoadData.assetBundleName == assetBundleName)
			{
				modelId = wingFirstLoadData.assetName;
				wingFirstLoadData = null;
				updateWingNode(modelId);
			}

			if (wingBFirstLoadData != null && wingBFirstLoadData.assetBundleName == assetBundleName)
			{
				modelId = wingBFirstLoadData.assetName;
				wingBFirstLoadData = null;
				updateWingBNode(modelId);
			}
			
			if (horseFirstLoadData != null && horseFirstLoadData.assetBundleName == assetBundleName)
			{
				modelId = horseFirstLoadData.assetName;
				horseFirstLoadData = null;
				updateHorse(modelId);
			}

            if (bodyBFirstLoadData != null && bodyBFirstLoadData.assetBundleName == assetBundleName)
            {
                modelId = bodyBFirstLoadData.assetName;
                bodyBFirstLoadData = null;
                updateMulitRideB(modelId);
            }


            if (leftWeaponFirstLoadData != null && leftWeaponFirstLoadData.assetBundleName == assetBundleName)
			{
				modelId = leftWeaponFirstLoadData.assetName;
				leftWeaponFirstLoadData = null;
				updateWeapon(modelId, "1");
			}
			
			if (rightWeaponFirstLoadData != null && rightWeaponFirstLoadData.assetBundleName == assetBundleName)
			{
				modelId = rightWeaponFirstLoadData.assetName;
				rightWeaponFirstLoadData = null;
				updateWeapon(modelId, "2");
			}

			CheckAllFirstLoaded();
		}

        /// <summary>
        /// The shared listener is removed only when all seven part records are cleared. The guard
        /// and fabao have their own listeners.
        /// </summary>
        private void CheckAllFirstLoaded()
        {
            if (bodyFirstLoadData == null && wingFirstLoadData == null && horseFirstLoadData == null
                && leftWeaponFirstLoadData == null && rightWeaponFirstLoadData == null && bodyBFirstLoadData == null
                && wingBFirstLoadData == null)
            {
                RemoveModelLoadListener();
            }
        }
		
        /// <summary>
        /// Listener ids; -1 means not registered.
        /// </summary>
        private double guardLoadListenerId = -1;
        private double fabaoLoadListenerId = -1;
        private double modelListenerId = -1;

        /// <summary>
        /// 在加载模型之前监听guard模型
        /// </summary>
        /// <param name="modelId"></param>
        protected void AddGuardModelLoadListener(string modelId)
        {
            // Only one pending guard record exists; a new request replaces it and re-registers the
            // listener.
            if (this.realGuardData == null)
            {
                this.realGuardData = new AssetBundleModelData();
            }
            this.realGuardData.assetName = modelId;
            this.realGuardData.assetBundleName = "model/" + modelId.ToLower() + ".unity3d";

            RemoveGuardModelLoadListener();

            guardLoadListenerId = EventDispatcher.AddEventListener("res.first.load.complete", OnGuardFirstLoaded);
			EventDispatcher.DispatchEvent("res.add.to.first.load", this.realGuardData.assetBundleName );
        }

        /// <summary>
        /// Completions for other bundles are ignored; the matching one removes the listener and
        /// reloads the guard by its real name.
        /// </summary>
        private void OnGuardFirstLoaded(System.Object[] param)
        {
            if (this.realGuardData == null)
            {
                RemoveGuardModelLoadListener();
                return;
            }

            string assetBundleName = (string)param[0];

            if (assetBundleName != this.realGuardData.assetBundleName)
            {
                return;
            }

            RemoveGuardModelLoadListener();

            updateGuard(this.realGuardData.assetName);
        }

        protected void RemoveGuardModelLoadListener()
        {
            if (guardLoadListenerId >= 0)
            {
                EventDispatcher.RemoveEventListener("res.first.load.complete", guardLoadListenerId);
                guardLoadListenerId = -1;
            }
        }

        protected void AddFabaoModelLoadListener(string modelId)
        {
            // Fabao counterpart of AddGuardModelLoadListener.
            if (this.realFabaoData == null)
            {
                this.realFabaoData = new AssetBundleModelData();
            }
            this.realFabaoData.assetName = modelId;
            this.realFabaoData.assetBundleName = "model/" + modelId.ToLower() + ".unity3d";

            RemoveFabaoModelLoadListener();

            fabaoLoadListenerId = EventDispatcher.AddEventListener("res.first.load.complete", OnFabaoFirstLoaded);
			EventDispatcher.DispatchEvent("res.add.to.first.load", this.realFabaoData.assetBundleName);
        }

        /// <summary>
        /// Matching completion removes the listener and reloads the fabao by its real name.
        /// </summary>
        private void OnFabaoFirstLoaded(System.Object[] param)
        {
            if (this.realFabaoData == null)
            {
                RemoveFabaoModelLoadListener();
                return;
            }

            string assetBundleName = (string)param[0];

            if (assetBundleName != this.realFabaoData.assetBundleName)
            {
                return;
            }

            RemoveFabaoModelLoadListener();

            updateFabao(this.realFabaoData.assetName);
        }

        protected void RemoveFabaoModelLoadListener()
        {
            if (fabaoLoadListenerId >= 0)
            {
                EventDispatcher.RemoveEventListener("res.first.load.complete",  fabaoLoadListenerId);
                fabaoLoadListenerId = -1;
            }
        }

        //法宝
        public void updateFabao(String modelId, Vector3 fabaoRelativePostion)
        {
            // Like updateGuard: a placeholder name queues the real model and spawns the
            // placeholder now; an empty id removes the follower and despawns the current fabao.
            if (!String.IsNullOrEmpty(modelId))
            {
                string realId = DefaultModelMgr.GetRealModelName(modelId);
                if (realId != modelId)
                {
                    AddFabaoModelLoadListener(modelId);
                    modelId = realId;
                }
            }

            fabaoid = modelId;
            this.fabaoRelativePostion = fabaoRelativePostion;
            RemoveFaBaoCb();
            if (!String.IsNullOrEmpty(fabaoid))
            {
                String url = "model/" + modelId + ".unity3d";
                this.fabaoCbId = SceneObjectPool.Instance.Spawn(url, modelId, onLoadFabao);
            }
            else if (fabao != null)
            {
                SpringFollow spring = fabao.GetComponent<SpringFollow>();
                if (spring != null)
                {
                    GameObject.Destroy(spring);
                }
                SceneObjectPool.Instance.Despawn(fabao);
                fabao = null;
            }
        }

        public void updateFabao(String modelId)
        {
            updateFabao(modelId, this.fabaoRelativePostion);
        }

        /// <summary>
        /// Stale or late fabao loads are despawned; a matching one is attached with setFabao.
        /// </summary>
        private void onLoadFabao(object obj, object[] param)
        {
            GameObject go = obj as GameObject;

            if (go == null)
            {
                return;
            }

            string modelid = param[0] as string;
            if (disposed || modelid != fabaoid)
            {
                SceneObjectPool.Instance.Despawn(go);
            }
            else
            {
                setFabao(modelid, go);
            }
        }

        /// <summary>
        /// Records of queued real models: guard and fabao each have their own listener, the other
        /// seven share modelListenerId.
        /// </summary>
        private AssetBundleModelData realGuardData = null;
        private AssetBundleModelData realFabaoData = null;
        private AssetBundleModelData bodyFirstLoadData = null;
        private AssetBundleModelData wingFirstLoadData = null;
        private AssetBundleModelData wingBFirstLoadData = null;
        private AssetBundleModelData horseFirstLoadData = null;
        private AssetBundleModelData bodyBFirstLoadData = null;
        private AssetBundleModelData leftWeaponFirstLoadData = null;
        private AssetBundleModelData rightWeaponFirstLoadData = null;

        protected override void RemoveModelLoadListener()
        {
            // Removes the shared first-load listener; CheckAllFirstLoaded calls it once every part
            // record is cleared.
            if (modelListenerId >= 0)
            {
                EventDispatcher.RemoveEventListener("res.first.load.complete", modelListenerId);
                modelListenerId = -1;
            }
        }

        public override void PlaySkillShow(SkillShowData data)
		{
		    base.PlaySkillShow(data);
		}

        /// <summary>
        /// The local player always plays role effects; others need the other-effect switch.
        /// </summary>
        protected bool RoleEffectCanPlay()
        {
            if (isSelf)
            {
                return true;
            }

            if (!GameQualityCtrl.isShowOtherEffect)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks run in order: self switch, local player passes, other switch, global effect cap,
        /// then attack-only mode, where an effect plays only if the local player is attacker or
        /// defender. Example: 30 effects alive with a cap of 30 blocks other players' effects.
        /// </summary>
        protected override bool EffectCanPlay(SkillShowData data)
        {
            if (!GameQualityCtrl.isShowSelfEffect)
            {
                return false;
            }

            if (isSelf)
            {
                return true;
            }

            if (!GameQualityCtrl.isShowOtherEffect)
            {
                return false;
            }

            if (SceneFxManager.Instance.effectCount >= GameQualityCtrl.maxEffectCount)
            {
                //总计特效数量超出这个上限，不再显示
                return false;
            }

            if(GameQualityCtrl.showAttackSelfEffect)
            {
                if (data != null)
                {
                    if (!DataRepository.Instance.isSelf(data.defencerId) && !DataRepository.Instance.isSelf(data.attackerId))
                    {
                        return false;
                    }
                }
                else
                {
                    if (!DataRepository.Instance.isSelf(this.id))
                        return false;
                }
            }

            return true;
        }

        public override void PlaySkillHurt(SkillShowData data)
		{
		}

		public override void PlayFlySkillHurt(SkillShowData data)
		{
		}

        /// <summary>
        /// 0 no shared mount, 1 main seat, 2 second seat, as computed by checkUStateMultiRide.
        /// </summary>
        public int doubleRideState
        {
            get
            {
                return _doubleRideState;
            }
            set
            {
                // Repeated values are ignored. Entering the second seat tears down the shown
                // model, and every change reruns updateStatus.
                if (_doubleRideState == value)
                {
                    return;
                }

                _doubleRideState = value;

                if (_doubleRideState == 2)
                {
                    //隐藏下第一个乘骑，模拟玩家骑宠的状态。由于头顶信息会和玩家对宠物的依赖，所以只是不显示，但是模型还是存在的。
                    DestoryAllShowModelAndRefData();
                }
                updateStatus();
            }
        }
        protected int _doubleRideState = 0;

        /// <summary>
        /// Bit 84 wins over bit 85 when both are set; neither gives 0.
        /// </summary>
        private int checkUStateMultiRide(byte[] state)
        {
            int value = 0;
            if (CommandUtil.checkUState(84, state))
            {
                value = 1; // 双人坐骑主位
            }
            else if (CommandUtil.checkUState(85, state))
            {
                value = 2; // 双人坐骑副位
            }
            return value;
        }


        public override void SetPos(Vector3 pos, int Yoffset = 0)
        {
            // The local player's height is pushed to the "_H" shader global after every position
            // change.
            base.SetPos(pos, Yoffset);
            if (isSelf)
            {
                Shader.SetGlobalFloat("_H", this.trans.position.y);
            }
        }
    }
}
