/*
 * Exercises the scene side of the client with no game server. The constructor builds a root with a
 * Ticker that pumps events and the timer classes each frame, then creates Lua, the config tables,
 * the default models, a tagged main camera and the scene and player singletons, and it gives the
 * main player temp id 7. A player.add for id 7 therefore becomes the main player. Tests drive the
 * scene through dispatched events and direct calls and step simulated time with the Engine
 * helpers, and RunUntil bounds each wait in simulated seconds. Tests that need bundles first call
 * UpdateResources, which runs the resource check against a local CDN and starts the background
 * downloads; Dispose stops the CDN and resets the singletons.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Config2;
using LuaFramework;
using ProtoCmd;
using UnityEngine;
using mitevex.game;
using mitevex.game.ai;
using mitevex.manager;
using mitevex.game.model;
using mitevex.res;
using mitevex.scene.ctrl;
using mitevex.scene.model;
using mitevex.scene.view;
using mitevex.ui.view;
using mitevex.util;
using UnityEngine.UI;
using Xunit;

public class SceneTests : HostTest
{
	// the pumps of ProjectRoot.Update and Loader.Update
	class Ticker : MonoBehaviour
	{
		void Update()
		{
			EventDispatcher.OnUpdate();
			TimerManager.Tick();
			TimerManager2.Tick();
			TimeCtrl.Tick();
		}
	}

	public SceneTests()
	{
		// xUnit builds a new instance for each test, so every test gets a fresh root, and Dispose
		// resets the singletons afterwards.
		GameObject root = new GameObject("gameroot");
		root.AddComponent<Ticker>();
		// The discarded locals only read each Instance, so these singletons exist before any test
		// dispatches an event.
		AssetLoader2 loader = AssetLoader2.Instance;
		LuaManager.Create(root);
		ConfigAsset2.Instance.Init();
		DefaultModelMgr.Init();
		GameObject cam = new GameObject("Main Camera");
		cam.tag = "MainCamera";
		cam.AddComponent<Camera>();
		GameScene gs = GameScene.Instance;
		PlayerController pc = PlayerController.Instance;
		// Temp id 7 marks the main player: each test that adds User(7, ...) gets the view for
		// which isSelf is true.
		DataRepository.Instance.mainPlayerData = new PlayerData { userData = new t_MainUserData { dwUserTempID = 7 } };
	}

	public override void Dispose()
	{
		CdnServer.Stop();
		SilentDownloadMgr.Dispose();
		ResUpdateMgr.DisposeClass();
		VerMgr.Dispose();
		SceneObjectPool.Dispose();
		GameScene.DisposeClass();
		PlayerController.Dispose();
		ConfigAsset2.Dispose();
		GameQualityCtrl.Dispose();
		base.Dispose();
	}

	/// <summary>
	/// Builds the map-user message as the server would send it: the career goes into type, the name
	/// is u plus the id, and state is 16 zero bytes so that tests can set state bits by index, as
	/// Mounted does with byte 3; x and y are in server units, 64 per scene unit, so 64,128 lands at
	/// 1,2.
	/// </summary>
	static t_MapUserDataPos User(uint id, uint career, uint x, uint y)
	{
		t_UserData ud = new t_UserData { dwUserTempID = id, type = career, name = "u" + id, sculpt = new t_UserSculpt() };
		return new t_MapUserDataPos { parentfield = new t_MapUserData { parentfield = ud, state = new byte[16] }, x = x, y = y };
	}

	/// <summary>
	/// Advances one Engine.FrameTime per round until done holds or the simulated seconds run out,
	/// then calls done once more so the caller's assert sees the final state.
	/// </summary>
	static bool RunUntil(Func<bool> done, float seconds)
	{
		for (float t = 0; t < seconds && !done(); t += Engine.FrameTime)
		{
			Engine.RunFor(Engine.FrameTime);
		}
		return done();
	}

	// the update check against the CDN stand-in as ProjectRoot runs it, then the background downloads of OnResReady
	static void UpdateResources()
	{
		// The CDN serves data/cdn from the repository; the resource and data URLs share one prefix
		// and end in res and data.
		string cdn = "http://127.0.0.1:" + CdnServer.Start(Path.Combine(Repo, "data", "cdn")) + "/appres/android/release/";
		GameConfig.resBaseUrl = cdn + "res";
		GameConfig.dataBaseUrl = cdn + "data";
		new GameObject("Main").AddComponent<InitConfig>();
		Engine.Frame();
		ResUpdateUI ui = mitevex.ProjectRoot.CreateUpdateUI(null);
		bool ready = false;
		ui.OnReady = () => ready = true;
		ui.StartCheck();
		// Up to 15 simulated seconds for the check to call OnReady; the background downloader
		// starts only after it and later fetches the bundles that are on the CDN only.
		Assert.True(RunUntil(() => ready, 15));
		SilentDownloadMgr.Instance.Init();
		SilentDownloadMgr.Instance.Start();
	}

	// 8x8 cells of 1 m, all walkable but column 3, which is walled except at row 7
	static AStarPathFinder Grid(bool closed)
	{
		// Layout as written: a uint 1, two ints 8 and 8, two floats 0, then one byte per cell, row
		// by row, with 1 walkable and 0 walled.
		System.IO.MemoryStream ms = new System.IO.MemoryStream();
		System.IO.BinaryWriter w = new System.IO.BinaryWriter(ms);
		w.Write(1u); w.Write(8); w.Write(8); w.Write(0f); w.Write(0f);
		for (int y = 0; y < 8; y++)
		{
			for (int x = 0; x < 8; x++)
			{
				// Cells in column 3 are walled for rows 0 to 6; when closed is set, row 7 is
				// walled too, and the left and right halves no longer meet.
				w.Write((byte)(x == 3 && (closed || y < 7) ? 0 : 1));
			}
		}
		AStarPathFinder finder = (AStarPathFinder)GameScene.Instance.pathFinder;
		// The finder is the scene's own, so GameScene.FindPath searches this grid; a second Grid
		// call loads new data into the same finder.
		Assert.True(finder.fillData(new ByteArray(ms.ToArray())));
		return finder;
	}

	[Fact]
	public void FindPathGoesAroundTheWallAndFailsWhenClosed()
	{
		Grid(false);
		Queue<Vector3> path = null;
		Vector3 to = new Vector3(4.5f, 0, 0.5f);
		// Start at the centre of cell 0,0 and the goal at the centre of cell 4,0, just past the
		// wall.
		Assert.True(GameScene.Instance.FindPath(new Vector3(0.5f, 0, 0.5f), to, ref path));
		List<Vector3> pts = new List<Vector3>(path);
		Assert.True(pts.Count >= 2);
		Assert.Equal(to, pts[pts.Count - 1]);
		// Some point must reach 6 or more along z after Real2LogicX, which only a detour through
		// the gap at row 7 needs.
		Assert.Contains(pts, p => PathUtil.Real2LogicX(p.z) >= 6);
		// no smoothed leg enters a wall cell
		Vector3 at = new Vector3(0.5f, 0, 0.5f);
		foreach (Vector3 p in pts)
		{
			// Each leg from the previous point is sampled in steps of 0.01 from 0 to 1, and no
			// sample may fall in a walled cell of column 3.
			for (float t = 0; t <= 1; t += 0.01f)
			{
				Vector3 q = Vector3.Lerp(at, p, t);
				Assert.False(Mathf.FloorToInt(q.x) == 3 && Mathf.FloorToInt(q.z) < 7, "wall at " + q);
			}
			at = p;
		}
		Grid(true);
		path = null;
		// With the gap closed, FindPath returns false and path stays null.
		Assert.False(GameScene.Instance.FindPath(new Vector3(0.5f, 0, 0.5f), to, ref path));
		Assert.Null(path);
	}

	[Fact]
	public void PlayerAddPlacesSelfAndOthersAndRemoveDropsThem()
	{
		// User 7 at 64,128 is the main player and user 8 at 320,64 is another player; at 64 server
		// units per scene unit they land at 1,2 and 5,1.
		EventDispatcher.DispatchEvent("player.add", User(7, 1, 64, 128));
		EventDispatcher.DispatchEvent("player.add", User(8, 2, 320, 64));
		Engine.RunFrames(2);
		GameScene gs = GameScene.Instance;
		Player me = gs.getPlayer(7);
		Player other = gs.getPlayer(8);
		Assert.True(me.isSelf && !other.isSelf);
		Assert.Same(me, gs.getMainPlayer());
		// The camera follows the main player's transform.
		Assert.Same(me.trans, gs.CameraC.target);
		Assert.Equal(new Vector2(1, 2), gs.getUserPos(7));
		Assert.Equal(new Vector2(5, 1), gs.getUserPos(8));
		Assert.Same(gs.terrain, other.terrainMan);
		Assert.NotNull(DataRepository.Instance.getUser(8));
		Assert.Null(gs.getPlayer(99));
		Assert.Equal(2, gs.getUserCount());
		// a second add of a known user moves the same view
		EventDispatcher.DispatchEvent("player.add", User(8, 2, 640, 64));
		Assert.Same(other, gs.getPlayer(8));
		Assert.Equal(new Vector2(10, 1), gs.getUserPos(8));
		gs.onUserRemove(8);
		Engine.RunFrames(2);
		Assert.Null(gs.getPlayer(8));
		Assert.Equal(1, gs.getUserCount());
	}

	[Fact]
	public void MovesWalkOverTheirTimeAndFlashJumps()
	{
		EventDispatcher.DispatchEvent("player.add", User(7, 1, 0, 0));
		EventDispatcher.DispatchEvent("player.add", User(8, 2, 0, 0));
		GameScene gs = GameScene.Instance;
		int near = 0;
		EventDispatcher.AddEventListener("UPDATA_SCENE_OBJECT_NEAR", a => near++);
		// User 8 walks from 0 to 4 along x with tm 1000; after 0.5 s x lies between 1 and 3, and
		// after 1.1 s in total it is exactly at 4.
		gs.onUserMove(8, new MoveData { startPt = Vector3.zero, endPt = new Vector3(4, 0, 0), tm = 1000 });
		gs.onRolePlayerMove(new MoveData { startPt = Vector3.zero, endPt = new Vector3(0, 0, 2), tm = 1000 });
		Engine.RunFor(0.5f);
		float x = gs.getUserPos(8).x;
		Assert.InRange(x, 1f, 3f);
		// While the main player walks, Player.rolePos tracks getMainUserPosVec3 and
		// UPDATA_SCENE_OBJECT_NEAR fires at least once.
		Assert.Equal(gs.getMainUserPosVec3(), Player.rolePos);
		Assert.True(near > 0);
		Engine.RunFor(0.6f);
		Assert.Equal(new Vector2(4, 0), gs.getUserPos(8));
		Assert.Equal(new Vector2(0, 2), gs.getMainUserPos());
		// A flash move puts the user at the end point at once, with no frame run.
		gs.onUserFlashMove(8, new MoveData { startPt = Vector3.zero, endPt = new Vector3(9, 0, 9), tm = 1000 });
		Assert.Equal(new Vector2(9, 9), gs.getUserPos(8));
		// a move for an unknown id is dropped
		gs.onUserMove(99, new MoveData { endPt = Vector3.one, tm = 10 });
		// For an unknown id the position query gives Vector3.zero.
		Assert.Equal(Vector3.zero, gs.getUserPosVec3(99));
	}

	[Fact]
	public void QualityLimitShowsOnlyTheNearestOthers()
	{
		// Distances from the main player at 0: user 9 at 64, user 8 at 320 and user 10 at 640
		// server units.
		EventDispatcher.DispatchEvent("player.add", User(7, 1, 0, 0));
		EventDispatcher.DispatchEvent("player.add", User(8, 2, 320, 0));
		EventDispatcher.DispatchEvent("player.add", User(9, 3, 64, 0));
		EventDispatcher.DispatchEvent("player.add", User(10, 4, 640, 0));
		GameScene gs = GameScene.Instance;
		int old = GameQualityCtrl.screenCurCount;
		try
		{
			// With a limit of 2, the showing list holds the two nearest, nearest first: 9 then 8,
			// and 10 is hidden.
			GameQualityCtrl.screenCurCount = 2;
			PlayerController.Instance.RefreshShowingPlayer();
			Assert.Equal(new List<uint> { 9, 8 }, PlayerController.Instance.GetShowingList());
			Assert.True(gs.getPlayer(9).show && gs.getPlayer(8).show);
			Assert.False(gs.getPlayer(10).show);
			// Hiding other players empties the list and hides them, while the main player stays
			// shown.
			GameQualityCtrl.isShowOtherPlayer = false;
			PlayerController.Instance.RefreshShowingPlayer();
			Assert.Empty(PlayerController.Instance.GetShowingList());
			Assert.False(gs.getPlayer(9).show);
			Assert.True(gs.getPlayer(7).show);
		}
		finally
		{
			// The quality settings are static and outlive the test, so they are restored even when
			// an assert fails.
			GameQualityCtrl.screenCurCount = old;
			GameQualityCtrl.isShowOtherPlayer = true;
		}
	}

	[Fact]
	public void SceneGCClearsThenAsksForTheQueuedLevelOnce()
	{
		List<object[]> asked = new List<object[]>();
		EventDispatcher.AddEventListener("require.load.scene", a => asked.Add(a));
		// The queued level is map_101 with the load-only flag set.
		DataRepository.Instance.level2Load = "map_101";
		DataRepository.Instance.levelLoadOnly = true;
		new GameObject("gc").AddComponent<SceneGC>();
		// No request comes in the first 15 frames; by 45 frames there is exactly one, carrying the
		// queued name and flag, and the queue is reset to string.Empty.
		Engine.RunFrames(15);
		Assert.Empty(asked);
		Engine.RunFrames(30);
		Assert.Single(asked);
		Assert.Equal(new object[] { "map_101", true }, asked[0]);
		Assert.Equal(string.Empty, DataRepository.Instance.level2Load);
		// nothing queued: a second GC asks for nothing
		new GameObject("gc2").AddComponent<SceneGC>();
		Engine.RunFrames(45);
		Assert.Single(asked);
	}

	[Fact]
	public void CamShakeEventShakesByTemplateThenRestores()
	{
		// the example's main camera: following a target, then shaking
		Camera cam = Camera.main;
		cam.fieldOfView = 50;
		cam.gameObject.AddComponent<CameraCtrl>().target = new GameObject("target").transform;
		CamShake shake = cam.gameObject.AddComponent<CamShake>();
		ShakeTemplate2 t = ScriptableObject.CreateInstance<ShakeTemplate2>();
		t.name = "hit";
		// Template hit drives curve slot 1 at a constant 1 for half a second and marks that slot
		// used; the asserts show that slot 1 moves the camera's local y.
		t.curve[1] = new AnimationCurve { keys = new[] { new Keyframe { time = 0, value = 1 }, new Keyframe { time = 0.5f, value = 1 } } };
		t.isUsed[1] = true;
		shake.templates.Add(t);
		CamShake.SetBaseFOV(50);
		new GameObject("light").AddComponent<RoleSelectMapLight>().sceneCam = cam;
		Engine.RunFrames(1);
		Vector3 rest = cam.transform.localPosition;
		// An unknown template name leaves the camera still.
		EventDispatcher.DispatchEvent("CAM_SHAKE", "none");
		Engine.RunFrames(3);
		Assert.Equal(rest, cam.transform.localPosition);
		EventDispatcher.DispatchEvent("CAM_SHAKE", "hit");
		Engine.RunFrames(3);
		Assert.Equal(rest.y + 1, cam.transform.localPosition.y, 3);
		// Stopping puts the camera back at rest at once, with no frame run.
		EventDispatcher.DispatchEvent("CAM_SHAKE_STOP");
		Assert.Equal(rest, cam.transform.localPosition);
		EventDispatcher.DispatchEvent("CAM_SHAKE", "hit");
		// After playing hit again and running 30 frames, the camera is expected back at rest.
		Engine.RunFrames(30);
		Assert.Equal(rest, cam.transform.localPosition);
	}

	[Fact]
	public void SpawnBuildsBodiesFromBundlesWithPlaceholdersUntilDownloaded()
	{
		UpdateResources();
		List<object[]> queued = new List<object[]>();
		// res.add.to.first.load collects each bundle path the loader queues for download.
		EventDispatcher.AddEventListener("res.add.to.first.load", a => queued.Add(a));
		t_MapUserDataPos item = User(8, 2, 0, 0);
		// Body and left-hand item ids for user 8; the asserts show that they lead to model 1002
		// and to the weapon_2001 pair.
		item.parentfield.parentfield.sculpt.dwBodyID = 1001;
		item.parentfield.parentfield.sculpt.dwLeftHandID = 2001;
		EventDispatcher.DispatchEvent("player.add", User(7, 1, 0, 0));
		EventDispatcher.DispatchEvent("player.add", item);
		Player me = GameScene.Instance.getPlayer(7);
		Player other = GameScene.Instance.getPlayer(8);
		Assert.True(RunUntil(() => me.body != null && other.body != null, 5));
		// career model 1001 is shipped; the item's model 1002 is on the CDN only: the placeholder 1001 stands in
		Assert.Equal("1001(Clone)", me.body.name);
		Assert.NotNull(me.body.GetComponent<Animator>());
		Assert.Equal(7u, me.body.GetComponent<RoleCtrl>().id);
		Assert.Same(me.transform, me.body.transform.parent);
		// The shadow is attached after the body exists, so it gets its own wait.
		Assert.True(RunUntil(() => me.transform.Find("shadow(Clone)") != null, 2));
		Assert.Equal("1001(Clone)", other.body.name);
		// Only one bundle is queued, model/1002.unity3d.
		Assert.Equal("model/1002.unity3d", Assert.Single(queued)[0]);
		// Once the download finishes, the placeholder is swapped for 1002 and the bundle is stored
		// locally.
		Assert.True(RunUntil(() => other.body != null && other.body.name == "1002(Clone)", 10));
		Assert.True(AssetLoader2.Instance.CheckAssetInLocal("model/1002.unity3d"));
		// the replaced placeholder went back to the pool; item 2001's weapons moved onto the new body's binds
		Assert.Single(other.GetComponentsInChildren<Animator>());
		RoleData rd = other.body.GetComponent<RoleData>();
		Assert.True(RunUntil(() => rd.weapon1Bind.childCount == 1 && rd.weapon2Bind.childCount == 1, 2));
		Assert.Equal("weapon_2001_l(Clone)", rd.weapon1Bind.GetChild(0).name);
		Assert.Equal("weapon_2001_r(Clone)", rd.weapon2Bind.GetChild(0).name);
		Assert.Equal(2, other.transform.childCount);
		// a model id naming no bundle keeps the placeholder
		PlayerAvatarData unknown = new PlayerAvatarData();
		unknown.bodyId = "nosuch";
		// An id with no bundle is queued as model/nosuch.unity3d and the body falls back to 1001;
		// a further simulated second does not change it.
		other.updatePlayerModel(unknown);
		Assert.True(RunUntil(() => other.body != null && other.body.name == "1001(Clone)", 5));
		Assert.Equal("model/nosuch.unity3d", queued[1][0]);
		Engine.RunFor(1);
		Assert.Equal("1001(Clone)", other.body.name);
		// an NPC takes the model of its NpcConfig row
		Npc npc = new GameObject("npc").AddComponent<Npc>();
		// NPC 20001's config row gives the model id, which the test expects to build as 2001.
		npc.updateBody(ConfigAsset2.Instance.GetById<NpcConfig>(20001).modelId);
		Assert.True(RunUntil(() => npc.GetComponentInChildren<Animator>() != null, 5));
		Assert.Equal("2001(Clone)", npc.GetComponentInChildren<Animator>().name);
	}

	[Fact]
	public void SkillAnimationSendsTheAttackOnlyForTheMainPlayer()
	{
		UpdateResources();
		List<object> sent = new List<object>();
		EventDispatcher.AddEventListener("server.send.cmd", a => sent.Add(a[0]));
		EventDispatcher.DispatchEvent("player.add", User(7, 1, 0, 0));
		EventDispatcher.DispatchEvent("player.add", User(8, 2, 0, 0));
		Player me = GameScene.Instance.getPlayer(7);
		Player other = GameScene.Instance.getPlayer(8);
		Assert.True(RunUntil(() => me.body != null && other.body != null, 5));
		Animator anim = me.body.GetComponent<Animator>();
		// Clicking user 8 makes him the target, so the attack names him with byTarget 1.
		EventDispatcher.DispatchEvent("player.click.user", 8u);
		sent.Clear();
		// Skill 101 sets the animator's attack integer to 1 and sends nothing at once; within two
		// seconds of frames exactly one stAttackMagicUserCmd goes out for skill 101 and target 8,
		// and a hit effect appears on the body.
		me.PlaySkill(ConfigAsset2.Instance.GetById<SkillConfig>(101));
		Assert.Equal(1, anim.GetInteger("attack"));
		Assert.Empty(sent);
		Assert.True(RunUntil(() => sent.Count > 0, 2));
		stAttackMagicUserCmd attack = Assert.IsType<stAttackMagicUserCmd>(Assert.Single(sent));
		Assert.Equal(new uint[] { 101, 8, 1 }, new[] { attack.skillId, attack.dwTargetTempID, attack.byTarget });
		Assert.True(RunUntil(() => me.body.transform.Find("hit(Clone)") != null, 2));
		// slot 2 skips the animator and fires at once
		me.PlaySkill(ConfigAsset2.Instance.GetById<SkillConfig>(102));
		Assert.Equal(2, sent.Count);
		Assert.Equal(1, anim.GetInteger("attack"));
		// another player's skill plays but sends nothing; a dead player plays nothing
		other.PlaySkill(ConfigAsset2.Instance.GetById<SkillConfig>(101));
		Engine.RunFor(1.5f);
		Assert.Equal(2, sent.Count);
		me.death = true;
		me.PlaySkill(ConfigAsset2.Instance.GetById<SkillConfig>(102));
		Engine.RunFor(1.5f);
		Assert.Equal(2, sent.Count);
	}

	[Fact]
	public void PartsWaitingForTheirBundleComeOnlyWhereStillWorn()
	{
		UpdateResources();
		EventDispatcher.DispatchEvent("player.add", User(7, 1, 0, 0));
		Player me = GameScene.Instance.getPlayer(7);
		Assert.True(RunUntil(() => me.body != null, 5));
		// the front rider of a pair: the partner's wing is his second wing; the horse goes before its bundle comes
		me.doubleRideState = 1;
		PlayerAvatarData pair = new PlayerAvatarData();
		pair.wingBModelId = "1002";
		pair.horseModelId = "1002";
		me.updatePlayerModel(pair);
		Assert.Equal("1001", me.wingBid);
		Assert.Equal("1001", me.horseid);
		pair.horseModelId = null;
		me.updatePlayerModel(pair);
		Assert.True(RunUntil(() => me.wingBid == "1002", 10));
		Assert.True(string.IsNullOrEmpty(me.wingid));
		Assert.Equal(string.Empty, me.horseid);
	}

	[Fact]
	public void HidingOtherPlayersWingsLeavesTheMainPlayersOwn()
	{
		UpdateResources();
		// SetShowWing(false) is set before the players exist; the wings loaded later are active
		// only on the main player.
		GameQualityCtrl.SetShowWing(false);
		EventDispatcher.DispatchEvent("player.add", User(7, 1, 0, 0));
		EventDispatcher.DispatchEvent("player.add", User(8, 2, 0, 0));
		Player me = GameScene.Instance.getPlayer(7);
		Player other = GameScene.Instance.getPlayer(8);
		Assert.True(RunUntil(() => me.body != null && other.body != null, 5));
		PlayerAvatarData winged = new PlayerAvatarData();
		winged.wingModelId = "1001";
		me.updatePlayerModel(winged);
		other.updatePlayerModel(winged);
		Assert.True(RunUntil(() => me.wing != null && other.wing != null, 5));
		Assert.True(me.wing.activeSelf);
		Assert.False(other.wing.activeSelf);
	}

	/// <summary>
	/// Builds a horse with an Animator and two seat transforms, rider and rider1, both parented
	/// under it; the passenger test expects the partner body in rider1.
	/// </summary>
	static GameObject TwoSeatHorse(string name)
	{
		GameObject horse = new GameObject(name);
		horse.AddComponent<Animator>();
		RiderData seats = horse.AddComponent<RiderData>();
		seats.rider = new GameObject("seat").transform;
		seats.rider1 = new GameObject("seat1").transform;
		seats.rider.SetParent(horse.transform);
		seats.rider1.SetParent(horse.transform);
		return horse;
	}

	[Fact]
	public void ThePassengerMovesOverWhenTheFrontRiderChangesHorse()
	{
		EventDispatcher.DispatchEvent("player.add", User(7, 1, 0, 0));
		Player me = GameScene.Instance.getPlayer(7);
		me.doubleRideState = 1;
		GameObject partner = new GameObject("partner");
		partner.AddComponent<Animator>();
		GameObject first = TwoSeatHorse("first"), second = TwoSeatHorse("second");
		// The horse is set before the partner body, so the partner goes to the first horse's
		// rider1; setting a second horse moves the partner to that horse's rider1.
		me.setHorse("first", first);
		me.setBodyB("partner", partner);
		Assert.Same(first.GetComponent<RiderData>().rider1, partner.transform.parent);
		me.setHorse("second", second);
		Assert.Same(second.GetComponent<RiderData>().rider1, partner.transform.parent);
	}

	[Fact]
	public void ServerStatesSitTheMainPlayerAndFloatBosses()
	{
		EventDispatcher.DispatchEvent("player.add", User(7, 1, 0, 0));
		Player me = GameScene.Instance.getPlayer(7);
		Boss boss = new GameObject("boss").AddComponent<Boss>();
		boss.id = 50;
		GameScene.Instance.addBossNode2(boss, Vector3.zero);
		int paused = 0, resumed = 0;
		EventDispatcher.AddEventListener("player.pause.ai", a => paused++);
		EventDispatcher.AddEventListener("player.resume.ai", a => resumed++);
		// The command processor is called directly, with no socket: state 75 on the main player
		// sets dazuo and pauses AI once, state 62 on a boss sets fukong, and clearing both undoes
		// them and resumes AI once.
		MapScreenUserCmdProcessor cmds = new MapScreenUserCmdProcessor();
		cmds.onSetState(new stSetStateMapScreenUserCmd { type = (byte)SelectionType.PLAYER, dwTempID = 7, wdState = 75 });
		cmds.onSetState(new stSetStateMapScreenUserCmd { type = (byte)SelectionType.BOSS, dwTempID = 50, wdState = 62 });
		Assert.True(me.dazuo && boss.fukong);
		Assert.Equal(1, paused);
		cmds.onClearState(new stClearStateMapScreenUserCmd { type = (byte)SelectionType.PLAYER, dwTempID = 7, wdState = 75 });
		cmds.onClearState(new stClearStateMapScreenUserCmd { type = (byte)SelectionType.BOSS, dwTempID = 50, wdState = 62 });
		Assert.False(me.dazuo || boss.fukong);
		Assert.Equal(1, resumed);
		// another player sleeps while his state 19 is on
		t_MapUserDataPos other = User(8, 2, 0, 0);
		EventDispatcher.DispatchEvent("player.add", other);
		// User 8 is added both to the scene and to the data store before state 19 is set.
		DataRepository.Instance.addUser(new PlayerData { mapData = other.parentfield });
		cmds.onSetState(new stSetStateMapScreenUserCmd { type = (byte)SelectionType.PLAYER, dwTempID = 8, wdState = 19 });
		Assert.True(GameScene.Instance.getPlayer(8).sleep);
	}

	// a player the server sends riding horse 1 (state bit 28)
	static Player Mounted(uint id)
	{
		// Only the call for the main player, id 7, runs the resource update;
		// ClickOnAMountSelectsItsRider calls Mounted(7) before Mounted(8) for that reason.
		if (id == 7)
		{
			UpdateResources();
		}
		t_MapUserDataPos user = User(id, 1, 0, 0);
		user.parentfield.parentfield.sculpt.dwHorseID = 1;
		// Byte 3 holds state bits 24 to 31, so setting bit 4 of it sets bit 28.
		user.parentfield.state[3] = 1 << 4;
		EventDispatcher.DispatchEvent("player.add", user);
		Player p = GameScene.Instance.getPlayer(id);
		// Waits until both the body and the horse model exist.
		Assert.True(RunUntil(() => p.body != null && p.horseBody != null, 5));
		return p;
	}

	[Fact]
	public void StateDrivesTheAnimatorAndAttackingDismountsWithACommand()
	{
		List<object> sent = new List<object>();
		EventDispatcher.AddEventListener("server.send.cmd", a => sent.Add(a[0]));
		Player me = Mounted(7);
		Animator anim = me.body.GetComponent<Animator>();
		Assert.True(anim.GetBool("zuoqi"));
		Assert.Equal("horse_1(Clone)", me.horseBody.name);
		Assert.Same(me.horseBody.GetComponent<RiderData>().rider, me.body.transform.parent);
		// A two-second move of the main player: one frame later the body has run on and stand off,
		// and the horse runs too.
		GameScene.Instance.onRolePlayerMove(new MoveData { startPt = Vector3.zero, endPt = new Vector3(4, 0, 0), tm = 2000 });
		Engine.Frame();
		Assert.True(anim.GetBool("run") && !anim.GetBool("stand"));
		Assert.True(me.horseBody.GetComponent<Animator>().GetBool("run"));
		// Setting attacking while mounted sends exactly one stUnrideHorseCmd, clears zuoqi and
		// puts the body back under the player's transform.
		me.attacking = true;
		Assert.IsType<stUnrideHorseCmd>(Assert.Single(sent));
		Assert.False(anim.GetBool("zuoqi"));
		Assert.Same(me.transform, me.body.transform.parent);
		// death dismounts for good and tells the server nothing
		Player other = Mounted(8);
		// Death clears the horse and its id without another command, so sent still holds one.
		other.death = true;
		Assert.Single(sent);
		Assert.Null(other.horseBody);
		Assert.Equal(string.Empty, other.horseid);
	}

	[Fact]
	public void EffectsBindToRolesCountOthersAndGoBackToThePool()
	{
		UpdateResources();
		EventDispatcher.DispatchEvent("player.add", User(7, 1, 0, 0));
		EventDispatcher.DispatchEvent("player.add", User(8, 2, 64, 64));
		Player me = GameScene.Instance.getPlayer(7);
		Player other = GameScene.Instance.getPlayer(8);
		Assert.True(RunUntil(() => me.body != null && other.body != null, 5));
		SceneFxManager fx = SceneFxManager.Instance;
		// The count starts from zero so the asserts below can follow it.
		fx.ResetEffectCount();
		// A 0.5 s hit effect on user 8 is placed under his body and counted, since 8 is not the
		// main player.
		fx.AddRoleFx(8, "hit", 0.5f);
		Assert.True(RunUntil(() => other.body.transform.Find("hit(Clone)") != null, 2));
		GameObject hit = other.body.transform.Find("hit(Clone)").gameObject;
		Assert.Equal(1, fx.effectCount);
		// The main player's effect and the position effect leave the count at 1.
		fx.AddRoleFx(7, "hit", 0.5f);
		fx.AddCurPosFx(new Vector3(3, 0, 4), "hit", 0.5f);
		Assert.True(RunUntil(() => GameObject.Find("SceneFxRoot") != null && GameObject.Find("SceneFxRoot").transform.childCount > 0, 2));
		Transform atPos = GameObject.Find("SceneFxRoot").transform.GetChild(0);
		Assert.Equal(new Vector3(3, 0, 4), atPos.position);
		// A position effect sits under SceneFxRoot at the exact point, on layer 25.
		Assert.Equal(25, atPos.gameObject.layer);
		Assert.Equal(1, fx.effectCount);
		// After 0.7 s, past the 0.5 s lifetime, both effects are inactive and the count is back to
		// 0.
		Engine.RunFor(0.7f);
		Assert.False(hit.activeSelf);
		Assert.False(atPos.gameObject.activeSelf);
		Assert.Equal(0, fx.effectCount);
		// no bundle: nothing is shown; an unknown role gets its effect back in the pool
		fx.AddRoleFx(8, "nofx", 1);
		fx.AddHurtFx(99, "hit", 1);
		Engine.RunFrames(3);
		Assert.Equal(0, fx.effectCount);
		Assert.Null(other.body.transform.Find("nofx(Clone)"));
		// a fly effect at a monster ends at the hit bind of its body
		Boss boss = new GameObject("boss").AddComponent<Boss>();
		boss.id = 50;
		GameScene.Instance.addBossNode2(boss, new Vector3(2, 0, 5));
		boss.updateBody("2001", null);
		Assert.True(RunUntil(() => boss.GetComponentInChildren<Animator>() != null, 5));
		// The fly effect's private endPos, read by reflection, has to equal the position of the
		// boss's hitBind.
		fx.AddFlyFx(7, 50, "hit", 30);
		FlyEffectCtrl fly = null;
		Assert.True(RunUntil(() => (fly = UnityEngine.Object.FindObjectOfType<FlyEffectCtrl>()) != null, 2));
		Assert.Equal(boss.hitBind.position, (Vector3)typeof(FlyEffectCtrl).GetField("endPos", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(fly));
	}

	[Fact]
	public void JumpAndDashStepTheBodyToTheirEnds()
	{
		UpdateResources();
		EventDispatcher.DispatchEvent("player.add", User(7, 1, 0, 0));
		Player me = GameScene.Instance.getPlayer(7);
		Assert.True(RunUntil(() => me.body != null, 5));
		int ended = 0;
		EventDispatcher.AddEventListener("player.jump.end", a => ended++);
		// Right after the call, jumping reads false while jumpFly is set; midway x lies strictly
		// between 0 and 6, then player.jump.end fires once and the body lands at 6,0,0 with
		// jumpFly off.
		me.startJump(new Vector2(6, 0), 2);
		Assert.True(me.jumping == false && me.body.GetComponent<Animator>().GetBool("jumpFly"));
		Engine.RunFor(0.3f);
		Assert.InRange(me.transform.position.x, 0.1f, 5.9f);
		Assert.Equal(0, ended);
		Assert.True(RunUntil(() => ended == 1, 1));
		Assert.Equal(new Vector3(6, 0, 0), me.transform.position);
		Assert.False(me.body.GetComponent<Animator>().GetBool("jumpFly"));
		// the dash runs from the body's event for logical distance x speed ms
		me.startAssault(new Vector2(6, 4), 100);
		Engine.RunFor(0.2f);
		Assert.Equal(new Vector3(6, 0, 0), me.transform.position);
		me.body.SendMessage("OnStartAssault");
		Assert.True(RunUntil(() => me.transform.position.z > 0, 1));
		Assert.True(me.transform.position.z < 4);
		Assert.True(RunUntil(() => me.transform.position == new Vector3(6, 0, 4), 1));
	}

	[Fact]
	public void ClickOnAMountSelectsItsRider()
	{
		Mounted(7);
		Player rider = Mounted(8);
		CameraCtrl cam = GameScene.Instance.CameraC;
		// With gamemode off and a frame run, user 8 is placed 10 units along the ray through the
		// mouse position, and a BoxCollider on his horse gives the ray something to hit.
		cam.gamemode = false;
		Engine.Frame();
		rider.transform.position = Camera.main.ScreenPointToRay(Input.mousePosition).GetPoint(10);
		rider.horseBody.AddComponent<BoxCollider>();
		// A hit on a rider's horse selects the rider, id 8, and reports that the ground cannot be
		// clicked.
		Assert.False(PlayerController.Instance.CheckCanClickGround());
		Assert.Equal(8u, DataRepository.Instance.curSelection.id);
		// a ground object under the pointer lets the ground be clicked too
		rider.horseBody.layer = mitevex.scene.util.LayerConst.LAYER_GROUND;
		Assert.True(PlayerController.Instance.CheckCanClickGround());
		// nothing under the pointer: no click reaches anyone
		DataRepository.Instance.curSelection = null;
		// Raising the rider by 50 units takes him out from under the pointer: the ground can be
		// clicked and nothing is selected.
		rider.transform.position += Vector3.up * 50;
		Assert.True(PlayerController.Instance.CheckCanClickGround());
		Assert.Null(DataRepository.Instance.curSelection);
	}

	[Fact]
	public void GridShowsOnlyCellsAroundTheMainPlayerByQuality()
	{
		// Area from lt at z 100 to rb at x 100 with 10-unit cells; near lies in cell 0 along x and
		// far in cell 2, and quality 3 has range 1 while quality 1 has range 4.
		GameObject qt = new GameObject("qt");
		QuadTreeBuild b = qt.AddComponent<QuadTreeBuild>();
		b.lt = new GameObject("lt");
		b.lt.transform.position = new Vector3(0, 0, 100);
		b.rb = new GameObject("rb");
		b.rb.transform.position = new Vector3(100, 0, 0);
		b.gridSize = 10;
		b.quality3_ExploreSize = new[] { 1, 0, 0, 0, 0 };
		b.quality1_ExploreSize = new[] { 4, 0, 0, 0, 0 };
		GameObject group = new GameObject("MapObj");
		b.groupArray[0] = group;
		GameObject near = new GameObject("near"), far = new GameObject("far");
		near.transform.position = new Vector3(5, 0, 5);
		far.transform.position = new Vector3(25, 0, 5);
		// far starts on layer 9 and near on layer 0; each gets its own layer back when shown, and
		// layer 24 marks an object outside the shown cells.
		far.layer = 9;
		near.transform.SetParent(group.transform);
		far.transform.SetParent(group.transform);
		int loaded = 0;
		EventDispatcher.AddEventListener("scene.init.model.loaded", a => loaded++);
		Engine.Frame();
		// Building the tree raises scene.init.model.loaded once; on the next frame, with no main
		// player yet, near is moved to layer 24.
		EventDispatcher.DispatchEvent("quad.tree.build");
		Assert.Equal(1, loaded);
		Engine.Frame();
		Assert.Equal(24, near.layer);
		// the main player is the actor once he exists
		EventDispatcher.DispatchEvent("player.add", User(7, 1, 0, 0));
		Player me = GameScene.Instance.getPlayer(7);
		me.transform.position = new Vector3(5, 0, 5);
		Engine.Frame();
		Assert.Equal(0, near.layer);
		Assert.Equal(24, far.layer);
		// At x 15, far is one cell away and in range, so it gets layer 9 back; at x 25, near is
		// two cells away and goes to 24.
		me.transform.position = new Vector3(15, 0, 5);
		Engine.Frame();
		Assert.Equal(9, far.layer);
		me.transform.position = new Vector3(25, 0, 5);
		Engine.Frame();
		Assert.Equal(24, near.layer);
		// a lower quality explores farther from the next cell on
		EventDispatcher.DispatchEvent("change.explore.by.quality", 1);
		me.transform.position = new Vector3(35, 0, 5);
		Engine.Frame();
		Assert.Equal(0, near.layer);
	}

	[Fact]
	public void CameraFollowsClosesUpAndShakesForTheBossOpening()
	{
		EventDispatcher.DispatchEvent("player.add", User(7, 1, 0, 0));
		Player me = GameScene.Instance.getPlayer(7);
		CameraCtrl cc = GameScene.Instance.CameraC;
		Transform cam = cc.transform;
		Engine.Frame();
		// The camera sits cc.distance from a point playerHeight above the player, to three
		// decimals, and keeps that distance after a 4-unit move.
		Vector3 head = me.transform.position + Vector3.up * cc.playerHeight;
		Assert.Equal(cc.distance, Vector3.Distance(head, cam.position), 3);
		me.transform.position += new Vector3(4, 0, 0);
		Engine.Frame();
		Assert.Equal(cc.distance, Vector3.Distance(head + new Vector3(4, 0, 0), cam.position), 3);
		// close-up: the camera holds the pose while the player moves, then comes back
		cc.PlayCamAni(new Vector3(1, 2, 3), Vector3.zero, 0.1f);
		Engine.RunFor(0.2f);
		me.transform.position += new Vector3(4, 0, 0);
		Engine.Frame();
		Assert.Equal(new Vector3(1, 2, 3), cam.position);
		cc.PlayCamRecoverAni(0.1f);
		Engine.RunFor(0.2f);
		Assert.False(cc.bPlayingAni);
		Assert.Equal(cc.distance, Vector3.Distance(me.transform.position + Vector3.up * cc.playerHeight, cam.position), 3);
		// boss opening: the camera keeps its offset from the target and shakes about it
		cc.gamemode = false;
		KaiChangBossCameraCtrl kc = cam.gameObject.AddComponent<KaiChangBossCameraCtrl>();
		kc.Target = me.transform;
		Engine.Frame();
		// With gamemode off, the opening controller keeps the camera at the target's local
		// position plus 10,10,10.
		Vector3 rest = me.transform.localPosition + new Vector3(10, 10, 10);
		Assert.Equal(rest, cam.localPosition);
		// A shake of 2 over 0.2 s moves the camera within five frames and is back at rest after
		// one simulated second; with the controller disabled, the shake leaves the camera still.
		cc.StartShakeKaiChangBoss(2, 0.2f);
		bool moved = false;
		for (int i = 0; i < 5; i++)
		{
			Engine.Frame();
			moved |= cam.localPosition != rest;
		}
		Assert.True(moved);
		Engine.RunFor(1);
		Assert.Equal(rest, cam.localPosition);
		kc.enabled = false;
		cc.StartShakeKaiChangBoss(2, 0.2f);
		Engine.RunFrames(3);
		Assert.Equal(rest, cam.localPosition);
	}

	[Fact]
	public void ShadowCameraFollowsTheMapCameraUntilDestroyed()
	{
		CameraCtrl cc = GameScene.Instance.CameraC;
		Camera shadowCam = new GameObject("shadowCam").AddComponent<Camera>();
		ShadowCtrl shadow = new GameObject("shadow").AddComponent<ShadowCtrl>();
		shadow.camCtrl = cc;
		shadow.mainCam = Camera.main;
		shadow.selfCam = shadowCam;
		shadow.proj = shadow.gameObject.AddComponent<Projector>();
		shadow.proj.material = new Material(Shader.Find("Projector"));
		Engine.Frame();
		// On mapcam.change the shadow camera's orthographic size becomes a quarter of the map
		// camera's distance; once the ShadowCtrl is destroyed, a further change leaves the size as
		// it was.
		EventDispatcher.DispatchEvent("mapcam.change");
		Assert.Equal(cc.distance / 4, shadowCam.orthographicSize);
		float size = shadowCam.orthographicSize;
		UnityEngine.Object.Destroy(shadow.gameObject);
		Engine.Frame();
		cc.distance += 8;
		EventDispatcher.DispatchEvent("mapcam.change");
		Assert.Equal(size, shadowCam.orthographicSize);
	}

	/// <summary>
	/// Builds an inactive object with a MeshRenderer and an Animator, adds T, lets set fill its
	/// fields and only then activates it, so T's Awake and OnEnable already see those fields.
	/// </summary>
	static T Prefab<T>(Action<T> set) where T : Component
	{
		GameObject go = new GameObject(typeof(T).Name);
		go.SetActive(false);
		go.AddComponent<MeshRenderer>();
		go.AddComponent<Animator>();
		T c = go.AddComponent<T>();
		set(c);
		go.SetActive(true);
		return c;
	}

	[Fact]
	public void PrefabComponentsDelayFadeAndSpin()
	{
		// Delays: 0.5 s for DestroyDelay and AnimatorDelayPlayCtr; the fade starts at 0.2 s and
		// lasts 0.4 s. At 0.4 s the object still exists, the animator is off and _fade is near
		// (0.4 - 0.2) / 0.4 = 0.5; at 0.8 s the object is gone, the animator is on and _fade is at
		// least 1.
		DestroyDelay dd = Prefab<DestroyDelay>(c => c.delayTime = 0.5f);
		AnimatorDelayPlayCtr ad = Prefab<AnimatorDelayPlayCtr>(c => c.delayTime = 0.5f);
		FadeUtil fade = Prefab<FadeUtil>(c => { c.delayTime = 0.2f; c.dissTime = 0.4f; });
		Engine.RunFor(0.4f);
		// DissTimeCtr writes the current Time.time into _CurTime as soon as it starts.
		DissTimeCtr diss = Prefab<DissTimeCtr>(c => { });
		Assert.Equal(Time.time, diss.GetComponent<Renderer>().material.GetFloat("_CurTime"));
		Assert.NotNull(dd);
		Assert.False(ad.GetComponent<Animator>().enabled);
		Material m = fade.GetComponent<Renderer>().material;
		Assert.InRange(m.GetFloat("_fade"), 0.3f, 0.7f);
		Engine.RunFor(0.4f);
		Assert.True(dd == null);
		Assert.True(ad.GetComponent<Animator>().enabled);
		Assert.True(m.GetFloat("_fade") >= 1);
		// the spin goes on while the game is paused
		Time.timeScale = 0;
		EffectRotate rot = Prefab<EffectRotate>(c => c.SpeedY = 90);
		Engine.RunFor(0.5f);
		Time.timeScale = 1;
		Assert.InRange(rot.transform.eulerAngles.y, 40, 50);
		// without an Animator or Renderer nothing is scheduled or faded
		GameObject bare = new GameObject("bare");
		bare.AddComponent<AnimatorDelayPlayCtr>();
		bare.AddComponent<FadeUtil>();
		Engine.RunFor(1.2f);
		Assert.True(bare.activeSelf);
	}

	[Fact]
	public void LuaUsesTheSceneDataObjectsThroughTheirWraps()
	{
		UpdateResources();
		EventDispatcher.DispatchEvent("player.add", User(7, 1, 0, 0));
		Player me = GameScene.Instance.getPlayer(7);
		Assert.True(RunUntil(() => me.body != null, 5));
		LuaManager lua = LuaManager.Instance;
		RoleData rd = me.body.GetComponent<RoleData>();
		rd.xpBind = me.body.transform;
		// The RoleData is handed to Lua as the global ROLE; the script sets its hitBind and calls
		// GetFx(5), which the test expects to return an empty string.
		lua.luaState["ROLE"] = rd;
		// Lua builds a PlayerAIData of type 3, fills its fields and passes it to OnDoAI; C# then
		// reads those fields back and calls the Lua end callback.
		lua.luaState.DoString(@"
			local ai = sw.game.ai.PlayerAIData.New(3)
			ai.targetX = 12
			ai.targetPt = Vector2.New(1, 2)
			ai.callback_end_lua = function() DONE = true end
			sw.game.PlayerController.Instance:OnDoAI(ai)
			EventDispatcher.AddEventListener('paramConfig', function(p) SERVER = p.server .. ':' .. p.port end)
			ROLE.hitBind = ROLE.xpBind
			FX = ROLE:GetFx(5)
		", "@test");
		Assert.Same(me.body.transform, rd.hitBind);
		Assert.Equal("", lua.GetObject("FX"));
		PlayerAIData ai = PlayerController.Instance.CurrentAIData;
		Assert.Equal(3, ai.tp);
		Assert.Equal(12, ai.targetX);
		Assert.Equal(new Vector2(1, 2), ai.targetPt);
		ai.callback_end_lua.Call();
		Assert.Equal(true, lua.GetObject("DONE"));
		ParamConfig cfg = DataRepository.Instance.paramConfig;
		cfg.server = "127.0.0.1";
		cfg.port = 7000;
		// A dispatch of paramConfig from C# reaches the Lua listener, which joins server and port
		// with a colon.
		EventDispatcher.DispatchEvent("paramConfig", cfg);
		Assert.Equal("127.0.0.1:7000", lua.GetObject("SERVER"));
	}
}
