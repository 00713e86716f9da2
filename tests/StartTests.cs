/*
 * Tests that build the game's first scene inside the engine host and check start-up, restart,
 * repair, the channel SDK bridge, quality control, timers and event dispatch. Boot creates the
 * scene objects the program looks up by name and can also start local CDN, login and game servers.
 * It then runs frames, and each test inspects singletons, files under Work, the dispatcher's
 * listener dump and the log lines captured by onLog. GameConfig URLs and static singletons are
 * shared across tests. Dispose restores the URLs and runs Loader's private Clean, so every test
 * relies on Dispose running after it. Any listener a test needs must be added after Boot, because
 * Boot clears the dispatcher first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using UnityEngine;
using UnityEngine.UI;
using mitevex;
using mitevex.game;
using mitevex.ui.view;
using mitevex.util;
using mitevex.view;
using Config2;
using Xunit;

public class StartTests : HostTest
{
    /// <summary>
    /// Every Unity log message since construction, read and written only under its own lock. Errors
    /// and Logged match against these formatted lines.
    /// </summary>
    readonly List<string> log = new List<string>();
    /// <summary>
    /// Kept in a field so Dispose can unsubscribe this exact delegate; a new lambda would not match
    /// and would stay subscribed.
    /// </summary>
    readonly Application.LogCallback onLog;
    /// <summary>
    /// Set by Boot so Dispose can run its Clean. A test that sets it to null makes Dispose skip
    /// that step.
    /// </summary>
    Loader loader;
    /// <summary>
    /// True only once Boot has started the servers; Dispose then stops them and writes the saved
    /// URLs back.
    /// </summary>
    bool servers;
    /// <summary>
    /// Original GameConfig values, in the order first base URL, res, data, app. Dispose restores
    /// them by these indexes.
    /// </summary>
    string[] urls;

    public StartTests()
    {
        // Plain Log messages are stored as is, while every other type gets a prefix such as
        // "Warning:" or "Error:". Errors filters on that prefix.
        onLog = (m, s, t) => { lock (log) log.Add((t == LogType.Log ? "" : t + ":") + m); };
        Application.logMessageReceived += onLog;
    }

    /// <summary>
    /// Builds the first scene as example/Program.cs does and runs frames. With servers the update
    /// CDN, login and game server stand-ins start on free ports and GameConfig points at them;
    /// without, config/AppConfig.txt turns the update off.
    /// </summary>
    GameObject Boot(bool withServers = false, int frames = 60, string config = "noUpdate true\nuseSDK false\n")
    {
        // Listeners left over from earlier tests in this process.
        EventDispatcher.Dispose();
        // With servers, no AppConfig.txt is written, so the program uses its bundled copy (no
        // update off) unless a test wrote one beforehand.
        if (withServers)
        {
            servers = true;
            // Must be saved before the assignments below overwrite these fields.
            urls = new[] { GameConfig.baseUrlArr[0], GameConfig.resBaseUrl, GameConfig.dataBaseUrl, GameConfig.appBaseUrl };
            string cdn = "http://127.0.0.1:" + CdnServer.Start(Path.Combine(Repo, "data", "cdn")) + "/";
            // The game server starts first because its result is an argument to the login server's
            // start. The login port becomes the single base URL.
            int login = LoginServer.Start(0, GameServer.Start(), cdn);
            GameConfig.baseUrlArr = new[] { "http://127.0.0.1:" + login + "/urls" };
            GameConfig.resBaseUrl = cdn + "appres/android/release/res";
            GameConfig.dataBaseUrl = cdn + "appres/android/release/data";
            GameConfig.appBaseUrl = cdn + "appres/android/release/app";
            // The SDK test later expects the phpuid "local-tester", which is built from this uid.
            PlayerPrefs.SetString("uid", "tester");
        }
        else if (config != null)
        {
            // A test that needs a different config without servers passes it here; null skips
            // writing, leaving any file the test made itself.
            Directory.CreateDirectory(Path.Combine(Work, "config"));
            File.WriteAllText(Path.Combine(Work, "config", "AppConfig.txt"), config);
        }
        // An empty scene named "maindummy" that tests load to check which objects survive a scene
        // change.
        Engine.RegisterScene("maindummy", () => { });
        // Main carries InitConfig and Loader. The camera is tagged MainCamera, UIRoot has a canvas
        // with UICamera under it, and ShadowLight is found later by the FPS test, which expects it
        // switched off at low quality.
        GameObject main = new GameObject("Main");
        main.AddComponent<InitConfig>();
        loader = main.AddComponent<Loader>();
        GameObject cam = new GameObject("Main Camera");
        cam.tag = "MainCamera";
        cam.AddComponent<Camera>();
        GameObject uiRoot = new GameObject("UIRoot", typeof(RectTransform));
        uiRoot.AddComponent<Canvas>();
        uiRoot.AddComponent<CanvasScaler>();
        GameObject uiCam = new GameObject("UICamera");
        uiCam.transform.SetParent(uiRoot.transform);
        uiCam.AddComponent<Camera>();
        new GameObject("ShadowLight");
        // Defaults to 60 frames; tests that only need the start pass 1 or 2.
        Engine.RunFrames(frames);
        return main;
    }

    /// <summary>
    /// Substring match against any captured line, including warnings and errors.
    /// </summary>
    bool Logged(string part)
    {
        lock (log) return log.Any(l => l.Contains(part));
    }

    /// <summary>
    /// Matches lines with the "Error:" or "Exception:" prefix from onLog, and also any plain Log
    /// message whose text starts with "Error".
    /// </summary>
    string[] Errors()
    {
        // Bundles that only the CDN holds are missing locally while the update is off (resources area).
        lock (log) return log.Where(l => (l.StartsWith("Error") || l.StartsWith("Exception")) && !l.Contains("failed to load assetbundle")).ToArray();
    }

    /// <summary>Frames until the condition holds; the servers answer in real time.</summary>
    static void RunUntil(Func<bool> done)
    {
        // A 20-second wall-clock cap. On timeout RunUntil returns silently, so callers assert the
        // condition themselves afterwards.
        DateTime end = DateTime.Now.AddSeconds(20);
        while (!done() && DateTime.Now < end)
        {
            // One engine frame and a 5 ms sleep per pass, so the server threads get time to reply
            // between frames.
            Engine.Frame();
            Thread.Sleep(5);
        }
    }

    /// <summary>
    /// NoInlining keeps the new object out of the caller's frame, so nothing roots it and the GC
    /// test can see the weak reference die.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    static WeakReference Garbage()
    {
        return new WeakReference(new object());
    }

    static bool Listens(string ev)
    {
        // Dump lists one "event:count" line per event. This is true only for exactly one listener,
        // so a handler registered twice also fails.
        return EventDispatcher.Dump().Split('\n').Contains(ev + ":1");
    }

    static T Field<T>(object o, string name)
    {
        // Reads a private instance field declared on the object's runtime type; private fields of
        // base classes are not found by this lookup.
        return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
    }

    /// <summary>
    /// Clean runs before base.Dispose, and the log callback is removed only afterwards, so messages
    /// written during clean-up still land in the log.
    /// </summary>
    public override void Dispose()
    {
        // The program's own restart clean-up clears the static singletons for the next test.
        if (loader != null)
        {
            typeof(Loader).GetMethod("Clean", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(loader, null);
        }
        base.Dispose();
        Application.logMessageReceived -= onLog;
        if (servers)
        {
            LoginServer.Stop();
            GameServer.Stop();
            CdnServer.Stop();
            // Only the first base URL was saved, so the array is restored with that one entry.
            GameConfig.baseUrlArr = new[] { urls[0] };
            GameConfig.resBaseUrl = urls[1];
            GameConfig.dataBaseUrl = urls[2];
            GameConfig.appBaseUrl = urls[3];
        }
    }

    [Fact]
    public void BootReadsTheConfigAndStartsTheLoader()
    {
        // Cleared so the assertions below prove that Boot filled it in.
        AppConfig.localVer = string.Empty;
        GameObject main = Boot(true, 2);
        // The SDK bridge logs its startGame ext data even though useSDK ends up false.
        Assert.True(Logged("[ChannelSdk] setExtData(") && Logged("\"ACTION\":\"startGame\""));
        Assert.Same(main.GetComponent<InitConfig>(), InitConfig.Instance);
        // A first run copies the bundled AppConfig.txt into Work/config and writes the app version
        // to Ver.txt.
        Assert.Equal(File.ReadAllText(Path.Combine(Repo, "data", "Resources", "AppConfig.txt")), File.ReadAllText(Path.Combine(Work, "config", "AppConfig.txt")));
        Assert.Equal(Loader.GetAppVersionName(), File.ReadAllText(Path.Combine(Work, "config", "Ver.txt")));
        Assert.Equal(Loader.GetAppVersionName(), AppConfig.localVer);
        Assert.False(AppConfig.noUpdate || AppConfig.useSDK || AppConfig.useInsideUI);
        Assert.Equal(SystemInfo.systemMemorySize, InitConfig.systemMemorySize);
        Assert.NotNull(GameObject.Find("gameroot"));
    }

    [Fact]
    public void LaterRunReadsVerAndOnlyExactTrueCounts()
    {
        // An existing Ver.txt marks a later run, and localVer is then read from it instead of from
        // the app version.
        Directory.CreateDirectory(Path.Combine(Work, "config"));
        File.WriteAllText(Path.Combine(Work, "config", "Ver.txt"), "1.2.3");
        // Only an exact "true" sets a flag: "True" and "yes" read as false. The value-less
        // "broken" line does not stop the boot, and number values are parsed.
        GameObject main = Boot(false, 1, "noUpdate true\nuseSDK True\nShowFPS yes\nbroken\nLanguageType 2\nchannelId 77\n");
        Assert.Equal("1.2.3", AppConfig.localVer);
        Assert.True(AppConfig.noUpdate);
        Assert.False(AppConfig.useSDK || AppConfig.ShowFPS);
        Assert.Equal(2, main.GetComponent<InitConfig>().LanguageType);
        Assert.Equal("77", AppConfig.channelId);
    }

    [Fact]
    public void StartLoaderBuildsTheGameRoot()
    {
        GameObject main = Boot(false, 2);
        // Each start-up event must have exactly one listener (see Listens).
        foreach (string ev in new[] { "sdk.init.ready", "game_gc", "restart.game", "SYSTEM_INFO", "REPAIR_RESTART_GAME" })
        {
            Assert.True(Listens(ev), ev);
        }
        Assert.NotNull(main.GetComponent<ReceiveMessage>());
        Assert.Equal("other", ChannelConstant.sourcePlatform);
        GameObject root = GameObject.Find("gameroot");
        Assert.Equal("nodestroy", root.transform.parent.name);
        Assert.NotNull(root.GetComponent<ProjectRoot>());
        Assert.NotNull(GameObject.Find("BaseSDKRoot").GetComponent<BaseHome>());
        Assert.True(Listens("sdk.login"));
        // Main gets a background camera that clears to black, culls nothing and sits at depth -10,
        // below the other cameras.
        Camera bg = main.GetComponent<Camera>();
        Assert.Equal(CameraClearFlags.SolidColor, bg.clearFlags);
        Assert.Equal(0, bg.cullingMask);
        Assert.Equal(-10f, bg.depth);
        Assert.Equal(Color.black, bg.backgroundColor);
        Assert.Equal(LuaFramework.LuaUtil.GetScreenBrightness(), AppConfig.initBrightness);
        // After the scene change, Main, Main Camera and gameroot survive while UIRoot is gone.
        // Unity's == treats destroyed objects as null.
        UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("maindummy");
        Engine.RunFrames(2);
        Assert.False(main == null || GameObject.Find("Main Camera") == null || root == null);
        Assert.Null(GameObject.Find("UIRoot"));
    }

    [Fact]
    public void ProjectRootUpdatesFromTheCdnThenStartsLuaConfigAndLogin()
    {
        // One frame is enough here because RunUntil keeps pumping until the game server has
        // received a command, i.e. login got through.
        Boot(true, 1);
        bool ready = false;
        // OR-assigned so that later ADD_LODING events without "playerReady" cannot reset the flag.
        EventDispatcher.AddEventListener("ADD_LODING", a => ready |= "playerReady".Equals(a[0]));
        RunUntil(() => GameServer.Received().Length > 0);
        GameObject root = GameObject.Find("gameroot");
        Assert.NotNull(strange.extensions.context.impl.Context.firstContext);
        Assert.NotNull(root.GetComponent<CmdRunner>());
        Assert.NotNull(root.GetComponent<FPSMonitor>());
        // Either ver_res.dat at the top of Work or any ver_res* file anywhere below it counts as
        // proof that the CDN update ran.
        Assert.True(File.Exists(Path.Combine(Work, "ver_res.dat")) || Directory.GetFiles(Work, "ver_res*", SearchOption.AllDirectories).Length > 0);
        Assert.NotNull(LuaFramework.LuaManager.Instance);
        Assert.True(ConfigAsset2.Instance.ready);
        Assert.NotNull(root.GetComponent<LoginRunner>());
        Assert.NotEmpty(GameServer.Received());
        // The gateway's add of the main player builds his view and body and makes him ready.
        RunUntil(() => GameScene.Instance.getMainPlayer() != null && GameScene.Instance.getMainPlayer().body != null);
        Assert.Equal(GameServer.MAIN_TEMP_ID, GameScene.Instance.getMainPlayer().id);
        Assert.True(ready);
        bool fired = false;
        // Five frames at the 1/30 s frame time are about 167 ms, which is past the 100 passed as
        // the timer's first argument.
        TimerManager.AddTimer(100, 0, () => fired = true);
        Engine.RunFrames(5);
        Assert.True(fired);
        // the map scene is in (the Lua loader calls OnSwitchSceneEnded): the main player outlived its load,
        // and map 101's music plays from the package
        RunUntil(() => DataRepository.Instance.getMapInfo() != null);
        bool loaded = false;
        // Subscribed before the scene load starts so the event cannot be missed, and removed
        // afterwards so it does not leak into later tests.
        UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> onLoaded = (scene, mode) => loaded = true;
        UnityEngine.SceneManagement.SceneManager.sceneLoaded += onLoaded;
        GameScene.Instance.TestLoadScene("maindummy");
        RunUntil(() => loaded);
        UnityEngine.SceneManagement.SceneManager.sceneLoaded -= onLoaded;
        // Called by hand here because the Lua loader is what calls it during a real switch.
        GameScene.Instance.OnSwitchSceneEnded();
        Assert.True(GameScene.Instance.getMainPlayer() != null && GameScene.Instance.getMainPlayer().body != null);
        AudioSource bg = GameObject.Find("BGMusic").GetComponent<AudioSource>();
        RunUntil(() => bg.isPlaying);
        Assert.Equal("bgm_101", bg.clip.name);
        // Covers the whole run from Boot onward, apart from the asset bundle lines Errors skips.
        Assert.Empty(Errors());
    }

    /// <summary>
    /// A start until the server's main player stands on the map with his body; monsters get views
    /// as the map scripts make them on "scene.createBoss".
    /// </summary>
    mitevex.scene.view.Player StartOnMap()
    {
        Boot(true, 1);
        // Registered after Boot, because Boot disposes all listeners. Each boss status becomes a
        // view at (pt.x, 0, pt.y).
        EventDispatcher.AddEventListener("scene.createBoss", a =>
        {
            mitevex.game.model.BossStatus b = (mitevex.game.model.BossStatus)a[0];
            mitevex.scene.view.Boss view = new GameObject("boss_" + b.id).AddComponent<mitevex.scene.view.Boss>();
            view.id = b.id;
            GameScene.Instance.addBossNode2(view, new Vector3(b.pt.x, 0, b.pt.y));
        });
        // Waits for all three conditions together, so callers start with a player body and at
        // least one boss.
        RunUntil(() => GameScene.Instance.getMainPlayer() != null && GameScene.Instance.getMainPlayer().body != null && GameScene.Instance.getBossCount() > 0);
        return GameScene.Instance.getMainPlayer();
    }

    [Fact]
    public void AutoFightAIFightsTheNearestEnemyToItsDeath()
    {
        StartOnMap();
        // A non-zero ID means a boss view from the listener above is in range of the search.
        uint nearest = PlayerController.Instance.GetNearestEnemyID();
        Assert.NotEqual(0u, nearest);
        // The test expects the argument 5 to put the controller into AutoFight.
        PlayerController.Instance.onChangeAI(new object[] { 5 });
        Assert.Equal(RoleAutoState.AutoFight, PlayerController.Instance.CurrentAutoState);
        RunUntil(() => DataRepository.Instance.getBossStatus(nearest) == null);
        Assert.Null(DataRepository.Instance.getBossStatus(nearest));
        // The fight must have sent the server at least one magic attack aimed at that boss.
        Assert.Contains(GameServer.Received(), c => c is ProtoCmd.stAttackMagicUserCmd && ((ProtoCmd.stAttackMagicUserCmd)c).dwTargetTempID == nearest);
    }

    [Fact]
    public void AnAIOrderWalksTheMainPlayerToItsPointThenCallsBack()
    {
        mitevex.scene.view.Player me = StartOnMap();
        // the map's walk grid as a map load fills it: 32 x 32 open cells
        MemoryStream grid = new MemoryStream();
        BinaryWriter w = new BinaryWriter(grid);
        // Header: a uint 1, width 32, height 32 and two float zeros, followed by 32 * 32 = 1024
        // bytes of 1.
        w.Write(1u); w.Write(32); w.Write(32); w.Write(0f); w.Write(0f);
        w.Write(Enumerable.Repeat((byte)1, 32 * 32).ToArray());
        Assert.True(((AStarPathFinder)GameScene.Instance.pathFinder).fillData(new ByteArray(grid.ToArray())));
        bool ended = false;
        // Target cell (20, 14) with stop distance 2; callback_end flips ended when the walk
        // finishes.
        PlayerController.Instance.OnDoAI(new mitevex.game.ai.PlayerAIData { targetX = 20, targetY = 14, stopDistance = 2, callback_end = () => ended = true });
        RunUntil(() => ended);
        Assert.True(ended);
        // The body stops about the stop distance (between 1.9 and 2.01) from the centre of the
        // target cell.
        Assert.InRange(PathUtil.RealDist(me.trans.position, PathUtil.LogicCenter2Real(new mitevex.game.model.IntPoint(20, 14))), 1.9f, 2.01f);
    }

    [Fact]
    public void MainThreadEventsArriveOnTheNextPumpInOrder()
    {
        Boot(false, 1);
        List<object> got = new List<object>();
        double id = EventDispatcher.AddEventListener("t.ev", args => got.Add(args[0]));
        Thread worker = new Thread(() =>
        {
            // Queued from another thread; nothing runs until the main thread pumps.
            EventDispatcher.DispatchEventMainThread("t.ev", 1);
            EventDispatcher.DispatchEventMainThread("t.ev", 2);
        });
        worker.Start();
        worker.Join();
        // Join has returned, so both events are queued, yet no frame has run to deliver them.
        Assert.Empty(got);
        Engine.Frame();
        // One frame delivers the whole queue in the order it was dispatched.
        Assert.Equal(new object[] { 1, 2 }, got);
        EventDispatcher.RemoveEventListener("t.ev", id);
        // Queued after the listener was removed, so the next frame delivers it to no one and the
        // count stays 2.
        EventDispatcher.DispatchEventMainThread("t.ev", 3);
        Engine.Frame();
        Assert.Equal(2, got.Count);
    }

    [Fact]
    public void RestartCleansAndStartsAgain()
    {
        Boot();
        GameObject root = GameObject.Find("gameroot");
        object ctx = strange.extensions.context.impl.Context.firstContext;
        LuaFramework.LuaManager lua = LuaFramework.LuaManager.Instance;
        bool stale = false;
        // Added before the restart; the check below shows the restart removes it.
        EventDispatcher.AddEventListener("t.stale", a => stale = true);
        // A stored brightness that the restart must apply to the screen (checked below).
        AppConfig.initBrightness = 0.25f;
        // a mount, an effect load point or a script has used the node loader's pool
        Assert.NotNull(mitevex.view.GameNodeLoader.instance);
        EventDispatcher.DispatchEvent("restart.game");
        Engine.RunFrames(60);
        EventDispatcher.DispatchEvent("t.stale");
        Assert.False(stale);
        // Destroyed objects compare equal to null, and the old LuaManager reference counts as gone
        // too.
        Assert.True(root == null && lua == null && GameObject.Find("UIRoot") == null);
        Assert.NotNull(GameObject.Find("Main Camera"));
        // Exactly one ProjectRoot: the old one is destroyed and a new one is built.
        Assert.Single(UnityEngine.Object.FindObjectsOfType<ProjectRoot>());
        Assert.NotSame(ctx, strange.extensions.context.impl.Context.firstContext);
        Assert.NotNull(strange.extensions.context.impl.Context.firstContext);
        Assert.Equal(0.25f, LuaFramework.LuaUtil.GetScreenBrightness());
        // Exactly one listener each, so restarting does not subscribe these handlers twice.
        Assert.True(Listens("restart.game") && Listens("REPAIR_RESTART_GAME"));
        Assert.True(ConfigAsset2.Instance.ready);
        Assert.Empty(Errors());
    }

    [Fact]
    public void RepairRestartWipesLocalDataThenReloadsOrQuitsFromTheRepairPopup()
    {
        Boot();
        // Files at the top of Work, in a subfolder and under logs; the repair must keep only logs.
        foreach (string f in new[] { "x.txt", "a/f.txt", "logs/f.txt" })
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(Work, f)));
            File.WriteAllText(Path.Combine(Work, f), "x");
        }
        // An edited config that the repair must replace with the bundled copy.
        File.WriteAllText(Path.Combine(Work, "config", "AppConfig.txt"), "noUpdate true\nShowFPS true\n");
        GameObject root = GameObject.Find("gameroot");
        EventDispatcher.DispatchEvent("REPAIR_RESTART_GAME", false);
        Engine.RunFrames(30);
        Assert.False(File.Exists(Path.Combine(Work, "x.txt")) || Directory.Exists(Path.Combine(Work, "a")));
        Assert.True(File.Exists(Path.Combine(Work, "logs", "f.txt")));
        Assert.Equal(File.ReadAllText(Path.Combine(Repo, "data", "Resources", "AppConfig.txt")), File.ReadAllText(Path.Combine(Work, "config", "AppConfig.txt")));
        Assert.Equal(Loader.GetAppVersionName(), AppConfig.localVer);
        Assert.True(root == null && GameObject.Find("gameroot") != null);
        // Created after the first repair so the popup's OK path can be shown to wipe again.
        File.WriteAllText(Path.Combine(Work, "y.txt"), "y");
        // the update screen's repair button: Cancel closes its popup, OK asks for the wipe
        ResUpdateUI ui = GameObject.Find("gameroot").GetComponentInChildren<ResUpdateUI>();
        ui.RepairAppBtn.OnPointerClick(null);
        Engine.Frame();
        Assert.True(ui.RepairAppAlertUI.gameObject.activeSelf);
        // Cancel only hides the popup; y.txt stays until OK is pressed.
        ui.RepairAppAlertUI.Cancel_btn.OnPointerClick(null);
        Assert.False(ui.RepairAppAlertUI.gameObject.activeSelf);
        ui.RepairAppBtn.OnPointerClick(null);
        ui.RepairAppAlertUI.OK_btn.OnPointerClick(null);
        Engine.Frame();
        // This wipe also removes the config directory itself.
        Assert.False(File.Exists(Path.Combine(Work, "y.txt")) || Directory.Exists(Path.Combine(Work, "config")));
        Assert.True(Engine.RunFor(1));
    }

    [Fact]
    public void CharacterSwitchRebuildsTheSingletons()
    {
        Boot();
        SkillController skill = SkillController.Instance;
        AudioManager audio = AudioManager.Instance;
        PlayerController player = PlayerController.Instance;
        // Each of the three singletons must be a new instance afterwards.
        EventDispatcher.DispatchEvent("server.change.character");
        Assert.NotSame(skill, SkillController.Instance);
        Assert.NotSame(audio, AudioManager.Instance);
        Assert.NotSame(player, PlayerController.Instance);
        Assert.Empty(Errors());
    }

    [Fact]
    public void GcAndSystemInfoAndSdkReadyHandlers()
    {
        GameObject main = Boot();
        // The object is unreachable once Garbage returns, so it is collected only if the game_gc
        // handler forces a collection within three frames.
        WeakReference gone = Garbage();
        EventDispatcher.DispatchEvent("game_gc");
        Engine.RunFrames(3);
        Assert.False(gone.IsAlive);

        EventDispatcher.DispatchEvent("SYSTEM_INFO");
        // Sent twice, yet Main must end up with a single SystemInfoUtil.
        EventDispatcher.DispatchEvent("SYSTEM_INFO");
        Assert.Single(main.GetComponents<SystemInfoUtil>());

        ProjectRoot pr = GameObject.Find("gameroot").GetComponent<ProjectRoot>();
        // A false argument on the first call leaves both flags unset. A call without an argument
        // sets them, and a later false no longer clears them.
        EventDispatcher.DispatchEvent("sdk.init.ready", false);
        Assert.False(AppConfig.SDKInit || Field<bool>(pr, "sdkInit"));
        EventDispatcher.DispatchEvent("sdk.init.ready");
        Assert.True(AppConfig.SDKInit && Field<bool>(pr, "sdkInit"));
        EventDispatcher.DispatchEvent("sdk.init.ready", false);
        Assert.True(AppConfig.SDKInit && Field<bool>(pr, "sdkInit"));
    }

    [Fact]
    public void ShutdownLogsLuaMemoryAndClosesTheConfig()
    {
        Boot();
        int closed = 0;
        EventDispatcher.AddEventListener("ConfigAsset.Close", a => closed++);
        // Set to null so Dispose skips Clean once Engine.Shutdown has already torn the program
        // down.
        loader = null;
        Engine.Shutdown();
        Assert.True(Logged("======>>>>>end") && Logged("pdb:"));
        // Shutdown must raise the config close event exactly once.
        Assert.Equal(1, closed);
        Assert.Empty(Errors());
    }

    [Fact]
    public void VersionCheckTextIsTranslatedOrKeptAsKey()
    {
        // A sibling directory named Work plus "-data"; Path.Combine with one argument returns it
        // unchanged.
        string data = Path.Combine(Work + "-data");
        Directory.CreateDirectory(Path.Combine(data, "Resources"));
        foreach (string d in new[] { "lua", "StreamingAssets" })
        {
            // Lua and StreamingAssets are linked to the repository, while Resources is a real
            // folder so this test can add its own translation file.
            Directory.CreateSymbolicLink(Path.Combine(data, d), Path.Combine(Repo, "data", d));
        }
        File.Copy(Path.Combine(Repo, "data", "Resources", "AppConfig.txt"), Path.Combine(data, "Resources", "AppConfig.txt"));
        // A "--" comment line and two key=value lines. The test expects "plain" to come back
        // unchanged even though the file has a plain line, and a missing key to return itself.
        File.WriteAllText(Path.Combine(data, "Resources", "VersionCheckTranslate.txt"), "-- note\n正在检查版本=Checking version\nplain=skip\n");
        try
        {
            // Points the engine at the new data root before Boot reads from it.
            Engine.Reset(Work, data);
            Boot(false, 2);
            Assert.Equal("Checking version", InitConfig.Instance.GetVersonTranslate("正在检查版本"));
            Assert.Equal("plain", InitConfig.Instance.GetVersonTranslate("plain"));
            Assert.Equal("未知", InitConfig.Instance.GetVersonTranslate("未知"));
        }
        finally
        {
            Directory.Delete(data, true);
        }
    }

    [Fact]
    public void FpsMonitorMovesTheQualityLevel()
    {
        Boot(false, 2);
        GameObject shadow = GameObject.Find("ShadowLight");
        List<object> changes = new List<object>();
        EventDispatcher.AddEventListener(FPSMonitor.QUALITY_CHANGE, a => changes.Add(a[0]));
        // The level is 4 before the monitor starts judging.
        Assert.Equal(4, QualitySettings.GetQualityLevel());
        // About 10.3 s at 30 fps with no change, because the monitor waits for "scene.all.ready".
        Engine.RunFrames(310);
        Assert.Empty(changes);
        EventDispatcher.DispatchEvent("scene.all.ready");
        // After the scene is ready, another 10.3 s at 30 fps raises the level once, to 5.
        Engine.RunFrames(310);
        Assert.Equal(new object[] { 5 }, changes);
        Assert.Equal(5, QualitySettings.GetQualityLevel());
        try
        {
            // At 20 fps, 210 frames are 10.5 s, which brings the level down to 1 and switches
            // ShadowLight off.
            Engine.FrameTime = 1f / 20f;
            Engine.RunFrames(210);
            Assert.Equal(1, QualitySettings.GetQualityLevel());
            Assert.False(shadow.activeSelf);
            EventDispatcher.DispatchEvent("map.enter.begin");
            Engine.FrameTime = 1f / 30f;
            Engine.RunFrames(310);
            // After "map.enter.begin", 310 frames at 30 fps add no further change.
            Assert.Equal(new object[] { 5, 1 }, changes);
        }
        finally
        {
            // FrameTime is shared engine state, so it is reset even if an assertion fails.
            Engine.FrameTime = 1f / 30f;
        }
    }

    [Fact]
    public void QualitySettingsFollowTheConfigRows()
    {
        Boot();
        List<string> got = new List<string>();
        EventDispatcher.AddEventListener("res.show.hide.model", a => got.Add(a[0] + "," + a[1]));
        EventDispatcher.AddEventListener("change.camctrl.show", a => got.Add("cam" + a[0] + "=" + a[1]));
        // Config level 3 maps to shader LOD 400 and Unity quality level 2.
        EventDispatcher.DispatchEvent("change.quality.level", 3.0);
        Assert.Equal(3, GameQualityCtrl.curQualityLevel);
        Assert.Equal(400, Shader.globalMaximumLOD);
        Assert.Equal(2, QualitySettings.GetQualityLevel());
        // Level 1 gives LOD 300, Unity level 0, no bloom or shadow and at most 10 effects.
        EventDispatcher.DispatchEvent("change.quality.level", 1.0);
        Assert.Equal(300, Shader.globalMaximumLOD);
        Assert.Equal(0, QualitySettings.GetQualityLevel());
        Assert.False(GameQualityCtrl.showBloom || GameQualityCtrl.showShadow);
        Assert.Equal(10, GameQualityCtrl.maxEffectCount);
        // After the 9.0 dispatch the level stays 1. The camera list below holds every camera event
        // from all three dispatches.
        EventDispatcher.DispatchEvent("change.quality.level", 9.0);
        Assert.Equal(1, GameQualityCtrl.curQualityLevel);
        Assert.Equal(new[] { "cam1=1", "cam2=1", "cam3=1", "cam1=0", "cam2=0", "cam3=0" }, got);
        got.Clear();
        EventDispatcher.DispatchEvent("GAME_OPTION_SWITCH", "hidePet", 1.0);
        EventDispatcher.DispatchEvent("GAME_OPTION_SWITCH", "hidePet", 1.0);
        EventDispatcher.DispatchEvent("GAME_OPTION_SWITCH", "hideOtherPlayer", 0.0);
        EventDispatcher.DispatchEvent("GAME_OPTION_SWITCH", "hideWing", 1.0);
        // The four switches and one frame produce only the two model events asserted below.
        Engine.Frame();
        Assert.Equal(new[] { "2,False", "3,False" }, got);
        EventDispatcher.DispatchEvent("change.screen.cur.count", 5.0);
        Assert.Equal(5, GameQualityCtrl.screenCurCount);
        // Dispose restores level 3, shows other players' pets again and drops the loaded config
        // rows.
        GameQualityCtrl.Dispose();
        Assert.True(GameQualityCtrl.curQualityLevel == 3 && GameQualityCtrl.isShowOtherPet && GameQualityCtrl.qualityCfgs == null);
        Assert.Empty(Errors());
    }

    [Fact]
    public void DestroyTargetTimeRemovesItsObjectAfterFiveSeconds()
    {
        // No Boot is needed for the component alone.
        GameObject go = new GameObject("fx");
        go.AddComponent<DestroyTargetTime>();
        // 120 frames at 30 fps are 4 s, and the object still exists.
        Engine.RunFrames(30 * 4);
        Assert.False(go == null);
        // Two more seconds, 6 s in total, and Unity's null check sees the object destroyed.
        Engine.RunFrames(30 * 2);
        Assert.True(go == null);
    }

    [Fact]
    public void ChannelSdkBridgeWorksWithoutTheSdk()
    {
        Boot();
        BaseHome home = BaseHome.Instance;
        Assert.False(home.isMK);
        // Without the SDK, a permission query answers true.
        Assert.True(home.GetPermission("android.permission.RECORD_AUDIO"));
        Assert.False(Logged("[ChannelSdk] init("));
        Assert.False(BralezaHome.isLogin);
        EventDispatcher.DispatchEvent("sdk.login", "acct");
        EventDispatcher.DispatchEvent("sdk.exit");
        EventDispatcher.DispatchEvent("sdk.invoke.special");
        EventDispatcher.DispatchEvent("sdk.new.ext.data", "enterServer");
        // Login and exit are passed to the bridge log, while logout, the special function and the
        // ext data are not.
        Assert.True(Logged("[ChannelSdk] login(acct)") && Logged("[ChannelSdk] exit(BaseSDKRoot, exitCallback)"));
        Assert.False(Logged("[ChannelSdk] logout") || Logged("invokeSpecialFunction") || Logged("enterServer"));
        Assert.Empty(Errors());
    }

    [Fact]
    public void AChannelBuildLogsInThroughTheSdkAndAPaymentStaysUnpaid()
    {
        Directory.CreateDirectory(Path.Combine(Work, "config"));
        // Written before Boot(true), which writes no config of its own when servers run, so update
        // and SDK are both on.
        File.WriteAllText(Path.Combine(Work, "config", "AppConfig.txt"), "noUpdate false\nuseSDK true\n");
        Boot(true, 1);
        Assert.True(Field<bool>(loader, "sdkInited"));
        Assert.Equal(1, ChannelConstant.appPtid);
        // Waits for the login runner, as the login screen would, before asking the SDK to sign in.
        RunUntil(() => GameObject.Find("gameroot").GetComponent<LoginRunner>() != null);
        // the login screen's script asks the SDK to sign in
        EventDispatcher.DispatchEvent("sdk.login", "1");
        Assert.True(BralezaHome.isLogin);
        Assert.Equal("local-tester", PlayerPrefs.GetString("phpuid"));
        RunUntil(() => GameScene.Instance.getMainPlayer() != null);
        Assert.Equal(GameServer.MAIN_TEMP_ID, GameScene.Instance.getMainPlayer().id);
        EventDispatcher.DispatchEvent("sdk.pay", 6.0, "gold", "order-1", "role", "server");
        // No payment completes, so the stored pay text ends with the fixed suffix checked here.
        Assert.EndsWith("支付失败", Field<string>(BaseHome.Instance, "payStr"));
        Assert.Empty(Errors());
    }

    [Fact]
    public void EventDispatcherKeepsOrderAndSkipsListenersRemovedMidDispatch()
    {
        // Starts from an empty dispatcher, since no Boot runs in this test.
        EventDispatcher.Dispose();
        List<string> got = new List<string>();
        double second = 0;
        // Listener 1 removes listener 2 and adds a "4" listener while the dispatch is running.
        EventDispatcher.AddEventListener("t.e", a => { got.Add("1"); EventDispatcher.RemoveEventListener("t.e", second); EventDispatcher.AddEventListener("t.e", b => got.Add("4")); });
        second = EventDispatcher.AddEventListener("t.e", a => got.Add("2"));
        EventDispatcher.AddEventListener("t.e", a => { throw new Exception("boom"); });
        EventDispatcher.AddEventListener("t.e", a => got.Add("3:" + a[0]));
        // Listener 2 is skipped, the new listener is not called in this dispatch, and the throwing
        // listener does not stop listener 3 from getting "x".
        EventDispatcher.DispatchEvent("t.e", "x");
        Assert.Equal(new[] { "1", "3:x" }, got);
        Assert.False(EventDispatcher.HasEventListener("t.e", second));
        EventDispatcher.Dispose();
        // Dispose removed every listener, so this dispatch adds nothing.
        EventDispatcher.DispatchEvent("t.e", "y");
        Assert.Equal(2, got.Count);
    }

    [Fact]
    public void TimersFireOnTickByTheirRules()
    {
        // Resets all three timer systems so no timers from other tests interfere.
        TimerManager.Reset();
        TimerManager2.Reset();
        TimeCtrl.DisposeClass();
        List<string> got = new List<string>();
        TimerManager.AddTimer(100, 0, () => got.Add("once"));
        uint rep = TimerManager.AddTimer(0, 200, () => got.Add("rep"));
        TimerManager.CallNextFrame(() => { got.Add("next"); TimerManager.CallNextFrame(() => got.Add("next2")); });
        Action two = () => got.Add("t2");
        TimerManager2.AddTimer(0, 100, two);
        TimerManager2.CallNextFrame2("k", () => got.Add("k1"));
        // The same key "k" keeps only the last callback, so k1 never runs.
        TimerManager2.CallNextFrame2("k", () => got.Add("k2"));
        TimerManager.Tick();
        TimerManager2.Tick();
        // On the first ticks, next-frame calls run before timers and the zero-delay repeat fires.
        // The 100 timer has not fired yet, and next2, queued inside a callback, waits for the
        // following tick.
        Assert.Equal(new[] { "next", "rep", "k2", "t2" }, got);
        got.Clear();
        // Seven frames are about 233 ms, past both the 100 delay and the 200 repeat.
        Engine.RunFrames(7);
        TimerManager.Tick();
        // t2 is removed before its manager ticks, so it does not appear again.
        TimerManager2.DelTimer(two);
        TimerManager2.Tick();
        Assert.Equal(new[] { "next2", "once", "rep" }, got);
        TimerManager.DelTimer(rep);
        got.Clear();
        // Thirty frames (1 s) with the repeat timer deleted produce nothing.
        Engine.RunFrames(30);
        TimerManager.Tick();
        Assert.Empty(got);

        TimeCtrl t = TimeCtrl.Instance;
        // Sets the server clock one hour ahead, so now-time minus system time is 3600 ± 1.
        t.SetServerTime(t.GetSysTime() + 3600);
        Assert.InRange(t.GetNowTime() - t.GetSysTime(), 3599, 3601);
        double done = 0;
        // A deadline that is already past fires on the first tick and passes back its key.
        double key = t.SetDeadLine(t.GetNowTime() - 1, k => done = k, null);
        int every = 0;
        // The every-tick callback runs once per TimeCtrl.Tick, so it runs twice for two ticks and
        // stops once removed.
        double ev = t.SetEveryMs((k, v) => every++);
        TimeCtrl.Tick();
        TimeCtrl.Tick();
        Assert.Equal(key, done);
        Assert.Equal(2, every);
        t.RemoveTime(ev);
        TimeCtrl.Tick();
        Assert.Equal(2, every);
    }

    [Fact]
    public void TimersAddedFromAWorkerThreadWhileTheMainThreadTicksAllFire()
    {
        TimerManager2.Reset();
        int fired = 0;
        Thread worker = new Thread(() =>
        {
            // Each add uses zero delay and zero interval, so each timer should fire once.
            for (int i = 0; i < 20000; i++)
            {
                TimerManager2.AddTimer(0, 0, () => fired++);
            }
        });
        worker.Start();
        // Ticks on this thread while the worker is still adding timers, so adds and ticks overlap.
        while (worker.IsAlive)
        {
            TimerManager2.Tick();
        }
        // One last tick after the worker ends picks up timers added after the loop's final tick.
        TimerManager2.Tick();
        Assert.Equal(20000, fired);
    }
}
