using System.Collections.Generic;
using Config2;
using UnityEngine;
using mitevex.anim;
using mitevex.game;
using mitevex.game.ai;
using mitevex.game.model;
using mitevex.manager;
using mitevex.res;
using mitevex.scene.ctrl;
using mitevex.scene.model;
using mitevex.util;

namespace mitevex.scene.view
{
	/// <summary>
	/// A figure in the scene (player, monster, NPC): position and moves, state flags, skills and
	/// their effects, and the parts hung on its root. Subclasses own the body model.
	/// </summary>
	public class Role : MonoBehaviour
	{
		public uint id { get; set; }
		public Transform trans;
		public TerrainMan terrainMan;
		public Transform hitBind { get; set; }
		public Transform flyingBind { get; set; }

		protected int layer;
		protected string bodyid;
		protected int occupy;
		protected float bodyHight;
		protected bool disposed;
		protected Animator iuf;
		protected Animator horseAnim;
		protected Animator windAnim;
		protected Animator bodyBAnim;
		protected Animator windBAnim;

		protected bool _run;
		protected bool _death;
		protected bool _attacking;
		protected bool _jumping;
		protected bool _hurt;
		protected bool _moveAttacking;
		private bool _ready;
		private bool _frozen;
		private bool _waiting;
		private bool _sleep;
		private bool _dizzy;
		private bool _show = true;
		private bool destroyed;

		private MoveData moveData;
		private Vector3 serverPos;
		private double showHideListenId = -1;
		private List<Callback> delayCallbacks = new List<Callback>();
		private Dictionary<int, SkillShowData> skills = new Dictionary<int, SkillShowData>();
		private Dictionary<int, bool> skillOnlyAnim = new Dictionary<int, bool>();
		private Dictionary<uint, GameObject> statusEffects = new Dictionary<uint, GameObject>();
		private Dictionary<uint, double> statusLoads = new Dictionary<uint, double>();
		private GameObject effectWeapon;

		protected virtual void Awake()
		{
			trans = transform;
			showHideListenId = EventDispatcher.AddEventListener("res.show.hide.model", OnModelShowChange);
		}

		protected virtual void OnDestroy()
		{
			EventDispatcher.RemoveEventListener("res.show.hide.model", showHideListenId);
			RemoveModelLoadListener();
			disposed = true;
		}

		private void Update()
		{
			if (moveData != null)
			{
				UpdateMovePos(TimerManager.getCurrentTime());
			}
		}

		#region state
		public bool ready
		{
			get { return _ready; }
			set
			{
				_ready = value;
				if (value)
				{
					_attacking = false;
				}
				updateStatus();
			}
		}

		public bool attacking
		{
			get { return _attacking; }
			set { _attacking = value; updateStatus(); }
		}

		public bool jumping
		{
			get { return _jumping; }
			set { _jumping = value; updateStatus(); }
		}

		public bool death
		{
			get { return _death; }
			set { _death = value; updateStatus(); }
		}

		public bool hurt
		{
			get { return _hurt; }
			set { _hurt = value; updateStatus(); }
		}

		public bool frozen
		{
			get { return _frozen; }
			set { _frozen = value; updateStatus(); }
		}

		public bool waiting
		{
			get { return _waiting; }
			set { _waiting = value; updateStatus(); }
		}

		public bool sleep
		{
			get { return _sleep; }
			set { _sleep = value; updateStatus(); }
		}

		public bool dizzy
		{
			get { return _dizzy; }
			set { _dizzy = value; updateStatus(); }
		}

		public bool fukong { get; set; }
		public bool topDamageInBossHouse { get; set; }

		public bool RoleCanControl()
		{
			return !_death && !_frozen && !_sleep && !_dizzy && !_waiting;
		}

		/// <summary>
		/// Pushes the state flags into the body animator.
		/// </summary>
		protected virtual void updateStatus()
		{
			if (iuf == null || !iuf.gameObject.activeInHierarchy)
			{
				return;
			}
			iuf.SetBool("run", _run);
			iuf.SetBool("deathstate", _death);
			if (_hurt && !_attacking && !_run)
			{
				iuf.SetTrigger("injure");
			}
			_hurt = false;
		}

		public virtual bool show
		{
			get { return _show; }
			set { _show = value; }
		}

		public virtual void ShowModel(bool show)
		{
			if (iuf != null)
			{
				iuf.gameObject.SetActive(show);
			}
		}

		public virtual void showHit(AnimNode node)
		{
			hurt = true;
		}

		public virtual void toDeathWithoutAnim()
		{
			_death = true;
			ConditionDelayCallback(iuf != null, () =>
			{
				iuf.SetBool("deathstate", true);
				iuf.Play("death", -1, 1);
				iuf.Update(0.0f);
			});
		}
		#endregion

		#region position
		public Vector3 ServerPosVec3
		{
			get { return serverPos; }
		}

		/// <summary>
		/// Facing as a local direction code (DirectionType.serverToLocal), 45 degrees per step.
		/// </summary>
		public int dir
		{
			set { trans.localRotation = Quaternion.Euler(0, value * 45f, 0); }
		}

		/// <summary>
		/// Places the role on the ground at (pos.x, pos.z); the height comes from terrainMan.
		/// </summary>
		public virtual void SetPos(Vector3 pos, int Yoffset = 0)
		{
			pos.y = terrainMan == null ? pos.y : terrainMan.GetHeight(pos.x, pos.z) + Yoffset;
			trans.position = pos;
			serverPos = pos;
		}

		/// <summary>
		/// Starts walking along a move from the server; null stops the current one.
		/// </summary>
		public void SetMoveData(MoveData move)
		{
			moveData = move;
			if (move == null)
			{
				return;
			}
			serverPos = move.endPt;
			Vector3 d = move.endPt - move.startPt;
			d.y = 0;
			if (d.sqrMagnitude > 0.0001f)
			{
				trans.rotation = Quaternion.LookRotation(d);
			}
		}

		/// <summary>
		/// One step of the current move at time tm (ms): the point between start and end by the
		/// elapsed share of move.tm. Running starts with the move and stops at its end.
		/// </summary>
		public virtual bool UpdateMovePos(int tm)
		{
			MoveData move = moveData;
			if (move == null)
			{
				return false;
			}
			float t = move.tm <= 0 ? 1f : Mathf.Clamp01((tm - move.startTm) / (float)move.tm);
			SetPos(Vector3.Lerp(move.startPt, move.endPt, t));
			serverPos = move.endPt;
			bool run = t < 1f;
			if (!run)
			{
				moveData = null;
			}
			if (_run != run)
			{
				_run = run;
				updateStatus();
			}
			return true;
		}
		#endregion

		#region parts
		protected void addPart(GameObject go)
		{
			addPart(go, null);
		}

		/// <summary>
		/// Hangs a part under parent (the role root when null) at its origin.
		/// </summary>
		protected void addPart(GameObject go, Transform parent)
		{
			if (go == null)
			{
				return;
			}
			Transform t = go.transform;
			t.SetParent(parent == null ? trans : parent, false);
			t.localPosition = Vector3.zero;
			t.localRotation = Quaternion.identity;
		}

		/// <summary>
		/// Takes a part off the role: hidden and detached, or back to the pool when destroy is set.
		/// </summary>
		protected void removePart(GameObject go, bool destroy)
		{
			if (go == null)
			{
				return;
			}
			if (destroy)
			{
				SceneObjectPool.Instance.Despawn(go);
				return;
			}
			go.SetActive(false);
			go.transform.SetParent(null, false);
		}

		protected void addBodyBind(Transform bind, Transform t)
		{
			addBodyBind(bind, t, Vector3.zero);
		}

		/// <summary>
		/// The second hand uses the same bind rules; the weapon model itself is made for its hand.
		/// </summary>
		protected void addBodyBind(Transform bind, Transform t, bool mirror)
		{
			addBodyBind(bind, t, Vector3.zero);
		}

		protected void addBodyBind(Transform bind, Transform t, Vector3 offset)
		{
			if (bind == null || t == null)
			{
				return;
			}
			t.SetParent(bind, false);
			t.localPosition = offset;
			t.localRotation = Quaternion.identity;
		}

		protected void addShadowBind(Transform t, int layer)
		{
			t.SetParent(trans, false);
			t.localPosition = Vector3.zero;
			t.localRotation = Quaternion.identity;
			GameObjectUtil.ChangeLayers(t.gameObject, layer);
		}

		/// <summary>
		/// Remembers the weapon that carries weapon effects.
		/// </summary>
		protected void addEffect(GameObject go)
		{
			effectWeapon = go;
		}

		/// <summary>
		/// Puts the role and its parts on the layer; node effects keep layer 26.
		/// </summary>
		protected void setLayer(int layer)
		{
			this.layer = layer;
			GameObjectUtil.ChangeLayersExcept(gameObject, layer, 26);
		}

		protected RoleCtrl CreateRoleCtrl(GameObject body)
		{
			RoleCtrl ctrl = body.GetComponent<RoleCtrl>();
			if (ctrl == null)
			{
				ctrl = body.AddComponent<RoleCtrl>();
			}
			return ctrl;
		}

		/// <summary>
		/// Removed at once: a pooled body may be spawned again in the same frame.
		/// </summary>
		public void RemoveRoleTypeCtrl(GameObject body)
		{
			RoleCtrl ctrl = body.GetComponent<RoleCtrl>();
			if (ctrl != null)
			{
				DestroyImmediate(ctrl);
			}
		}

		protected void LoadModelNodeEffect(GameObject model, string modelId)
		{
			ModelNodeCtrl ctrl = model.GetComponent<ModelNodeCtrl>();
			if (ctrl == null)
			{
				ctrl = model.AddComponent<ModelNodeCtrl>();
			}
			ctrl.LoadNodeEffect(modelId);
		}

		/// <summary>
		/// Runs cb now when cond holds, otherwise when the body arrives (onDelayAddObj).
		/// </summary>
		protected void ConditionDelayCallback(bool cond, Callback cb)
		{
			if (cond)
			{
				cb();
			}
			else
			{
				delayCallbacks.Add(cb);
			}
		}

		protected void onDelayAddObj()
		{
			List<Callback> list = delayCallbacks;
			delayCallbacks = new List<Callback>();
			for (int i = 0; i < list.Count; i++)
			{
				list[i]();
			}
		}

		public virtual void DelayCallback(Callback cb)
		{
			ConditionDelayCallback(iuf != null, cb);
		}

		/// <summary>
		/// Seats the rider on the horse seat rideIndex.
		/// </summary>
		protected virtual void riderHorse(GameObject horse, Transform rider, int rideIndex = 0)
		{
			RiderData data = horse == null ? null : horse.GetComponent<RiderData>();
			if (data != null)
			{
				addPart(rider.gameObject, data.GetRiderByIndex(rideIndex));
			}
		}

		public virtual RoleData getRoleData()
		{
			return iuf == null ? null : iuf.GetComponent<RoleData>();
		}

		public virtual void onDataChange(object data)
		{
		}

		protected virtual void OnModelShowChange(object[] arg)
		{
		}

		protected virtual void RemoveModelLoadListener()
		{
		}

		/// <summary>
		/// Gets rid of the role view; a second call does nothing.
		/// </summary>
		public virtual void toDestroy()
		{
			if (destroyed)
			{
				return;
			}
			destroyed = true;
			moveData = null;
			foreach (uint status in new List<uint>(statusEffects.Keys))
			{
				hideStatusAnim(status);
			}
			foreach (string type in new List<string>(modelEffects.Keys))
			{
				SetModelEffect(type, null);
			}
			if (model != null)
			{
				SetModel(null, null);
			}
			Destroy(gameObject);
		}
		#endregion

		#region model of bosses and npcs
		protected GameObject model;
		private string modelWanted;
		private double modelLoadId = -1;
		private Dictionary<string, GameObject> modelEffects = new Dictionary<string, GameObject>();

		/// <summary>
		/// Loads model/&lt;id&gt;.unity3d as the body, then the body effects (type -> effect id).
		/// </summary>
		protected void LoadModel(string modelId, Dictionary<string, string> effects)
		{
			modelWanted = modelId;
			if (modelLoadId >= 0)
			{
				SceneObjectPool.Instance.RemoveSpawn(modelLoadId);
			}
			string realId = DefaultModelMgr.GetRealModelName(modelId);
			double loadId = SceneObjectPool.Instance.Spawn("model/" + realId.ToLower() + ".unity3d", realId, (go, param) =>
			{
				modelLoadId = -1;
				if (disposed || modelWanted != modelId)
				{
					SceneObjectPool.Instance.Despawn(go);
					return;
				}
				SetModel(modelId, go);
				if (effects == null)
				{
					return;
				}
				foreach (KeyValuePair<string, string> pair in effects)
				{
					string type = pair.Key;
					SceneObjectPool.Instance.Spawn("fx/" + pair.Value.ToLower() + ".unity3d", pair.Value, (fx, p) => SetModelEffect(type, fx));
				}
			});
			modelLoadId = loadId < 0 ? -1 : loadId;
		}

		/// <summary>
		/// Replaces the body; its animation events play the skills of this role.
		/// </summary>
		protected virtual void SetModel(string modelId, GameObject go)
		{
			if (model != null && model != go)
			{
				RemoveRoleTypeCtrl(model);
				SceneObjectPool.Instance.Despawn(model);
			}
			model = go;
			bodyid = modelId;
			iuf = go == null ? null : go.GetComponent<Animator>();
			if (go == null)
			{
				return;
			}
			addPart(go);
			setLayer(layer);
			RoleData data = go.GetComponent<RoleData>();
			hitBind = data == null ? null : data.hitBind;
			flyingBind = data == null || data.flyingBind == null ? hitBind : data.flyingBind;
			RoleCtrl ctrl = CreateRoleCtrl(go);
			ctrl.id = id;
			ctrl.onPlayFx = param => PlaySkillEffect(GetSkillIdBySkillPos(int.Parse(param.Split(',')[0])), false);
			ctrl.stand = () => ready = true;
			go.SetActive(show);
			onDelayAddObj();
			updateStatus();
		}

		/// <summary>
		/// One effect per type on the body; the one it replaces goes back to the pool.
		/// </summary>
		protected void SetModelEffect(string type, GameObject go)
		{
			GameObject old;
			if (modelEffects.TryGetValue(type, out old) && old != null && old != go)
			{
				SceneObjectPool.Instance.Despawn(old);
			}
			modelEffects.Remove(type);
			if (go == null)
			{
				return;
			}
			if (disposed || model == null)
			{
				SceneObjectPool.Instance.Despawn(go);
				return;
			}
			modelEffects[type] = go;
			addPart(go, model.transform);
		}
		#endregion

		#region status effects
		public virtual void showStatusAnim(uint status, string effect)
		{
			hideStatusAnim(status);
			if (string.IsNullOrEmpty(effect))
			{
				return;
			}
			double loadId = SceneObjectPool.Instance.Spawn("fx/" + effect.ToLower() + ".unity3d", effect, (go, param) =>
			{
				statusLoads.Remove(status);
				if (disposed)
				{
					SceneObjectPool.Instance.Despawn(go);
					return;
				}
				statusEffects[status] = go;
				addPart(go);
			});
			if (loadId >= 0)
			{
				statusLoads[status] = loadId;
			}
		}

		public virtual void hideStatusAnim(uint status)
		{
			double loadId;
			if (statusLoads.TryGetValue(status, out loadId))
			{
				SceneObjectPool.Instance.RemoveSpawn(loadId);
				statusLoads.Remove(status);
			}
			GameObject go;
			if (statusEffects.TryGetValue(status, out go))
			{
				statusEffects.Remove(status);
				SceneObjectPool.Instance.Despawn(go);
			}
		}
		#endregion

		#region skills
		/// <summary>
		/// Remembers the skill for its slot; the animation events name the slot.
		/// </summary>
		protected void AddSkill(SkillConfig cfg, bool onlyAnim)
		{
			SkillShowData data = new SkillShowData();
			data.skillId = (uint)cfg.skillid;
			data.attackerId = id;
			skills[cfg.skillPos] = data;
			skillOnlyAnim[cfg.skillPos] = onlyAnim;
		}

		public bool GetSkillOnlyAnim(int pos)
		{
			bool onlyAnim;
			return skillOnlyAnim.TryGetValue(pos, out onlyAnim) && onlyAnim;
		}

		public int GetSkillIdBySkillPos(int pos)
		{
			SkillShowData data = GetSkillDataBySkillPos(pos);
			return data == null ? 0 : (int)data.skillId;
		}

		public SkillShowData GetSkillDataBySkillPos(int pos)
		{
			SkillShowData data;
			return skills.TryGetValue(pos, out data) ? data : null;
		}

		/// <summary>
		/// Connect effects are stopped by the Lua side that made them; none is kept here.
		/// </summary>
		protected List<GameObject> SkillEffect_Pop(int skillId)
		{
			return null;
		}

		public virtual void PlaySkill(int idx, string fx)
		{
			if (iuf != null)
			{
				iuf.SetInteger("attack", idx);
				iuf.SetTrigger("attackState");
			}
		}

		public virtual void PlaySkill(SkillConfig cfg)
		{
			if (cfg != null)
			{
				AddSkill(cfg, false);
				PlaySkill(cfg.skillPos, null);
			}
		}

		/// <summary>
		/// The skill's self effect (SkillShowConfig.selfEffectId) on role id.
		/// </summary>
		protected void PlaySpecialEffect(uint id, int skill)
		{
			SkillShowConfig cfg = ConfigAsset2.Instance.GetById<SkillShowConfig>(skill);
			if (cfg != null && !string.IsNullOrEmpty(cfg.selfEffectId))
			{
				SceneFxManager.Instance.AddRoleFx(id, cfg.selfEffectId, cfg.selfTm / 1000f);
			}
		}

		/// <summary>
		/// guaRole 1 hangs the effect on the role, otherwise it stays where the role stood.
		/// </summary>
		protected void PlaySkillSelfEffect(uint id, string effect, int guaRole, int effectTm)
		{
			if (string.IsNullOrEmpty(effect))
			{
				return;
			}
			if (guaRole == 1)
			{
				SceneFxManager.Instance.AddRoleFx(id, effect, effectTm / 1000f);
			}
			else
			{
				SceneFxManager.Instance.AddPosFx(id, effect, effectTm / 1000f);
			}
		}

		/// <summary>
		/// The local player's skills hit its current target.
		/// </summary>
		protected void PlaySkillEffect(int skillId, bool isSelf)
		{
			SkillShowData data = new SkillShowData();
			data.skillId = (uint)skillId;
			data.attackerId = id;
			data.defencerId = isSelf ? AttackHelper.Instance.GetTargetID() : 0;
			PlaySkillEffect(data, skillId, isSelf);
		}

		/// <summary>
		/// The effects of SkillShowConfig: skillEffect on the attacker, flyId flying to the target
		/// and hitEffectId on the target.
		/// </summary>
		protected void PlaySkillEffect(SkillShowData data, int skillId, bool isSelf)
		{
			SkillShowConfig cfg = ConfigAsset2.Instance.GetById<SkillShowConfig>(skillId);
			if (cfg == null || !EffectCanPlay(data))
			{
				return;
			}
			PlaySkillSelfEffect(data.attackerId, cfg.skillEffect, cfg.guaRole, cfg.effectTm);
			if (data.defencerId == 0)
			{
				return;
			}
			if (!string.IsNullOrEmpty(cfg.flyId))
			{
				SceneFxManager.Instance.AddFlyFx(data.attackerId, data.defencerId, cfg.flyId, cfg.flyEffectSpeed);
			}
			if (!string.IsNullOrEmpty(cfg.hitEffectId))
			{
				SceneFxManager.Instance.AddHurtPosFx(data.defencerId, cfg.hitEffectId, cfg.effectTm / 1000f, data);
			}
		}

		public virtual void PlaySkillShow(SkillShowData data)
		{
			PlaySkillEffect(data, (int)data.skillId, DataRepository.Instance.isSelf(data.attackerId));
		}

		public virtual void PlaySkillHurt(SkillShowData data)
		{
			hurt = true;
		}

		public virtual void PlayFlySkillHurt(SkillShowData data)
		{
			hurt = true;
		}

		protected virtual bool EffectCanPlay(SkillShowData data)
		{
			return GameQualityCtrl.isShowSelfEffect && GameQualityCtrl.isShowOtherEffect;
		}
		#endregion

		#region effect binds
		public void BindSkillOnBody(GameObject fx)
		{
			addPart(fx, iuf == null ? trans : iuf.transform);
		}

		public void BindSkillOnPos(GameObject fx)
		{
			fx.transform.position = trans.position;
			fx.transform.rotation = trans.rotation;
		}

		public void BindSkillOnWeaponEffect(GameObject fx)
		{
			RoleData data = getRoleData();
			Transform bind = data != null && data.weapon1EffectBind != null ? data.weapon1EffectBind : null;
			if (bind == null && effectWeapon != null)
			{
				bind = effectWeapon.transform;
			}
			addPart(fx, bind);
		}

		public virtual void BindHitSkillFx(GameObject fx)
		{
			fx.transform.position = (hitBind == null ? trans : hitBind).position;
		}

		public virtual void BindSkillOnXpBind(GameObject fx)
		{
			fx.transform.position = trans.position;
		}
		#endregion
	}
}
