using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using mitevex.anim;
using mitevex.display;
using mitevex.game.ai;
using mitevex.game.model;
using mitevex.res;
using mitevex.scene;
using mitevex.scene.util;
using mitevex.scene.view;
using mitevex.util;
using mitevex.view;

namespace mitevex.game
{
	/// <summary>
	/// The world of the current map: players, monsters and NPCs by temp id, their moves, the map
	/// grid and the scene camera.
	/// </summary>
	public class GameScene
	{
		public enum CameraEffectType
		{
			None,
			AlwaysStay,
			Flower,
			Other
		}

		/// <summary>
		/// GetGameLife: no map, map loading, map shown and playing.
		/// </summary>
		private const double LIFE_NONE = 0;
		private const double LIFE_LOADING = 1;
		private const double LIFE_PLAYING = 3;

		private static GameScene _instance;

		private Dictionary<uint, Player> players = new Dictionary<uint, Player>();
		private Dictionary<uint, Role> bosses = new Dictionary<uint, Role>();
		private Dictionary<uint, Npc> npcs = new Dictionary<uint, Npc>();
		private Dictionary<uint, string> changeModelIds = new Dictionary<uint, string>();
		private List<GameNode> animNodes = new List<GameNode>();
		private List<GameSprite> skills = new List<GameSprite>();
		private List<GameSprite> effectNodes = new List<GameSprite>();
		private Player mainPlayer;
		private AStarPathFinder finder = new AStarPathFinder();
		private double gameLife = LIFE_NONE;
		private double mainDataListenId;
		private Transform doorParent;
		private GameObject clickFlag;
		private GameObject selectMarker;
		private List<GameObject> camEffects = new List<GameObject>();
		private Vector3 headLightOffset;
		private string headLightName;
		private GameObject headLight;

		public readonly TerrainMan terrain = new TerrainMan();
		public string url { get; set; }

		public static GameScene Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new GameScene();
				}
				return _instance;
			}
		}

		public GameScene()
		{
			mainDataListenId = EventDispatcher.AddEventListener("player.dataChange", onMainDataChange);
		}

		public static void DisposeClass()
		{
			if (_instance != null)
			{
				_instance.Dispose();
				_instance = null;
			}
		}

		/// <summary>
		/// Drops the world: the figures' objects go at once, without returning parts to the pools
		/// (on a restart the pools are already gone).
		/// </summary>
		public void Dispose()
		{
			EventDispatcher.RemoveEventListener("player.dataChange", mainDataListenId);
			foreach (Role role in new List<Role>(bosses.Values))
			{
				DestroyView(role);
			}
			foreach (Player p in players.Values)
			{
				DestroyView(p);
			}
			players.Clear();
			bosses.Clear();
			npcs.Clear();
			mainPlayer = null;
			clearSceneAnimNodes();
			skills.Clear();
			effectNodes.Clear();
			gameLife = LIFE_NONE;
		}

		#region life
		public void Init()
		{
			gameLife = LIFE_LOADING;
		}

		public double GetGameLife()
		{
			return gameLife;
		}

		/// <summary>
		/// The map scene finished loading: play starts and the repository learns the map is ready.
		/// </summary>
		public void OnSwitchSceneEnded()
		{
			gameLife = LIFE_PLAYING;
			if (DataRepository.Instance.getMapInfo() != null)
			{
				DataRepository.Instance.mapReady();
			}
		}

		public void OnSwitchSceneEndSameModel()
		{
			OnSwitchSceneEnded();
		}

		public void onReady(UnityEngine.Event e)
		{
			OnSwitchSceneEnded();
		}

		public void TestLoadScene(string sceneName)
		{
			url = sceneName;
			Init();
			SceneManager.LoadSceneAsync(sceneName);
		}

		/// <summary>
		/// Batches the static meshes under each given root.
		/// </summary>
		public void StaticMeshFun(object[] roots)
		{
			foreach (object root in roots)
			{
				GameObject go = root as GameObject;
				if (go != null)
				{
					StaticBatchingUtility.Combine(go);
				}
			}
		}

		/// <summary>
		/// "player.dataChange": the main player's data changed.
		/// </summary>
		public void onMainDataChange(object[] args)
		{
			Player main = getMainPlayer();
			if (main != null && args.Length > 0)
			{
				main.onDataChange(args[0]);
			}
		}
		#endregion

		#region players
		public Player getMainPlayer()
		{
			return mainPlayer == null ? null : mainPlayer;
		}

		public Player getPlayer(uint id)
		{
			Player p;
			if (players.TryGetValue(id, out p) && p != null)
			{
				return p;
			}
			return null;
		}

		/// <summary>
		/// Puts a player view on the map at pos; the local player becomes the main player that the
		/// camera follows.
		/// </summary>
		public void onAddUserNode(Player player, Vector3 pos)
		{
			AddPlayerOnly(player);
			player.isInScene = true;
			player.terrainMan = terrain;
			player.SetPos(pos);
			if (player.isSelf)
			{
				mainPlayer = player;
				CameraCtrl cam = CameraC;
				if (cam != null)
				{
					cam.target = player.trans;
				}
			}
		}

		public void AddPlayerOnly(Player player)
		{
			players[player.id] = player;
		}

		public void onUserRemove(uint id)
		{
			Player p = getPlayer(id);
			players.Remove(id);
			Remove(p);
		}

		private static void DestroyView(Role role)
		{
			if (role != null)
			{
				Object.Destroy(role.gameObject);
			}
		}

		private void Remove(Role role)
		{
			if (role != null)
			{
				role.toDestroy();
			}
			if (role == mainPlayer)
			{
				mainPlayer = null;
			}
		}

		public void onUserDeath(uint id)
		{
			Player p = getPlayer(id);
			if (p != null)
			{
				p.death = true;
			}
		}

		public void onUserDataChange(PlayerData data)
		{
			Player p = getPlayer(data.mapData.parentfield.dwUserTempID);
			if (p != null)
			{
				p.onDataChange(data);
			}
		}

		public void onUserHit(uint id, AnimNode node)
		{
			Player p = getPlayer(id);
			if (p != null)
			{
				p.showHit(node);
			}
		}

		/// <summary>
		/// A walk of another player; it starts now when the server gave no start time.
		/// </summary>
		public void onUserMove(uint id, MoveData move)
		{
			Player p = getPlayer(id);
			if (p != null)
			{
				StartMove(p, move);
			}
		}

		public void onUserFlashMove(uint id, MoveData move)
		{
			Player p = getPlayer(id);
			if (p != null)
			{
				p.SetMoveData(null);
				p.dir = move.dir;
				p.SetPos(move.endPt);
			}
		}

		/// <summary>
		/// A walk of the main player planned on this side.
		/// </summary>
		public void onRolePlayerMove(MoveData move)
		{
			Player p = getMainPlayer();
			if (p != null)
			{
				StartMove(p, move);
			}
		}

		private static void StartMove(Role role, MoveData move)
		{
			if (move.startTm <= 0)
			{
				move.startTm = TimerManager.getCurrentTime();
			}
			role.SetMoveData(move);
		}

		public void resetMainPlayerPos(Vector3 pos)
		{
			Player p = getMainPlayer();
			if (p != null)
			{
				p.SetMoveData(null);
				p.SetPos(pos);
			}
		}

		public void onMainPlayerDie()
		{
			onUserDeath(MainId());
		}

		public void onMainPlayerRelive()
		{
			Player p = getMainPlayer();
			if (p != null)
			{
				p.death = false;
			}
		}

		/// <summary>
		/// Floating text over the main player is drawn by the head UI; the figure is not touched.
		/// </summary>
		public void onMainPlayerTextTween(string text, int type)
		{
		}

		private uint MainId()
		{
			Player p = getMainPlayer();
			return p == null ? 0 : p.id;
		}

		public int getUserCount()
		{
			return players.Count;
		}

		public int getUserCnt()
		{
			return players.Count;
		}

		public Vector2 getUserPos(uint id)
		{
			Vector3 pos = getUserPosVec3(id);
			return new Vector2(pos.x, pos.z);
		}

		public Vector3 getUserPosVec3(uint id)
		{
			Player p = getPlayer(id);
			return p == null ? Vector3.zero : p.trans.position;
		}

		public Vector2 getMainUserPos()
		{
			return getUserPos(MainId());
		}

		public Vector3 getMainUserPosVec3()
		{
			return getUserPosVec3(MainId());
		}

		public IntPoint getMainUserLogicPos()
		{
			Vector3 pos = getMainUserPosVec3();
			return new IntPoint(PathUtil.Real2LogicX(pos.x), PathUtil.Real2LogicX(pos.z));
		}

		/// <summary>
		/// Show options of a player: [0] the player, [1] its wing.
		/// </summary>
		public void updateShowOpt(uint id, bool[] opts)
		{
			Player p = getPlayer(id);
			if (p == null || opts == null)
			{
				return;
			}
			if (opts.Length > 0)
			{
				p.show = opts[0];
			}
			if (opts.Length > 1 && p.wing != null)
			{
				p.wing.SetActive(opts[1]);
			}
		}

		/// <summary>
		/// The NPC model a player is changed into (state 34, NpcConfig of the horse id), or "";
		/// kept until RemoveChangeModelId.
		/// </summary>
		public string GetChangeModelId(uint id)
		{
			string modelId;
			if (changeModelIds.TryGetValue(id, out modelId))
			{
				return modelId;
			}
			PlayerData data = DataRepository.Instance.getUser(id);
			if (data == null || data.mapData == null || !CommandUtil.checkUState(34, data.mapData.state))
			{
				return string.Empty;
			}
			Config2.NpcConfig cfg = Config2.ConfigAsset2.Instance.GetById<Config2.NpcConfig>((int)data.mapData.parentfield.sculpt.dwHorseID);
			modelId = cfg == null ? string.Empty : cfg.modelId;
			changeModelIds[id] = modelId;
			return modelId;
		}

		public void RemoveChangeModelId(uint id)
		{
			changeModelIds.Remove(id);
		}
		#endregion

		#region bosses and npcs
		public void addBossNode2(Role role, Vector3 pos)
		{
			bosses[role.id] = role;
			role.terrainMan = terrain;
			role.SetPos(pos);
		}

		public void addNpcNode2(Npc npc, Vector3 pos)
		{
			npcs[npc.id] = npc;
			addBossNode2(npc, pos);
		}

		/// <summary>
		/// A collectable model; type is the resource kind and is kept by the caller.
		/// </summary>
		public void addResModel(Role role, Vector3 pos, int type)
		{
			addBossNode2(role, pos);
		}

		public Role getBoss(uint id)
		{
			Role role;
			if (bosses.TryGetValue(id, out role) && role != null)
			{
				return role;
			}
			return null;
		}

		public Dictionary<uint, Role> getBossDic()
		{
			return bosses;
		}

		public int getBossCount()
		{
			return bosses.Count;
		}

		public int getBossCnt()
		{
			return bosses.Count;
		}

		/// <summary>
		/// Ground point (x, z) of a monster; its last known point when it has no view.
		/// </summary>
		public Vector2 getBossPos(uint id)
		{
			Role role = getBoss(id);
			if (role != null)
			{
				return new Vector2(role.trans.position.x, role.trans.position.z);
			}
			BossStatus status = DataRepository.Instance.getBossStatus(id);
			return status == null ? Vector2.zero : status.pt;
		}

		public Vector3 getBossPosVec3(uint id)
		{
			Role role = getBoss(id);
			return role == null ? Vector3.zero : role.trans.position;
		}

		public void onBossMove(uint id, MoveData move)
		{
			onBossMove(id, move, false);
		}

		/// <summary>
		/// With flash set the monster appears at the end point at once.
		/// </summary>
		public void onBossMove(uint id, MoveData move, bool flash)
		{
			Role role = getBoss(id);
			if (role == null)
			{
				return;
			}
			if (flash)
			{
				role.SetMoveData(null);
				role.SetPos(move.endPt);
			}
			else
			{
				StartMove(role, move);
			}
		}

		public void onBossHit(uint id, AnimNode node)
		{
			Role role = getBoss(id);
			if (role != null)
			{
				role.showHit(node);
			}
		}

		public void onBossDataChange(uint id, BossStatus status)
		{
			Role role = getBoss(id);
			if (role != null)
			{
				role.onDataChange(status);
			}
		}

		public void onBossRemove(uint id)
		{
			Role role = getBoss(id);
			bosses.Remove(id);
			npcs.Remove(id);
			Remove(role);
		}

		public void CleanAllBoss()
		{
			foreach (Role role in new List<Role>(bosses.Values))
			{
				Remove(role);
			}
			bosses.Clear();
			npcs.Clear();
		}

		public Npc getNpc2(uint id)
		{
			Npc npc;
			if (npcs.TryGetValue(id, out npc) && npc != null)
			{
				return npc;
			}
			return null;
		}

		public Npc GetNpcByNpcId(int npcId)
		{
			foreach (Npc npc in npcs.Values)
			{
				if (npc != null && npc.npcId == npcId)
				{
					return npc;
				}
			}
			return null;
		}

		/// <summary>
		/// Another player is an enemy when he serves another country.
		/// </summary>
		public bool GetIsEnemyByPk(double id)
		{
			DataRepository dr = DataRepository.Instance;
			PlayerData other = dr.getUser((uint)id);
			PlayerData self = dr.mainPlayerData;
			if (other == null || other == self || other.mapData == null || self.mapData == null)
			{
				return false;
			}
			return other.mapData.parentfield.country != self.mapData.parentfield.country;
		}
		#endregion

		#region targets
		/// <summary>
		/// The nearest living enemy monster other than the current selection.
		/// </summary>
		public TargetSelection getNextTarget(IDataRepository repository)
		{
			DataRepository dr = DataRepository.Instance;
			uint current = dr.curSelection == null ? 0 : dr.curSelection.id;
			uint best = nearestEnemy(getMainUserPos(), float.MaxValue, current);
			return best == 0 ? null : new TargetSelection(best, (int)CommandUtil.TARGE_TYPE.TARGE_TYPE_NPC, dr.getBossStatus(best));
		}

		internal uint nearestEnemy(Vector2 from, float range, uint skip)
		{
			DataRepository dr = DataRepository.Instance;
			uint best = 0;
			float bestDist = range;
			foreach (KeyValuePair<uint, Role> pair in bosses)
			{
				BossStatus status = dr.getBossStatus(pair.Key);
				if (pair.Key == skip || pair.Value == null || pair.Value.death || status == null || !dr.isEnemyNpc(pair.Key))
				{
					continue;
				}
				float dist = (getBossPos(pair.Key) - from).magnitude;
				if (dist <= bestDist)
				{
					best = pair.Key;
					bestDist = dist;
				}
			}
			return best;
		}

		/// <summary>
		/// Picks the nearest enemy monster within range of the cell pt as the AI's target.
		/// </summary>
		public bool getNewTarget_Boss(IntPoint pt, bool keepCurrent, PlayerAIData aiData, double range)
		{
			Vector3 real = PathUtil.LogicCenter2Real(pt);
			uint skip = keepCurrent ? 0 : aiData.targetId;
			uint id = nearestEnemy(new Vector2(real.x, real.z), (float)range, skip);
			if (id == 0)
			{
				return false;
			}
			aiData.targetId = id;
			aiData.targetType = (int)CommandUtil.TARGE_TYPE.TARGE_TYPE_NPC;
			return true;
		}

		/// <summary>
		/// Picks the nearest enemy player within range of the cell pt as the AI's target.
		/// </summary>
		public bool getNewTarget_Player(IntPoint pt, bool keepCurrent, PlayerAIData aiData, double range)
		{
			Vector3 real = PathUtil.LogicCenter2Real(pt);
			Vector2 from = new Vector2(real.x, real.z);
			uint skip = keepCurrent ? 0 : aiData.targetId;
			uint best = 0;
			float bestDist = (float)range;
			foreach (KeyValuePair<uint, Player> pair in players)
			{
				if (pair.Key == skip || pair.Value == null || pair.Value.death || !DataRepository.Instance.isEnemyUser(pair.Key))
				{
					continue;
				}
				float dist = (getUserPos(pair.Key) - from).magnitude;
				if (dist <= bestDist)
				{
					best = pair.Key;
					bestDist = dist;
				}
			}
			if (best == 0)
			{
				return false;
			}
			aiData.targetId = best;
			aiData.targetType = (int)CommandUtil.TARGE_TYPE.TARGE_TYPE_CHARACTER;
			return true;
		}

		/// <summary>
		/// Hangs the selection marker on the selected figure; null hides it.
		/// </summary>
		public void showSelectTarget(TargetSelection target)
		{
			if (selectMarker == null)
			{
				selectMarker = new GameObject("selectTarget");
			}
			Role role = target == null ? null : (Role)getPlayer(target.id) ?? getBoss(target.id);
			selectMarker.SetActive(role != null);
			if (role != null)
			{
				selectMarker.transform.SetParent(role.trans, false);
			}
		}

		/// <summary>
		/// Marks the clicked ground point (x, z).
		/// </summary>
		public void addClickFlag(Vector2 pos)
		{
			if (clickFlag == null)
			{
				clickFlag = new GameObject("clickFlag");
			}
			clickFlag.transform.position = new Vector3(pos.x, terrain.GetHeight(pos.x, pos.y), pos.y);
		}
		#endregion

		#region map
		public IPathFinder pathFinder
		{
			get { return finder; }
		}

		/// <summary>
		/// Walk from one world point to another over the map grid; path gets the world points to
		/// pass, the end point last.
		/// </summary>
		public bool FindPath(Vector3 from, Vector3 to, ref Queue<Vector3> path)
		{
			List<WalkStep> steps = finder.find(PathUtil.Real2LogicX(from.x), PathUtil.Real2LogicX(from.z), PathUtil.Real2LogicX(to.x), PathUtil.Real2LogicX(to.z), 1);
			if (steps.Count == 0)
			{
				return false;
			}
			steps = finder.floyd(steps, 1);
			if (path == null)
			{
				path = new Queue<Vector3>();
			}
			for (int i = 0; i < steps.Count - 1; i++)
			{
				path.Enqueue(PathUtil.LogicCenter2Real(new IntPoint(steps[i].x, steps[i].y)));
			}
			path.Enqueue(to);
			return true;
		}

		public void ClearDynamicStopInfo()
		{
			finder.ClearDynamicStopInfo();
		}

		/// <summary>
		/// Root of the map's door objects.
		/// </summary>
		public Transform GetDoorParent()
		{
			if (doorParent == null)
			{
				doorParent = new GameObject("doors").transform;
			}
			return doorParent;
		}

		/// <summary>
		/// Moves every figure by (x, z), for maps whose origin moved.
		/// </summary>
		public void changeOffset(float x, float z)
		{
			Vector3 offset = new Vector3(x, 0, z);
			foreach (Player p in players.Values)
			{
				if (p != null)
				{
					p.trans.position += offset;
				}
			}
			foreach (Role role in bosses.Values)
			{
				if (role != null)
				{
					role.trans.position += offset;
				}
			}
		}

		/// <summary>
		/// Shows the grid cells (debug view of the path finder).
		/// </summary>
		public void ShowTile(bool show)
		{
			finder.GetTestMesh().SetActive(show);
		}

		/// <summary>
		/// Other players go back to the player layer (true) or onto the hidden layer 24 (false).
		/// </summary>
		public void toggleMoveNodeLayer(bool on)
		{
			foreach (Player p in players.Values)
			{
				if (p != null && !p.isSelf)
				{
					GameObjectUtil.ChangeLayersExcept(p.gameObject, on ? LayerConst.LAYER_PLAYER : 24, 26);
				}
			}
		}
		#endregion

		#region scene nodes
		public void addSceenAnimNode(GameNode node)
		{
			animNodes.Add(node);
		}

		public void removeSceneAnimNode(GameNode node)
		{
			animNodes.Remove(node);
		}

		public void clearSceneAnimNodes()
		{
			animNodes.Clear();
		}

		public void addResourceNode(ResourceNode node, float x, float z)
		{
			animNodes.Add(node);
		}

		public void addSkill(GameSprite skill)
		{
			skills.Add(skill);
		}

		public void removeSkill(GameSprite skill)
		{
			skills.Remove(skill);
		}

		public void addEffectNode(GameSprite effect)
		{
			effectNodes.Add(effect);
		}

		public void removeEffectNode(GameSprite effect)
		{
			effectNodes.Remove(effect);
		}

		public void pauseSceneEffect()
		{
			SetSceneEffect(false);
		}

		public void resumeSceneEffect()
		{
			SetSceneEffect(true);
		}

		private static void SetSceneEffect(bool on)
		{
			GameObject root = GameObject.Find("SceneFxRoot");
			if (root != null)
			{
				root.SetActive(on);
			}
		}

		/// <summary>
		/// Stops the scene effect of that name under the effect root.
		/// </summary>
		public void stopSceneEffect(string name)
		{
			GameObject root = GameObject.Find("SceneFxRoot");
			Transform fx = root == null ? null : root.transform.Find(name);
			if (fx != null)
			{
				fx.gameObject.SetActive(false);
			}
		}

		public void stopFog()
		{
			RenderSettings.fog = false;
		}
		#endregion

		#region camera
		/// <summary>
		/// The follow camera on the main camera, added there when missing.
		/// </summary>
		public CameraCtrl CameraC
		{
			get
			{
				Camera cam = Camera.main;
				if (cam == null)
				{
					return null;
				}
				CameraCtrl ctrl = cam.GetComponent<CameraCtrl>();
				return ctrl != null ? ctrl : cam.gameObject.AddComponent<CameraCtrl>();
			}
		}

		public void SetCameraColor(Camera cam, uint color)
		{
			CameraCtrl ctrl = CameraC;
			if (ctrl != null)
			{
				ctrl.SetCameraColor(cam, color);
			}
		}

		/// <summary>
		/// Camera effects (flowers, weather) hang on the main camera: for time seconds, or until
		/// DestroyAllCamEffect for AlwaysStay or no time.
		/// </summary>
		public void StartCameraEffect(CameraEffectType type, string fxName, double time)
		{
			Camera cam = Camera.main;
			if (cam == null || string.IsNullOrEmpty(fxName))
			{
				return;
			}
			SceneObjectPool.Instance.Spawn("fx/" + fxName.ToLower() + ".unity3d", fxName, (go, param) =>
			{
				go.transform.SetParent(cam.transform, false);
				ScenePoolObject spo = go.GetComponent<ScenePoolObject>();
				if (type != CameraEffectType.AlwaysStay && time > 0 && spo != null)
				{
					spo.noCount = true;
					spo.WaitForDispose((float)time);
				}
				else
				{
					camEffects.Add(go);
				}
			});
		}

		public void DestroyAllCamEffect()
		{
			foreach (GameObject go in camEffects)
			{
				if (go != null)
				{
					SceneObjectPool.Instance.Despawn(go);
				}
			}
			camEffects.Clear();
		}

		/// <summary>
		/// A light over the main player's head: offset (x, y, z) and effect name.
		/// </summary>
		public void ShowHeadLight(float x, float y, float z, string fxName)
		{
			headLightOffset = new Vector3(x, y, z);
			headLightName = fxName;
			RefreshHeadLight();
		}

		public void HideHeadLight()
		{
			headLightName = null;
			if (headLight != null)
			{
				SceneObjectPool.Instance.Despawn(headLight);
				headLight = null;
			}
		}

		/// <summary>
		/// Puts the head light back on the main player (after a new main player or a map change).
		/// </summary>
		public void RefreshHeadLight()
		{
			Player p = getMainPlayer();
			if (p == null || string.IsNullOrEmpty(headLightName))
			{
				return;
			}
			if (headLight != null)
			{
				headLight.transform.SetParent(p.trans, false);
				headLight.transform.localPosition = headLightOffset;
				return;
			}
			string name = headLightName;
			SceneObjectPool.Instance.Spawn("fx/" + name.ToLower() + ".unity3d", name, (go, param) =>
			{
				if (headLightName != name)
				{
					SceneObjectPool.Instance.Despawn(go);
					return;
				}
				headLight = go;
				RefreshHeadLight();
			});
		}
		#endregion
	}
}
