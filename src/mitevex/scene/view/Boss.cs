using System.Collections.Generic;
using Config2;
using UnityEngine;
using mitevex.game;
using mitevex.manager;

namespace mitevex.scene.view
{
	/// <summary>
	/// A monster (or a player's spirit) in the scene, made by Lua on "scene.createBoss".
	/// </summary>
	public class Boss : Role
	{
		private const float FUKONG_HEIGHT = 1.5f;

		public string afterLoad_bodyid;
		public Dictionary<string, string> afterLoad_bodyeffectid;
		public string typeimgurl;
		public int MonsterType;
		public float npcScaleValue = 1f;
		public string deatheffectid;
		public int deatheffectTime;
		public bool pet;
		private bool deathEffectShown;

		protected override void Awake()
		{
			base.Awake();
			layer = 11;
		}

		public void setBody(string bodyid, GameObject obj)
		{
			SetModel(bodyid, obj);
		}

		/// <summary>
		/// Loads the body; effects maps an effect type to the effect put on the body once it is there.
		/// </summary>
		public void updateBody(string bodyid, Dictionary<string, string> effects)
		{
			afterLoad_bodyid = bodyid;
			afterLoad_bodyeffectid = effects;
			LoadModel(bodyid, effects);
		}

		protected override void SetModel(string modelId, GameObject go)
		{
			base.SetModel(modelId, go);
			if (go != null && npcScaleValue > 0)
			{
				go.transform.localScale = Vector3.one * npcScaleValue;
			}
		}

		public void setBodyEffect(string type, string name, GameObject obj)
		{
			SetModelEffect(type, obj);
		}

		public void SendUpdateSceneHeadInfo()
		{
			EventDispatcher.DispatchEventMainThread("UpdateScenePlayerHeadInfo", id, null, hitBind, trans);
		}

		public void SetName(string name)
		{
			gameObject.name = name;
		}

		/// <summary>
		/// Hangs the selection marker on the boss at pos.
		/// </summary>
		public void addSelect(Transform select, Vector3 pos)
		{
			select.SetParent(trans, false);
			select.localPosition = pos;
		}

		/// <summary>
		/// The blood bar is part of the head UI; the scene figure shows nothing for it.
		/// </summary>
		public void SetBloodValue(float value, float max, bool tween, bool show)
		{
		}

		/// <summary>
		/// Lifts the body while the boss floats (state 62) and sets it down after.
		/// </summary>
		public void fukongStep()
		{
			if (model != null)
			{
				model.transform.localPosition = new Vector3(0, fukong ? FUKONG_HEIGHT : 0, 0);
			}
		}

		public void onShowBossSkill(int skillId)
		{
			PlaySkill(ConfigAsset2.Instance.GetById<SkillConfig>(skillId));
		}

		/// <summary>
		/// The animation without the skill's effects.
		/// </summary>
		public void PlaySkillAnim(SkillConfig cfg)
		{
			if (cfg != null)
			{
				AddSkill(cfg, true);
				PlaySkill(cfg.skillPos, null);
			}
		}

		/// <summary>
		/// The hit effect of a skill on this boss.
		/// </summary>
		public void onShowHitSkill(int skillId)
		{
			SkillShowConfig cfg = ConfigAsset2.Instance.GetById<SkillShowConfig>(skillId);
			if (cfg != null && !string.IsNullOrEmpty(cfg.hitEffectId))
			{
				SceneFxManager.Instance.AddHurtFx(id, cfg.hitEffectId, cfg.effectTm / 1000f);
			}
			hurt = true;
		}

		/// <summary>
		/// The opening camera of a boss fight: the main camera leaves the player and keeps its
		/// offset to this boss until ChangeCameraPos.
		/// </summary>
		public void KaiChangCamera()
		{
			SwitchKaiChangCamera(true);
		}

		public void ChangeCameraPos()
		{
			SwitchKaiChangCamera(false);
		}

		private void SwitchKaiChangCamera(bool on)
		{
			CameraCtrl camCtrl = GameScene.Instance.CameraC;
			if (camCtrl == null)
			{
				return;
			}
			KaiChangBossCameraCtrl ctrl = camCtrl.GetComponent<KaiChangBossCameraCtrl>();
			if (ctrl == null)
			{
				ctrl = camCtrl.gameObject.AddComponent<KaiChangBossCameraCtrl>();
			}
			ctrl.Target = trans;
			ctrl.enabled = on;
			camCtrl.enabled = !on;
		}

		/// <summary>
		/// The hit flash is a shader colour change and leaves the scene state as it is.
		/// </summary>
		public void AtkedColorChange()
		{
		}

		public override bool show
		{
			get { return base.show; }
			set
			{
				base.show = value;
				if (model != null)
				{
					model.SetActive(value);
				}
			}
		}

		/// <summary>
		/// The death effect plays once where the boss fell.
		/// </summary>
		protected override void updateStatus()
		{
			base.updateStatus();
			if (death && !deathEffectShown && !string.IsNullOrEmpty(deatheffectid))
			{
				deathEffectShown = true;
				SceneFxManager.Instance.AddPosFx(id, deatheffectid, deatheffectTime / 1000f);
			}
		}
	}
}
