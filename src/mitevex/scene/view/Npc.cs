/*
 * A scene NPC built on Role. Awake puts it on layer 10, and updateBody loads the body through
 * Role.LoadModel. setTitle stores the title that SendUpdateSceneHeadInfo sends with the head-info
 * event.
 */
using System.Collections.Generic;
using UnityEngine;
using mitevex.game.model;

namespace mitevex.scene.view
{
	/// <summary>
	/// A config NPC in the scene, made by Lua on "scene.createnpc".
	/// </summary>
	public class Npc : Role
	{
		/// <summary>
		/// The effect type under which the string overload of updateBody hands its one effect to
		/// LoadModel; SetModelEffect keeps one effect per type, so a later effect under this key
		/// replaces the earlier one.
		/// </summary>
		private const string BODY_EFFECT = "npc.effect";

		public int npcId;
		public Vector2 loginPos;
		private string title;

		protected override void Awake()
		{
			base.Awake();
			// SetModel applies this layer to the body and its parts when the model arrives.
			layer = 10;
		}

		/// <summary>
		/// Task markers are drawn by the head UI; the figure itself carries none.
		/// </summary>
		public int priority
		{
			get { return 0; }
		}

		public int getTaskStatus()
		{
			return priority;
		}

		public void setBody(string bodyid, GameObject obj)
		{
			SetModel(bodyid, obj);
		}

		public void updateBody(string bodyid)
		{
			LoadModel(bodyid, null);
		}

		public void updateBody(string bodyid, string effect)
		{
			Dictionary<string, string> effects = null;
			// An empty effect passes null, so LoadModel loads only the body.
			if (!string.IsNullOrEmpty(effect))
			{
				effects = new Dictionary<string, string>();
				effects[BODY_EFFECT] = effect;
			}
			LoadModel(bodyid, effects);
		}

		public void updateBody(string bodyid, Dictionary<string, string> effects)
		{
			LoadModel(bodyid, effects);
		}

		public void SendUpdateSceneHeadInfo()
		{
			EventDispatcher.DispatchEventMainThread("UpdateScenePlayerHeadInfo", id, title, hitBind, trans);
		}

		public void setTitle(string title)
		{
			this.title = title;
		}

		public void setName(string name)
		{
			gameObject.name = name;
		}

		public void setName(BossStatus status)
		{
			setName(status.displayName);
		}
	}
}
