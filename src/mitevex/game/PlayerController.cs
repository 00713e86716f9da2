using System;
using System.Collections.Generic;
using Config2;
using ProtoCmd;
using UnityEngine;
using mitevex.game.ai;
using mitevex.game.model;
using mitevex.scene.util;
using mitevex.scene.view;
using mitevex.util;

namespace mitevex.game
{
	/// <summary>
	/// Makes the player views from the server's user records, keeps the shown ones within the
	/// quality limit and takes the main player's clicks, skills and AI orders.
	/// </summary>
	public class PlayerController
	{
		private static PlayerController _instance;

		public bool shieldSkillShake;
		public Vector2 last_enter_map_point;
		private List<uint> showingList = new List<uint>();
		private bool statusShielded;
		private double addListenId;
		private double updateListenId;
		private double dataListenId;
		private double clickListenId;
		private uint aiTimerId;
		private Queue<Vector3> aiPath;
		private int aiLegEnd;
		private const uint AI_TICK = 100;

		public bool isAtking { get; set; }
		public bool isMoveing { get; set; }
		public IGameAI CurrentAI { get; private set; }
		public PlayerAIData CurrentAIData { get; private set; }

		public RoleAutoState CurrentAutoState
		{
			get { return CurrentAI is AutoFightAI ? RoleAutoState.AutoFight : RoleAutoState.None; }
		}

		public static PlayerController Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new PlayerController();
				}
				return _instance;
			}
		}

		public PlayerController()
		{
			addListenId = EventDispatcher.AddEventListener("player.add", onAddUser);
			updateListenId = EventDispatcher.AddEventListener("player.user.update", onUpdateUser);
			dataListenId = EventDispatcher.AddEventListener("player.user.dataChange", onUserDataChange);
			clickListenId = EventDispatcher.AddEventListener("player.click.user", onClickUser);
		}

		public static void Dispose()
		{
			if (_instance != null)
			{
				EventDispatcher.RemoveEventListener("player.add", _instance.addListenId);
				EventDispatcher.RemoveEventListener("player.user.update", _instance.updateListenId);
				EventDispatcher.RemoveEventListener("player.user.dataChange", _instance.dataListenId);
				EventDispatcher.RemoveEventListener("player.click.user", _instance.clickListenId);
				TimerManager.DelTimer(_instance.aiTimerId);
				_instance = null;
			}
		}

		#region players
		/// <summary>
		/// A view for a user record: a new object with a Player on it and the model of the record,
		/// kept under the no-destroy root so that it outlives the map scene's load.
		/// </summary>
		public Player createPlayerNode(t_MapUserData data, int iconState = 0)
		{
			uint id = data.parentfield.dwUserTempID;
			Player player = new GameObject("player_" + id).AddComponent<Player>();
			SceneUtil.AddToNoDestroy(player.gameObject);
			player.SetPlayerData(data);
			player.isSelf = DataRepository.Instance.isSelf(id);
			player.isInScene = true;
			player.terrainMan = GameScene.Instance.terrain;
			player.updatePlayerModel(data);
			return player;
		}

		/// <summary>
		/// "player.add" (t_MapUserDataPos): the user is stored and shown at his point; a move that
		/// came before the view is played now. The main player's view makes the player ready.
		/// </summary>
		public void onAddUser(object[] args)
		{
			onMapDataChange(args[0] as t_MapUserDataPos);
		}

		public void onMapDataChange(t_MapUserDataPos pos)
		{
			DataRepository dr = DataRepository.Instance;
			t_MapUserData data = pos.parentfield;
			uint id = data.parentfield.dwUserTempID;
			bool self = dr.isSelf(id);
			PlayerData user = self ? dr.mainPlayerData : dr.getUser(id);
			if (user == null)
			{
				user = new PlayerData();
			}
			user.mapData = data;
			if (!self)
			{
				dr.addUser(user);
			}

			Vector3 at = PathUtil.pixel2Real(new Vector2(pos.x / 2, pos.y / 2));
			Player player = GameScene.Instance.getPlayer(id);
			if (player != null)
			{
				player.updatePlayerModel(data);
				player.SetPos(at);
				return;
			}
			player = createPlayerNode(data);
			GameScene.Instance.onAddUserNode(player, at);
			if (user.tempMoveData != null)
			{
				GameScene.Instance.onUserMove(id, user.tempMoveData);
				user.tempMoveData = null;
			}
			if (self)
			{
				dr.playerReady();
			}
			RefreshShowingPlayer();
		}

		/// <summary>
		/// "player.user.update" (t_MapUserData): the look of a user changed.
		/// </summary>
		public void onUpdateUser(object[] args)
		{
			t_MapUserData data = args[0] as t_MapUserData;
			PlayerData user = DataRepository.Instance.getUser(data.parentfield.dwUserTempID);
			if (user != null)
			{
				user.mapData = data;
			}
			Player player = GameScene.Instance.getPlayer(data.parentfield.dwUserTempID);
			if (player != null)
			{
				player.updatePlayerModel(data);
			}
		}

		/// <summary>
		/// "player.user.dataChange" (PlayerData).
		/// </summary>
		public void onUserDataChange(object[] args)
		{
			GameScene.Instance.onUserDataChange(args[0] as PlayerData);
		}

		public void onUserStatusChange(PlayerStatus status)
		{
			PlayerData user = DataRepository.Instance.getUser(status.id);
			Player player = GameScene.Instance.getPlayer(status.id);
			if (user != null && player != null)
			{
				player.updatePlayerModel(user.mapData);
			}
		}

		public void onResetPos(IntPoint pt)
		{
			GameScene.Instance.resetMainPlayerPos(PathUtil.LogicCenter2Real(pt));
		}

		/// <summary>
		/// Shows the nearest other players up to GameQualityCtrl.screenCurCount (0 = no limit) and
		/// hides the rest; none when other players are switched off.
		/// </summary>
		public void RefreshShowingPlayer()
		{
			GameScene scene = GameScene.Instance;
			Vector2 main = scene.getMainUserPos();
			List<Player> others = new List<Player>();
			foreach (uint id in DataRepository.Instance.getAllUser().Keys)
			{
				Player p = scene.getPlayer(id);
				if (p != null && !p.isSelf)
				{
					others.Add(p);
				}
			}
			others.Sort((a, b) => (scene.getUserPos(a.id) - main).sqrMagnitude.CompareTo((scene.getUserPos(b.id) - main).sqrMagnitude));
			int limit = GameQualityCtrl.screenCurCount > 0 ? GameQualityCtrl.screenCurCount : others.Count;
			showingList.Clear();
			for (int i = 0; i < others.Count; i++)
			{
				bool show = GameQualityCtrl.isShowOtherPlayer && i < limit;
				if (show)
				{
					showingList.Add(others[i].id);
				}
				if (others[i].show != show)
				{
					others[i].show = show;
				}
			}
		}

		public List<uint> GetShowingList()
		{
			return showingList;
		}

		public void ClearAllGroupList()
		{
			showingList.Clear();
		}

		/// <summary>
		/// The see-through look of the local player's parts is shader work; the parts keep their
		/// materials here.
		/// </summary>
		public void UseXRayMat(GameObject go, bool isCanXRay)
		{
		}

		/// <summary>
		/// Switches the status display off (true) or on; returns the new setting.
		/// </summary>
		public bool shieldStatus(bool isOpen)
		{
			statusShielded = isOpen;
			return statusShielded;
		}
		#endregion

		#region input and ai
		/// <summary>
		/// A tap on the screen: a figure under it gets OnClick(hit) and the ground click is
		/// dropped (false); otherwise the ground may be clicked.
		/// </summary>
		public bool CheckCanClickGround()
		{
			Camera cam = Camera.main;
			RaycastHit hit;
			if (cam == null || !Physics.Raycast(cam.ScreenPointToRay(Input.mousePosition), out hit))
			{
				return true;
			}
			hit.collider.gameObject.SendMessage("OnClick", hit, SendMessageOptions.DontRequireReceiver);
			return hit.collider.gameObject.layer == LayerConst.LAYER_GROUND;
		}

		/// <summary>
		/// "player.click.user" (id): the clicked player becomes the selection.
		/// </summary>
		public void onClickUser(object[] args)
		{
			uint id = Convert.ToUInt32(args[0]);
			DataRepository.Instance.curSelection = new TargetSelection(id, (int)CommandUtil.TARGE_TYPE.TARGE_TYPE_CHARACTER, DataRepository.Instance.getUser(id));
		}

		public void onClickBoss(object[] args)
		{
			uint id = Convert.ToUInt32(args[0]);
			DataRepository.Instance.curSelection = new TargetSelection(id, (int)CommandUtil.TARGE_TYPE.TARGE_TYPE_NPC, DataRepository.Instance.getBossStatus(id));
		}

		/// <summary>
		/// Resources are NPCs to gather; they are selected like monsters.
		/// </summary>
		public void onClickResource(object[] args)
		{
			onClickBoss(args);
		}

		/// <summary>
		/// The main player uses the skill args[0].
		/// </summary>
		public void onUseSkill(object[] args)
		{
			Player main = GameScene.Instance.getMainPlayer();
			if (main != null)
			{
				main.PlaySkill(ConfigAsset2.Instance.GetById<SkillConfig>(Convert.ToInt32(args[0])));
			}
		}

		public uint GetNearestEnemyID()
		{
			GameScene scene = GameScene.Instance;
			return scene.nearestEnemy(scene.getMainUserPos(), float.MaxValue, 0);
		}

		/// <summary>
		/// args[0] is the ai type: 1 fights the selection, 5 fights on its own, others stop.
		/// </summary>
		public void onChangeAI(object[] args)
		{
			int type = Convert.ToInt32(args[0]);
			DataRepository.Instance.aiType = type;
			CurrentAI = type == 1 ? new FightAI() : type == 5 ? (IGameAI)new AutoFightAI() : null;
			StartAITimer();
		}

		/// <summary>
		/// An order: the main player walks the path finder's path to the cell (targetX, targetY),
		/// leg by leg with the move of his own walking, stops within stopDistance cells of it and
		/// calls the order's end callbacks. An order without a path is not walked.
		/// </summary>
		public void OnDoAI(PlayerAIData aiData)
		{
			CurrentAIData = aiData;
			aiPath = null;
			Player main = GameScene.Instance.getMainPlayer();
			if (aiData == null || main == null)
			{
				return;
			}
			Vector3 to = PathUtil.LogicCenter2Real(new IntPoint(aiData.targetX, aiData.targetY));
			if (!GameScene.Instance.FindPath(main.trans.position, to, ref aiPath))
			{
				aiPath = null;
				return;
			}
			aiLegEnd = 0;
			isMoveing = true;
			StartAITimer();
		}

		private void StartAITimer()
		{
			if (aiTimerId == 0)
			{
				aiTimerId = TimerManager.AddTimer(AI_TICK, (int)AI_TICK, TickAI);
			}
		}

		/// <summary>
		/// Walks the current order, else runs the current AI; stops when there is neither.
		/// </summary>
		private void TickAI()
		{
			if (aiPath == null && CurrentAI == null)
			{
				TimerManager.DelTimer(aiTimerId);
				aiTimerId = 0;
				return;
			}
			Player main = GameScene.Instance.getMainPlayer();
			if (main == null)
			{
				return;
			}
			if (aiPath != null)
			{
				WalkAI(main);
			}
			else
			{
				CurrentAI.Tick(main);
			}
		}

		private void WalkAI(Player main)
		{
			if (TimerManager.getCurrentTime() < aiLegEnd)
			{
				return;
			}
			PlayerAIData order = CurrentAIData;
			Vector3 from = main.trans.position;
			Vector3 to = PathUtil.LogicCenter2Real(new IntPoint(order.targetX, order.targetY));
			if (aiPath.Count == 0 || PathUtil.RealDist(from, to) <= order.stopDistance + 0.01f)
			{
				aiPath = null;
				isMoveing = false;
				if (order.callback_end != null)
				{
					order.callback_end();
				}
				if (order.callback_end_lua != null)
				{
					order.callback_end_lua.Call();
				}
				return;
			}
			MoveData move = new MoveData();
			move.startPt = from;
			move.endPt = aiPath.Dequeue();
			float length = PathUtil.RealDist(from, move.endPt);
			if (aiPath.Count == 0)
			{
				// the last leg (to the target) ends stopDistance short of it
				move.endPt = Vector3.Lerp(move.endPt, from, order.stopDistance / length);
				length -= order.stopDistance;
			}
			CareerConfig career = ConfigAsset2.Instance.GetById<CareerConfig>((int)DataRepository.Instance.mainPlayerData.mapData.parentfield.type);
			move.tm = (int)(length * 1000 / career.moveSpeed);
			GameScene.Instance.onRolePlayerMove(move);
			aiLegEnd = move.startTm + move.tm;
		}

		public void ImRecordVolume(object param)
		{
			VoiceMgr.Instance.ImRecordVolume(param);
		}
		#endregion
	}
}
