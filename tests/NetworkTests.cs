/*
 * Drives the client's networking end to end against local game, login and CDN servers. Each test
 * builds the scene roots and singletons the program uses and lets Join run the login until the
 * data store is filled. It then sends commands from the server side and checks the events raised,
 * the stored data and what the game server received. Run sleeps real time and then steps the
 * engine, because messages cross a real socket, and Until repeats Run up to a bound before
 * asserting. On records events into seen, in order, and into last, the latest arguments, while
 * Dispose restores the URL list and tears down the servers and singletons so the next test starts
 * fresh.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Common;
using LuaInterface;
using ProtoBuf;
using ProtoCmd;
using UnityEngine;
using mitevex.game;
using mitevex.game.model;
using mitevex.ui.ctrl;
using mitevex.util;
using mitevex.view;
using Xunit;

public class NetworkTests : HostTest
{
    /// <summary>Pumps main-thread events as Loader.Update does.</summary>
    public class Pump : MonoBehaviour
    {
        /// <summary>
        /// Each Unity frame drains what the dispatcher has queued for the main thread; every test
        /// that builds its own root adds a Pump so that socket replies reach their listeners.
        /// </summary>
        void Update() { EventDispatcher.OnUpdate(); }
    }

    /// <summary>
    /// Names of heard events in arrival order, duplicates kept; tests compare it with exact
    /// sequences or clear it between phases.
    /// </summary>
    readonly List<string> seen = new List<string>();
    /// <summary>
    /// Arguments of the most recent dispatch per event name; a later dispatch of the same name
    /// overwrites the earlier one.
    /// </summary>
    readonly Dictionary<string, object[]> last = new Dictionary<string, object[]>();
    /// <summary>
    /// Read when the test object is built, before any test replaces GameConfig.baseUrlArr, so
    /// Dispose can put the list back.
    /// </summary>
    readonly string[] savedUrls = GameConfig.baseUrlArr;

    /// <summary>
    /// Registers one recording listener per name; calling On twice for the same name would record
    /// each dispatch twice in seen.
    /// </summary>
    void On(params string[] names)
    {
        foreach (string n in names)
        {
            // Copies the loop variable so that each lambda captures its own name.
            string k = n;
            EventDispatcher.AddEventListener(k, a => { seen.Add(k); last[k] = a; });
        }
    }

    /// <summary>The program's own join: CmdRunner, Lua, config, UIController, LoginRunner against local servers.</summary>
    DataRepository Join()
    {
        // The game port is passed to the login server, so the game server has to be started first.
        int gp = GameServer.Start();
        int lp = LoginServer.Start(0, gp, "http://127.0.0.1:1/");
        // A single base URL, served by the local login server, so the server list request goes
        // only there.
        GameConfig.baseUrlArr = new[] { "http://127.0.0.1:" + lp + "/urls" };
        // This uid is what the login test later finds again as ParamConfig.uid and
        // LoggerHelper.userid.
        PlayerPrefs.SetString("uid", "tester");
        GameObject root = new GameObject("gameroot");
        root.AddComponent<Pump>();
        root.AddComponent<CmdRunner>();
        LuaFramework.LuaManager.Create(root);
        Config2.ConfigAsset2.Instance.Init();
        // The discarded locals only read each Instance, so those singletons exist before
        // LoginRunner is added and starts the login.
        GameScene gs = GameScene.Instance;
        PlayerController player = PlayerController.Instance;
        UIController ui = UIController.Instance;
        root.AddComponent<LoginRunner>();
        DataRepository dr = DataRepository.Instance;
        // Up to 300 rounds of Run(0.03f), about nine seconds of sleep plus frames, stopping early
        // once data is inited and drop item 3001 has arrived; the drop shows that the map screen
        // data came through, not only the login.
        for (int i = 0; i < 300 && !(dr.dataInited && dr.getDropItemStatus(3001) != null); i++)
        {
            Run(0.03f);
        }
        // On failure the message lists the heard events, every command the game server received as
        // cmd,param pairs, and both loop conditions, so a stalled handshake shows where it
        // stopped.
        Assert.True(dr.dataInited, string.Join(" ", seen) + " | " + string.Join(" ", GameServer.Received().Select(c => c.cmdVal + "," + c.paramVal)) + " inited " + dr.dataInited + " drop " + dr.getDropItemStatus(3001));
        return dr;
    }

    static void Run(float s)
    {
        // The sleep gives the socket threads wall-clock time; the two frames then run the
        // component updates that handle what arrived, with a second frame for work queued by the
        // first.
        System.Threading.Thread.Sleep((int)(s * 1000));
        Engine.Frame();
        Engine.Frame();
    }

    /// <summary>Frames until cond holds (messages cross a real socket).</summary>
    static void Until(Func<bool> cond)
    {
        // At most 200 rounds of Run(0.01f), about two seconds of sleep, ending as soon as cond
        // holds; the final assert evaluates cond once more, so a condition that turns true on the
        // last round still passes.
        for (int i = 0; i < 200 && !cond(); i++)
        {
            Run(0.01f);
        }
        Assert.True(cond());
    }

    public override void Dispose()
    {
        // The URL list is static and is overwritten by Join and by the URL test, so it is restored
        // first.
        GameConfig.baseUrlArr = savedUrls;
        // The handler classes are disposed before the servers stop, then the stores and singletons
        // that Join created, so that no state carries over into another test.
        ServerHandler.DisposeClass();
        LoginHandler.DisposeClass();
        GameServer.Stop();
        LoginServer.Stop();
        CdnServer.Stop();
        Config2.ConfigAsset2.Dispose();
        LuaFramework.LuaManager.Instance?.Close();
        EventDispatcher.Dispose();
        UIController.Dispose();
        DataRepository.Dispose();
        GameScene.DisposeClass();
        PlayerController.Dispose();
        // LoginMgr keeps the chosen server for the process; each test has its own ports.
        base.Dispose();
    }

    [Fact]
    public void MessagesLookUpByKeyAndRoundTripWithoutHeaderTags()
    {
        // Collects each ProtoCmd type derived from BaseCmd whose static TYPE and SUBTYPE fields,
        // read by reflection and taken as 0 when absent, map back to that same type through
        // CommandFactory.getType; a type whose pair resolves to another type is left out.
        var types = typeof(stUserRequestLoginCmd).Assembly.GetTypes()
            .Where(t => t.Namespace == "ProtoCmd" && typeof(BaseCmd).IsAssignableFrom(t) && CommandFactory.getType(
                Convert.ToUInt32(t.GetField("TYPE")?.GetValue(null) ?? 0), Convert.ToUInt32(t.GetField("SUBTYPE")?.GetValue(null) ?? 0)) == t).ToList();
        // 92 is the number of such types, so adding or removing a registered message changes it.
        Assert.Equal(92, types.Count);
        // An unregistered pair gives null from the lookup rather than a type.
        Assert.Null(CommandFactory.getType(250, 250));

        stUserRequestLoginCmd login = new stUserRequestLoginCmd();
        login.accName = "tester";
        login.zone = 7;
        stMapNpcDataMapScreenUserCmd npcs = new stMapNpcDataMapScreenUserCmd();
        npcs.mnd.Add(new t_MapNpcDataPos { x = 5, y = 6, parentfield = new t_MapNpcData { parentfield = new t_NpcData { dwMapNpcTempID = 9 } } });
        npcs.mnd.Add(new t_MapNpcDataPos { x = 7 });
        // The three packed messages are written back to back into one stream, so read has to find
        // each frame boundary itself; the kick-out is sent with default fields.
        MemoryStream wire = new MemoryStream();
        foreach (BaseCmd c in new BaseCmd[] { login, npcs, new stKickOutUserCmd() })
        {
            byte[] b = CmdSocket.pack(c);
            wire.Write(b, 0, b.Length);
        }
        wire.Position = 0;
        List<object> back = new List<object>();
        ByteCmd f;
        // read gives null once the stream is used up, which ends the loop.
        while ((f = CmdSocket.read(wire)) != null)
        {
            // The first byte of a protobuf body is a field key whose field number is that byte
            // shifted right by 3, so this checks that no body opens with a field numbered 1 to 3;
            // an empty body is accepted.
            Assert.True(f.data.Length == 0 || f.data[0] >> 3 >= 4);
            // cmdVal and paramVal from the frame header pick the message type, then protobuf-net
            // fills a new instance from the body bytes.
            back.Add(Serializer.NonGeneric.Deserialize(CommandFactory.getType(f.cmdVal, f.paramVal), new MemoryStream(f.data)));
        }
        Assert.Equal(3, back.Count);
        Assert.Equal("tester", ((stUserRequestLoginCmd)back[0]).accName);
        Assert.Equal(7u, ((stUserRequestLoginCmd)back[0]).zone);
        stMapNpcDataMapScreenUserCmd n = (stMapNpcDataMapScreenUserCmd)back[1];
        // The repeated npc list keeps its order (x values 5 then 7) and the nested parentfield
        // chain survives, with temp id 9 two levels below the position entry.
        Assert.Equal(new uint[] { 5, 7 }, n.mnd.Select(m => m.x));
        Assert.Equal(9u, n.mnd[0].parentfield.parentfield.dwMapNpcTempID);
        Assert.Equal(0u, ((stKickOutUserCmd)back[2]).reason);
    }

    [Fact]
    public void ServerListLoginAndGatewayBringTheMap()
    {
        // Listeners are registered before Join so that the events raised during login are
        // recorded.
        On("GET_ALL_URL_RESULT", "RequestServiceList", "paramConfig", "uilayer.show.loading.info", "player.add",
            "scene.createBoss", "scene.createnpc", "scene.createUserBoss", "scene.createDropItem", "scene.createWayPoint");
        DataRepository dr = Join();
        // The first argument of GET_ALL_URL_RESULT is 0 on success;
        // UrlListFailuresReportTheirCodes shows the negative codes.
        Assert.Equal(0, last["GET_ALL_URL_RESULT"][0]);
        Assert.Contains("RequestServiceList", seen);
        ParamConfig p = (ParamConfig)last["paramConfig"][0];
        Assert.Equal("tester", p.uid);
        Assert.Equal("127.0.0.1", p.server);
        Assert.Contains("uilayer.show.loading.info", seen);
        Assert.Equal("tester", LoggerHelper.userid);
        Assert.IsType<stPasswdLogonUserCmd>(GameServer.Received()[1]);
        Assert.True(dr.isSelf(GameServer.MAIN_TEMP_ID));
        Assert.Equal(101, dr.getMapInfo().cfg.mapid);
        Assert.NotNull(dr.getUser(2001));
        Assert.Equal(2001u, ((t_MapUserDataPos)last["player.add"][0]).parentfield.parentfield.dwUserTempID);
        Assert.Contains("scene.createUserBoss", seen);
        // Only the suffix of boss 2002's display name is fixed by the test.
        Assert.EndsWith("的元魂", dr.getBossStatus(2002).displayName);
        Assert.Equal(100u, dr.getBossStatus(1001).hp);
        Assert.NotNull(dr.getBossStatus(1002));
        Assert.NotNull(dr.getBossStatus(1004).petData);
        Assert.Contains("scene.createDropItem", seen);
        Assert.Contains("scene.createWayPoint", seen);
        Assert.NotNull(dr.getWayPoint(1));
        Assert.Equal(3, dr.getAllSkill().Count);
        // a server list page that fails asks for the lists again
        seen.Clear();
        // Pointing getzonesUrl at a page the server does not serve forces the failure path; it is
        // put back right after, because the next step uses the same server.
        GameConfig.getzonesUrl = "nopage";
        new GameObject("list").AddComponent<Pump>().StartCoroutine(LoginMgr.Instance.OnGetSerList(1));
        Until(() => seen.Contains("RequestServiceList"));
        GameConfig.getzonesUrl = "getzones";
        // a last-server request that keeps failing retries once and reports one error
        On("server.request_url_error");
        new GameObject("Main").AddComponent<mitevex.ui.view.InitConfig>();
        GameConfig.mineUrl = "nopage";
        bool done = false;
        // A local iterator, so the test can wait on GetLastLoginSer and set done only when the
        // whole request, retries included, has finished.
        System.Collections.IEnumerator LastServer()
        {
            yield return LoginMgr.Instance.GetLastLoginSer("tester");
            done = true;
        }
        new GameObject("last").AddComponent<Pump>().StartCoroutine(LastServer());
        Until(() => done);
        GameConfig.mineUrl = "mine";
        // Exactly one error event despite the retry; a second report would make Single fail.
        Assert.Single(seen, "server.request_url_error");
    }

    [Fact]
    public void KickOutAndRefusedLoginCloseTheGateway()
    {
        DataRepository dr = Join();
        // Listeners go on after Join so that no login events are mixed in.
        On("socket.kickout", "socket.kickout.type", "change.account.handler", "socket.normal.login.fail");
        stKickOutUserCmd kick = new stKickOutUserCmd();
        kick.reason = 4;
        GameServer.Send(kick);
        Until(() => last.ContainsKey("socket.kickout.type"));
        // The kick-out raises exactly these two events, in this order, and none of the other
        // listened events.
        Assert.Equal(new[] { "socket.kickout", "socket.kickout.type" }, seen);
        Assert.Equal(4u, last["socket.kickout.type"][0]);
        stServerReturnLoginFailedCmd fail = new stServerReturnLoginFailedCmd();
        // A relogin return code is expected to raise change.account.handler with true and to
        // report the code itself.
        fail.byReturnCode = (uint)LOGIN_RETURN_CODE.LOGIN_RETURN_RELOGIN;
        GameServer.Send(fail);
        Until(() => last.ContainsKey("socket.normal.login.fail"));
        Assert.Equal(true, last["change.account.handler"][0]);
        Assert.Equal(fail.byReturnCode, last["socket.normal.login.fail"][0]);
        // After the refused login the gateway is closed: a command dispatched for sending must not
        // reach the server, so the received count is unchanged after 0.1 s of frames.
        int before = GameServer.Received().Length;
        EventDispatcher.DispatchEvent("server.send.cmd", new stSelectPropertyUserCmd());
        Run(0.1f);
        Assert.Equal(before, GameServer.Received().Length);
    }

    [Fact]
    public void RawCommandsGoToLuaAndBackToTheGateway()
    {
        DataRepository dr = Join();
        // The Lua listener logs every raw command as cmdVal,paramVal and answers only cmdVal 250,
        // sending back cmdVal 249 with paramVal plus one and the body with two bytes appended: the
        // incoming timestamp and the new command's timestamp mod 256.
        LuaFramework.LuaManager.Instance.luaState.DoString(@"
            SEEN = ''
            EventDispatcher.AddEventListener('server.receive.cmd', function(cmd)
                SEEN = SEEN .. cmd.cmdVal .. ',' .. cmd.paramVal .. ' '
                if cmd.cmdVal ~= 250 then return end
                local up = ByteCmd.New()
                up.cmdVal = 249
                up.paramVal = cmd.paramVal + 1
                up:WriteBuffer(cmd:ReadBuffer() .. string.char(cmd.timestampVal, up.timestampVal % 256))
                EventDispatcher.DispatchEvent('server.send.cmd', up)
            end)", "@test");
        // Of the three sends, SEEN ends with two entries, 1,1 and 250,1, while the HP value lands
        // in the data store.
        GameServer.Send(new stNPCHPMapScreenUserCmd { dwMapNpcDataPosition = 1002, dwHP = 150 });
        GameServer.Send(new stUserVerifyVerCmd());
        GameServer.Send(new ByteCmd { cmdVal = 250, paramVal = 1, timestampVal = 7, data = new byte[] { 1, 2, 3 } });
        Until(() => GameServer.Received().Any(c => c.cmdVal == 249));
        ByteCmd up = (ByteCmd)GameServer.Received().Last(c => c.cmdVal == 249);
        Assert.Equal(2u, up.paramVal);
        // Trace: body 1,2,3, then the incoming timestamp 7, then 255 from the reply's own
        // timestamp mod 256; paramVal 1 becomes 2.
        Assert.Equal(new byte[] { 1, 2, 3, 7, 255 }, up.data);
        Assert.Equal("1,1 250,1 ", LuaFramework.LuaManager.Instance.GetObject("SEEN"));
        Assert.Equal(150u, dr.getBossStatus(1002).hp);
    }

    [Fact]
    public void MapScreenStatesHpAndRemovals()
    {
        DataRepository dr = Join();
        On("scene.remove.boss", "player.remove", "choice.object.handler", "scene.pickDropItem");
        // Type 0 targets the NPC store and type 1 the user store, as the asserts on boss 1002 and
        // user 2001 show; the third command names an id held in neither and must not stop the
        // messages after it.
        GameServer.Send(new stSetStateMapScreenUserCmd { type = 0, dwTempID = 1002, wdState = 17 });
        GameServer.Send(new stSetStateMapScreenUserCmd { type = 1, dwTempID = 2001, wdState = 17 });
        GameServer.Send(new stSetStateMapScreenUserCmd { type = 0, dwTempID = 9999, wdState = 17 });
        stNPCHPMapScreenUserCmd hp = new stNPCHPMapScreenUserCmd { dwMapNpcDataPosition = 1002, dwHP = 150 };
        GameServer.Send(hp);
        // The HP update is sent after the three state changes, so waiting on it also covers them.
        Until(() => dr.getBossStatus(1002).hp == 150);
        Assert.True(CommandUtil.checkUState(17, dr.getBossStatus(1002).state));
        Assert.True(CommandUtil.checkUState(17, dr.getUser(2001).mapData.state));
        GameServer.Send(new stClearStateMapScreenUserCmd { type = 0, dwTempID = 1002, wdState = 17 });
        GameServer.Send(new stRemoveMapNpcMapScreenUserCmd { dwMapNpcDataPosition = 1003 });
        stBatchRemoveUserMapScreenUserCmd rm = new stBatchRemoveUserMapScreenUserCmd();
        rm.id.Add(2001);
        GameServer.Send(rm);
        // The removal names the main player as receiver, which is what raises scene.pickDropItem;
        // the drops test removes 3002 for user 2001 and no pick event fires.
        GameServer.Send(new stRemoveMapObjectMapScreenUserCmd { dwToUsrTempId = GameServer.MAIN_TEMP_ID, dwMapObjectTempID = 3001 });
        // The drop removal is sent last, so once 3001 is gone the clear, the NPC removal and the
        // batch user removal have also been handled.
        Until(() => dr.getDropItemStatus(3001) == null);
        Assert.False(CommandUtil.checkUState(17, dr.getBossStatus(1002).state));
        Assert.Null(dr.getBossStatus(1003));
        Assert.Null(dr.getUser(2001));
        Assert.Contains("scene.remove.boss", seen);
        Assert.Contains("player.remove", seen);
        Assert.Contains("scene.pickDropItem", seen);
    }

    [Fact]
    public void DropsShowForTheirOwnerAndGoOnPickOrBatch()
    {
        DataRepository dr = Join();
        On("scene.createDropItem", "scene.pickDropItem");
        // Two drops owned by user 2001, not the main player: they are stored but not shown, so
        // seen stays empty until the owner is cleared.
        GameServer.Send(new stAddMapObjectMapScreenUserCmd { data = new t_MapObjectData { dwMapObjectTempID = 3002, dwOwner = 2001 } });
        GameServer.Send(new stAddMapObjectMapScreenUserCmd { data = new t_MapObjectData { dwMapObjectTempID = 3003, dwOwner = 2001 } });
        Until(() => dr.getDropItemStatus(3003) != null);
        Assert.Empty(seen);
        // Clearing the owner of 3002 makes it show, which is the single createDropItem event, now
        // with dwOwner 0; the clear for the unknown 9999 is dropped.
        GameServer.Send(new stClearObjectOwnerMapScreenUserCmd { dwMapObjectTempID = 3002 });
        GameServer.Send(new stClearObjectOwnerMapScreenUserCmd { dwMapObjectTempID = 9999 });
        // 3002 is then removed for user 2001, not the main player, so no pick event fires.
        GameServer.Send(new stRemoveMapObjectMapScreenUserCmd { dwToUsrTempId = 2001, dwMapObjectTempID = 3002 });
        stBatchRemoveMapObjectMapScreenUserCmd batch = new stBatchRemoveMapObjectMapScreenUserCmd();
        // The batch takes out 3001 and skips the unknown 9999.
        batch.id.AddRange(new uint[] { 3001, 9999 });
        GameServer.Send(batch);
        Until(() => dr.getDropItemStatus(3001) == null);
        Assert.Equal(new[] { "scene.createDropItem" }, seen);
        Assert.Equal(3002u, ((t_MapObjectData)last["scene.createDropItem"][0]).dwMapObjectTempID);
        Assert.Equal(0u, ((t_MapObjectData)last["scene.createDropItem"][0]).dwOwner);
        Assert.Null(dr.getDropItemStatus(3002));
        // 3003 keeps its owner because nothing cleared it.
        Assert.Equal(2001u, dr.getDropItemStatus(3003).dwOwner);
    }

    [Fact]
    public void PetsAttachToTheirBossAndWayPointsUpdate()
    {
        DataRepository dr = Join();
        // Run(0) runs two frames with no sleep before the listeners are added.
        Run(0);
        On("scene.createBoss", "scene.createWayPoint");
        stMapPetDataMapScreenUserCmd pets = new stMapPetDataMapScreenUserCmd();
        // Pet 9999 has no boss in the store and must not create one; pet 1004 attaches to boss
        // 1004 with master 2002.
        pets.mpd.Add(new t_MapPetData { tempID = 9999, masterID = 2001, masterType = 1 });
        pets.mpd.Add(new t_MapPetData { tempID = 1004, masterID = 2002, masterType = 1 });
        GameServer.Send(pets);
        // Way points 2 and 1 are updated in place; only index 3 is new, which is why
        // scene.createWayPoint carries a one-element list holding index 3.
        GameServer.Send(new stUpdateWayPointMapScreenUserCmd { wp = new t_WayPoint { index = 2, state = 0 } });
        GameServer.Send(new stUpdateWayPointMapScreenUserCmd { wp = new t_WayPoint { index = 1, state = 2 } });
        GameServer.Send(new stUpdateWayPointMapScreenUserCmd { wp = new t_WayPoint { index = 3, state = 1 } });
        // The wait is on the last update sent; the extra 0.05 s gives the queued events another
        // round before the asserts.
        Until(() => dr.getWayPoint(3) != null);
        Run(0.05f);
        Assert.Equal(2002u, dr.getBossStatus(1004).petData.masterID);
        Assert.Null(dr.getBossStatus(9999));
        Assert.Equal(new[] { "scene.createBoss", "scene.createWayPoint" }, seen);
        Assert.Same(dr.getBossStatus(1004), last["scene.createBoss"][0]);
        Assert.Equal(3u, ((List<t_WayPoint>)last["scene.createWayPoint"][0]).Single().index);
        Assert.Equal(0u, dr.getWayPoint(2).state);
        Assert.Equal(2u, dr.getWayPoint(1).state);
    }

    [Fact]
    public void MovesOfSelfAndMonstersAndAMoveRefused()
    {
        DataRepository dr = Join();
        On("player.move.error");
        uint x0 = dr.getBossStatus(1001).x;
        // A move for the main player goes to the server, and the test expects monster 1001 to
        // change position in answer, which the wait detects.
        EventDispatcher.DispatchEvent("server.send.cmd", new stUserMoveMoveUserCmd { toX = 900, toY = 700, dwMoveSpeed = 100 });
        Until(() => dr.getBossStatus(1001).x != x0);
        Assert.Equal(964u, dr.getBossStatus(1001).x);
        Assert.Equal(3, dr.getBossStatus(1001).status);
        // A target of toX 9000 is expected to be refused with player.move.error.
        EventDispatcher.DispatchEvent("server.send.cmd", new stUserMoveMoveUserCmd { toX = 9000, toY = 700 });
        Until(() => seen.Contains("player.move.error"));
        mitevex.scene.view.Player other = GameScene.Instance.getPlayer(2001);
        // The flash command's coordinates are twice the pixel values used here: toX 1000 and toY
        // 900 become pixel 500 and 450 before conversion to world space.
        Vector3 to = PathUtil.pixel2Real(new Vector2(1000 / 2, 900 / 2));
        // The flash for unknown user 9999 is sent first and must not disturb the one for 2001.
        GameServer.Send(new stUseSkillFlashUserCmd { dwUserTempID = 9999, fromX = 720, fromY = 660, toX = 1200, toY = 1200, dwMoveSpeed = 10 });
        GameServer.Send(new stUseSkillFlashUserCmd { dwUserTempID = 2001, fromX = 720, fromY = 660, toX = 1000, toY = 900, dwMoveSpeed = 10 });
        // Only x is waited on; z is then checked to two decimals.
        Until(() => Math.Abs(other.trans.position.x - to.x) < 0.01f);
        Assert.Equal(to.z, other.trans.position.z, 2);
    }

    [Fact]
    public void CombatBringsAMonsterToDeath()
    {
        DataRepository dr = Join();
        dr.mapReady();
        dr.playerReady();
        Assert.True(dr.allReady());
        On("skill.attack.result", "skill.object.hp.mp.pop", "data.exp.change", "skill.attack.npcdeath");
        GameServer.Send(new stPKModeUserCmd { byPKMode = 2 });
        // Selecting boss 1001 is expected to send stSelectPropertyUserCmd to the server, which the
        // wait detects.
        dr.curSelection = new TargetSelection(1001, 0, null);
        Until(() => GameServer.Received().Any(c => c is stSelectPropertyUserCmd));
        // Four casts of skill 101, each waited for until the server holds exactly i+1 commands
        // with cmdVal 18, so casts are never batched; after the fourth the wait below expects the
        // monster gone.
        for (int i = 0; i < 4; i++)
        {
            mitevex.game.ai.AttackHelper.Instance.onSendAttackSkillCmd(101, null);
            Until(() => GameServer.Received().Count(c => c.cmdVal == 18) == i + 1);
        }
        stAttackMagicUserCmd attack = (stAttackMagicUserCmd)GameServer.Received().Last(c => c.cmdVal == 18);
        // byTarget is 0 for this NPC target; the skill animation test in the scene tests gets 1
        // when the target is a player.
        Assert.Equal(new uint[] { 101, 1001, 0 }, new[] { attack.skillId, attack.dwTargetTempID, attack.byTarget });
        // the experience goes out on the next main-thread pump, after the removal
        Until(() => dr.getBossStatus(1001) == null && seen.Contains("data.exp.change"));
        Assert.Equal(2u, dr.mainPlayerData.userData.pkmode);
        Assert.Contains("skill.attack.result", seen);
        Assert.Contains("skill.object.hp.mp.pop", seen);
        Assert.Contains("data.exp.change", seen);
        Assert.Contains("skill.attack.npcdeath", seen);
        Assert.Null(dr.curSelection);
        // While passCmd is set, this phase expects no skill.attack.result, while the backoff and
        // exp events still arrive.
        ServerHandler.passCmd = true;
        seen.Clear();
        dr.curSelection = new TargetSelection(1002, 0, null);
        mitevex.game.ai.AttackHelper.Instance.onSendAttackSkillCmd(101, null);
        Until(() => GameServer.Received().Count(c => c.cmdVal == 18) == 5);
        // Only a failed cast clears a cooldown; nothing in C# starts one, so the test sets it.
        Dictionary<int, float> cd = (Dictionary<int, float>)typeof(CDManager).GetField("_readyTime", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(CDManager.Instance);
        // The private _readyTime map is reached by reflection; key 7 with float.MaxValue is the
        // cooldown that both stMagicFailUserCmd sends act on.
        cd[7] = float.MaxValue;
        On("skill.attack.backoff");
        GameServer.Send(new stMagicFailUserCmd { skillId = 7 });
        GameServer.Send(new stBackOffMagicUserCmd());
        GameServer.Send(new stObtainExpUserCmd { dwTempID = GameServer.MAIN_TEMP_ID, exp = 5 });
        Until(() => seen.Contains("data.exp.change"));
        ServerHandler.passCmd = false;
        Assert.DoesNotContain("skill.attack.result", seen);
        Assert.Contains("skill.attack.backoff", seen);
        Assert.Equal(200u, dr.getBossStatus(1002).hp);
        Assert.False(CDManager.Instance.checkSkillCD(7));
        GameServer.Send(new stMagicFailUserCmd { skillId = 7 });
        GameServer.Send(new stPKModeUserCmd { byPKMode = 0 });
        // The PK mode change is sent after the second fail, so once it is handled the fail has
        // been handled too.
        Until(() => dr.mainPlayerData.userData.pkmode == 0);
        Assert.True(CDManager.Instance.checkSkillCD(7));
    }

    [Fact]
    public void DataStoreClearsSelectionAndResetsOnReconnect()
    {
        DataRepository dr = Join();
        On("ADD_LODING", "scene.all.ready", "audio.play.bg");
        dr.mapReady();
        dr.playerReady();
        Assert.True(dr.allReady());
        Assert.Contains("scene.all.ready", seen);
        dr.curSelection = new TargetSelection(1002, 0, null);
        // Handling here is synchronous: the selection is null right after the dispatch, with no
        // frame in between.
        EventDispatcher.DispatchEvent("FORCE_CLEAR_SELECTION");
        Assert.Null(dr.curSelection);
        Assert.True(dr.isEnemyNpc(1002));
        // A reconnect clears the stored monsters and users at once.
        EventDispatcher.DispatchEvent("server.reconnecting");
        Assert.Null(dr.getBossStatus(1002));
        Assert.Empty(dr.getAllUser());
    }

    [Fact]
    public void UiHubForwardsDialogsSelectionsAndLogout()
    {
        DataRepository dr = Join();
        On("CS_SAY_LUA_SHOW_UI");
        // Both dialog requests are forwarded to Lua as CS_SAY_LUA_SHOW_UI with the dialog name and
        // the payload; last holds the sub dialog, and two entries in seen show that the main one
        // was forwarded too.
        EventDispatcher.DispatchEvent("ui.show.dialog", "bag.Main", new ShowDialogData { data = "a" });
        EventDispatcher.DispatchEvent("ui.show.dialog.sub", "bag.Sub", new ShowDialogData { data = "b" });
        Run(0);
        Assert.Equal(new object[] { "bag.Sub", "b" }, last["CS_SAY_LUA_SHOW_UI"]);
        Assert.Equal(2, seen.Count);
        EventDispatcher.DispatchEvent("scene.selectionChange", new TargetSelection(1002, 0, null));
        Assert.Same(dr.getBossStatus(1002), dr.curSelection.data);
        EventDispatcher.DispatchEvent("scene.selectionChange", new TargetSelection(2001, 1, null));
        Assert.Same(dr.getUser(2001), dr.curSelection.data);
        // Type 7 is neither the boss type 0 nor the user type 1, so the selection stays on user
        // 2001.
        EventDispatcher.DispatchEvent("scene.selectionChange", new TargetSelection(1002, 7, null));
        Assert.Equal(2001u, dr.curSelection.id);
        // A change with no arguments clears the selection.
        EventDispatcher.DispatchEvent("scene.selectionChange");
        Assert.Null(dr.curSelection);
        Run(0.1f);
        // BackSelectService with true is expected to log out: after it, a command dispatched for
        // sending no longer reaches the game server.
        EventDispatcher.DispatchEvent("BackSelectService", true);
        int before = GameServer.Received().Length;
        EventDispatcher.DispatchEvent("server.send.cmd", new stSelectPropertyUserCmd());
        Run(0.1f);
        Assert.Equal(before, GameServer.Received().Length);
    }

    [Fact]
    public void UrlListFailuresReportTheirCodes()
    {
        string dir = Path.Combine(Work, "cdn");
        Directory.CreateDirectory(dir);
        // Two pages: one that is not JSON, and one that is JSON with an empty data list.
        File.WriteAllText(Path.Combine(dir, "bad"), "<html>busy</html>");
        File.WriteAllText(Path.Combine(dir, "empty"), "{\"data\":[],\"sign\":\"-\"}");
        string cdn = "http://127.0.0.1:" + CdnServer.Start(dir) + "/";
        On("UPDATEUI_SHOW_TIPS", "RequestServiceList");
        List<object> codes = new List<object>();
        EventDispatcher.AddEventListener("GET_ALL_URL_RESULT", a => codes.Add(a[0]));
        // The empty first entry and the unanswered second one together give the first failure
        // code, -4.
        GameConfig.baseUrlArr = new[] { "", "http://127.0.0.1:1/urls" };
        GameObject root = new GameObject("Main");
        root.AddComponent<Pump>();
        root.AddComponent<mitevex.ui.view.InitConfig>();
        root.AddComponent<LoginRunner>();
        Until(() => codes.Count == 1);
        foreach (string url in new[] { cdn + "bad", cdn + "empty" })
        {
            // Each round waits for exactly one more result code.
            int n = codes.Count + 1;
            GameConfig.baseUrlArr = new[] { url };
            EventDispatcher.DispatchEvent("server.request_url");
            Until(() => codes.Count == n);
        }
        // -4 for the unusable list, -1 for the non-JSON page and -3 for the empty data list; each
        // failure also raises one tip.
        Assert.Equal(new object[] { -4, -1, -3 }, codes);
        Assert.Equal(new[] { "UPDATEUI_SHOW_TIPS", "UPDATEUI_SHOW_TIPS", "UPDATEUI_SHOW_TIPS" }, seen);
        // No urls.txt is written under config after any of the failures.
        Assert.False(File.Exists(Path.Combine(Work, "config", "urls.txt")));
    }

    [Fact]
    public void AServerInMaintenanceIsNotEntered()
    {
        // One zone entry with state 3 serves as both the last-used server and the only entry of
        // the zone list.
        string s = "{\"zname\":\"local\",\"zid\":\"1\",\"ip\":\"127.0.0.1\",\"port\":\"1\",\"state\":\"3\",\"open_time\":\"0\","
            + "\"maintain_starttime\":\"0\",\"maintain_endtime\":\"0\",\"isShield\":\"0\"}";
        Directory.CreateDirectory(Path.Combine(Work, "config"));
        File.WriteAllText(Path.Combine(Work, "config", "mine.txt"), s);
        File.WriteAllText(Path.Combine(Work, "config", "selectzone.txt"), "{\"tj\":[" + s + "],\"mine\":[" + s + "],\"total\":\"1\"}");
        On("RequestServiceList", "ui.start.login");
        // The zone list is read from the config files under Work, then entering the game is tried:
        // only RequestServiceList fires, not ui.start.login, a message box is shown and no ip is
        // stored.
        LoginMgr.Instance.RequestSerListLocal();
        LoginMgr.Instance.OnEnterGame();
        Assert.Equal(new[] { "RequestServiceList" }, seen);
        Assert.Contains("维护", UnityEngine.Object.FindObjectOfType<MessageBoxData>().content.text);
        Assert.False(PlayerPrefs.HasKey("ip"));
    }

    [Fact]
    public void MessageTimesGoToOneRowPerKey()
    {
        Join();
        string proj = Path.Combine(Work, "proj");
        // The data folder given to Engine.Reset lies under proj, and the record is expected as one
        // proto csv file in proj/protoUsedTime.
        Engine.Reset(Work, Path.Combine(proj, "data"));
        ProtoTimeCtrl.Instance.WriteRecord();
        string csv = File.ReadAllText(Directory.GetFiles(Path.Combine(proj, "protoUsedTime"), "proto*.csv").Single());
        string[] rows = csv.Split('\n');
        // Rows start with their key; the key 1,4,False must appear in exactly one row, however
        // many such messages the join exchanged.
        Assert.Contains(rows, r => r.StartsWith("5,20,False,"));
        Assert.Contains(rows, r => r.StartsWith("3,1,False,"));
        Assert.Single(rows, r => r.StartsWith("1,4,False,"));
    }

    [Fact]
    public void UnixSecondsAreEastEightTime()
    {
        // The expected values are UTC plus eight hours: second 0 maps to 08:00 on the epoch day,
        // and FromDateTime is the exact inverse of FromUnixTime.
        Assert.Equal(new DateTime(1970, 1, 1, 8, 0, 0), UnixTime.FromUnixTime(0));
        Assert.Equal(new DateTime(2001, 9, 9, 9, 46, 40), UnixTime.FromUnixTime(1000000000));
        Assert.Equal(1000000000L, UnixTime.FromDateTime(new DateTime(2001, 9, 9, 9, 46, 40)));
    }
}
