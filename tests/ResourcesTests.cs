/*
 * Runs the game's resource update, asset loading and pooling code against a local HTTP server that
 * serves a per-test copy of the repository's cdn folder. Helpers write version lists, bundles and
 * table files in the layouts that code reads, so a test can publish new items to the served copy
 * or to a copied package. Boot adds InitConfig and a persistent root that pumps events and timers.
 * StartUpdate builds the update screen and waits for its OnReady. Restart boots again on the same
 * work folder, so files saved by one run are what the next run finds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using mitevex.game;
using mitevex.res;
using mitevex.ui.view;
using mitevex.util;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The resources jobs through the program's own code, on the shipped package and a served copy of the shipped CDN.</summary>
public class ResourcesTests : HostTest
{
    /// <summary>
    /// Version given to every list published to the served copy; it differs from the package's.
    /// </summary>
    const string V2 = "v_2024020100";
    readonly string cdn;
    readonly string rel;
    /// <summary>
    /// Kept so the server can be restarted on the same port after Stop, which keeps the URLs
    /// already stored in GameConfig valid.
    /// </summary>
    int port;
    GameObject root;
    ResUpdateUI ui;
    bool ready;
    /// <summary>
    /// Argument arrays of each resupdate.result event; tests read item 0 as an int code and items 1
    /// and 3 as booleans.
    /// </summary>
    readonly List<object[]> results = new List<object[]>();

    /// <summary>What Loader.Update and ProjectRoot.Update run every frame.</summary>
    class Pump : MonoBehaviour
    {
        /// <summary>
        /// Queued event dispatches and TimerManager2 callbacks only advance on frames where this
        /// component updates.
        /// </summary>
        void Update() { EventDispatcher.OnUpdate(); TimerManager2.Tick(); }
    }

    public ResourcesTests()
    {
        cdn = Work + "-cdn";
        rel = Path.Combine(cdn, "appres", "android", "release");
        Copy(Path.Combine(Repo, "data", "cdn"), cdn);
        // With port 0, the port in use is the one Start returns.
        StartCdn(0);
        Boot();
    }

    public override void Dispose()
    {
        // Clean runs before the engine shuts down. The -data folder exists only if Package was
        // called.
        Clean();
        base.Dispose();
        CdnServer.Stop();
        Directory.Delete(cdn, true);
        if (Directory.Exists(Work + "-data")) Directory.Delete(Work + "-data", true);
    }

    void StartCdn(int p)
    {
        port = CdnServer.Start(cdn, p);
        // These URLs mirror the rel folder layout, so rel/res, rel/data and rel/app are what the
        // game fetches.
        string b = "http://127.0.0.1:" + port + "/appres/android/release/";
        GameConfig.resBaseUrl = b + "res";
        GameConfig.dataBaseUrl = b + "data";
        GameConfig.appBaseUrl = b + "app";
    }

    /// <summary>The first scene's InitConfig (no Loader) and a root that outlives scene loads.</summary>
    void Boot()
    {
        new GameObject("Main").AddComponent<InitConfig>();
        root = new GameObject("gameroot");
        // Keeps Pump and the update screen alive through LoadScene.
        GameObject.DontDestroyOnLoad(root);
        root.AddComponent<Pump>();
        EventDispatcher.AddEventListener("resupdate.result", a => results.Add(a));
        Engine.Frame();
    }

    static void Clean()
    {
        SilentDownloadMgr.Dispose();
        ResUpdateMgr.DisposeClass();
        VerMgr.Dispose();
        SceneObjectPool.Dispose();
        EventDispatcher.Dispose();
        TimerManager2.Reset();
    }

    /// <summary>A new run on the same work folder, as a second start of the program.</summary>
    void Restart(string dataRoot = null)
    {
        // Work is kept while singletons and results are cleared, so the saved lists, info files
        // and downloads are what the next start sees.
        Engine.Shutdown();
        Clean();
        results.Clear();
        Engine.Reset(Work, dataRoot ?? Path.Combine(Repo, "data"));
        Boot();
    }

    /// <summary>The update screen as ProjectRoot builds it, then StartCheck.</summary>
    void StartUpdate(bool wait = true)
    {
        MakeScreen();
        ui.StartCheck();
        if (wait)
        {
            Assert.True(RunUntil(() => ready, 15));
        }
    }

    void MakeScreen()
    {
        ready = false;
        ui = mitevex.ProjectRoot.CreateUpdateUI(root.transform);
        ui.OnReady = () => ready = true;
    }

    static T Child<T>(GameObject parent, string name) where T : Component
    {
        GameObject go = new GameObject(name);
        go.transform.SetParent(parent.transform);
        return go.AddComponent<T>();
    }

    static bool RunUntil(Func<bool> done, float seconds)
    {
        // Advances engine time one frame at a time, up to the given simulated seconds. The
        // condition is checked again after the last step, and a condition already true returns
        // without running a frame.
        for (float t = 0; t < seconds && !done(); t += Engine.FrameTime)
        {
            Engine.RunFor(Engine.FrameTime);
        }
        return done();
    }

    /// <summary>
    /// A hidden box sits at world x 100000; Show moves it to local zero and fills the text.
    /// </summary>
    bool TipShown { get { return ui.tipsBox.contentText.text != "" && ui.tipsBox.transform.localPosition.x == 0; } }

    string Persist(string name) { return Path.Combine(Work, Rel(name)); }

    /// <summary>
    /// Files are stored under the lowercase hex MD5 of their logical name, inside a folder named
    /// after its first digit: a hash starting "3f" lands at 3/3f….
    /// </summary>
    static string Rel(string name) { string id = Md5(Encoding.UTF8.GetBytes(name)); return id.Substring(0, 1) + "/" + id; }

    static string Md5(byte[] b) { return Convert.ToHexString(MD5.HashData(b)).ToLowerInvariant(); }

    static byte[] Zlib(byte[] b, bool inflate = false)
    {
        MemoryStream o = new MemoryStream();
        // When compressing, leaveOpen keeps o usable, and o is read only after the using block
        // because disposing the ZLibStream writes the final block and checksum. When inflating,
        // the whole decompressed stream is copied into o.
        using (ZLibStream z = inflate ? new ZLibStream(new MemoryStream(b), CompressionMode.Decompress) : new ZLibStream(o, CompressionLevel.Fastest, true))
        {
            if (inflate) z.CopyTo(o); else z.Write(b, 0, b.Length);
        }
        return o.ToArray();
    }

    /// <summary>A bundle as the engine stand-in reads it: a zip with one entry per asset.</summary>
    static byte[] Bundle(params string[] entries)
    {
        MemoryStream ms = new MemoryStream();
        using (ZipArchive zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
        {
            foreach (string e in entries)
                using (StreamWriter w = new StreamWriter(zip.CreateEntry(e).Open())) w.Write(e.EndsWith(".prefab") ? "" : e);
        }
        return ms.ToArray();
    }

    /// <summary>data.cdb format with one table block: header, count, [len][4][name\0][payload].</summary>
    static byte[] Table(string name, string payload)
    {
        // Bytes 0 to 5 form the fixed header, with the table count in byte 4. Bytes 6 to 9 hold a
        // block length that counts itself, the four zero bytes after it, and n. For BasicConfig
        // with "id,val\n1,2\n", n is 11 + 1 + 11 = 23, giving a length of 31 and a 37-byte array.
        byte[] n = Encoding.UTF8.GetBytes(name + "\0" + payload);
        byte[] b = new byte[14 + n.Length];
        new byte[] { 0x9f, 0xda, 1, 0, 1, 0 }.CopyTo(b, 0);
        BitConverter.GetBytes((uint)(8 + n.Length)).CopyTo(b, 6);
        n.CopyTo(b, 14);
        return b;
    }

    /// <summary>Rewrites dir/list.dat and .info at version with items replaced or added; files at h/id (zlib'd h/id_z for
    /// Lua and table patches).</summary>
    static void Publish(string dir, string list, string version, params (string name, int tp, byte[] data)[] items)
    {
        string dat = Path.Combine(dir, list + ".dat");
        // Records look like "id,md5,size,type", where id is the MD5 of the item name.
        List<string> recs = new List<string>(Encoding.UTF8.GetString(Zlib(File.ReadAllBytes(dat), true)).Split('|'));
        foreach (var it in items)
        {
            string id = Md5(Encoding.UTF8.GetBytes(it.name));
            // Dropping records that start with the id replaces an item already listed instead of
            // adding it twice.
            recs.RemoveAll(r => r.StartsWith(id));
            recs.Add(id + "," + Md5(it.data) + "," + it.data.Length + "," + it.tp);
            // Types 2 and 9 are served zlib'd under an _z name, while the record's MD5 and size
            // still describe the raw data.
            bool z = it.tp == 2 || it.tp == 9;
            string f = Path.Combine(dir, Rel(it.name) + (z ? "_z" : ""));
            Directory.CreateDirectory(Path.GetDirectoryName(f));
            File.WriteAllBytes(f, z ? Zlib(it.data) : it.data);
        }
        byte[] d = Zlib(Encoding.UTF8.GetBytes(string.Join("|", recs)));
        File.WriteAllBytes(dat, d);
        // The .info pairs the MD5 of the compressed list just written with the version.
        File.WriteAllText(Path.Combine(dir, list + ".info"), Md5(d) + "," + version);
    }

    /// <summary>A copy of the shipped data whose package also holds two icon bundles, a text bundle and a map.</summary>
    string Package()
    {
        string data = Work + "-data";
        // File.Copy throws on an existing target, so Package can run only once per test.
        Copy(Path.Combine(Repo, "data"), data);
        string pkg = Path.Combine(data, "StreamingAssets");
        Publish(pkg, "ver_data", "v_2024010100", ("ui/icon/gold.unity3d", 3, Bundle("gold.png")), ("ui/icon/gem.unity3d", 3, Bundle("gem.png")),
            ("ui/text/tips.unity3d", 3, Bundle("tips.txt")));
        Publish(pkg, "ver_res", "v_2024010100", ("res/scene/map1.unity3d", 4, Bundle("map1.unity")));
        return data;
    }

    static void Copy(string from, string to)
    {
        foreach (string f in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
        {
            string t = Path.Combine(to, Path.GetRelativePath(from, f));
            Directory.CreateDirectory(Path.GetDirectoryName(t));
            File.Copy(f, t);
        }
    }

    [Fact]
    public void StartWithNothingToUpdateAfterARetryWhileTheCdnWasDown()
    {
        // With the server down, the first list fetch fails, so the tip appears and OnReady waits
        // for the retry.
        CdnServer.Stop();
        StartUpdate(false);
        Assert.True(RunUntil(() => TipShown, 10));
        Assert.Contains("获取资源列表失败", ui.tipsBox.contentText.text);
        Assert.False(ready);
        StartCdn(port);
        // The tip's callback retries the check against the restarted server.
        ui.tipsBox.OnClick();
        Assert.True(RunUntil(() => ready, 10));
        Assert.False(TipShown);
        // first run: package lists seeded, DATA2 inflated into the work folder, no download
        Assert.Contains(results, r => (int)r[0] == 5 && (bool)r[1] && (bool)r[3] == false);
        Assert.True(File.Exists(Path.Combine(Work, "ver2.ini")));
        string pkg = Path.Combine(Repo, "data", "StreamingAssets");
        Assert.Equal(File.ReadAllText(Path.Combine(pkg, "ver_res.info")), File.ReadAllText(Path.Combine(Work, "ver_res.info")));
        Assert.Equal(Zlib(File.ReadAllBytes(Path.Combine(pkg, Rel("data2/data.cdb"))), true), File.ReadAllBytes(Persist("data2/data.cdb")));
        Assert.Equal(Persist("data2/data.cdb"), VerMgr.Instance.GetRealPath("data2/data.cdb"));
        Assert.Equal("jar://" + Rel("ui/ui"), VerMgr.Instance.GetRealPath("ui/ui"));
        Assert.Equal("", VerMgr.Instance.GetRealPath("res/model/1002.unity3d"));
    }

    [Fact]
    public void HotUpdateFetchesChecksAndSavesThenASecondStartFindsNothingToDo()
    {
        byte[] model = Bundle("1001.prefab", "1001.txt");
        byte[] uitest = Bundle("UITest.prefab", "uitest.txt", "more.txt");
        Publish(Path.Combine(rel, "data"), "ver_data", V2, ("lua/hot.lua", 2, Encoding.UTF8.GetBytes("return 1")),
            ("data2/patch/BasicConfig", 9, Table("BasicConfig", "id,val\n1,2\n")), ("ui/prefab/uitest.unity3d", 3, uitest));
        Publish(Path.Combine(rel, "res"), "ver_res", V2, ("res/model/1001.unity3d", 4, model));
        // the CDN serves a bundle whose md5 is not the listed one: the download fails and the tip box says so
        string served = Path.Combine(rel, "res", Rel("res/model/1001.unity3d"));
        File.WriteAllBytes(served, Bundle("broken"));
        StartUpdate(false);
        Assert.True(RunUntil(() => TipShown, 10));
        Assert.Contains("资源下载失败", ui.tipsBox.contentText.text);
        // After the failed download, ver_res.info still holds the package version.
        Assert.EndsWith("v_2024010100", File.ReadAllText(Path.Combine(Work, "ver_res.info")));
        File.WriteAllBytes(served, model);
        ui.tipsBox.OnClick();
        Assert.True(RunUntil(() => ready, 10));

        Assert.Equal(File.ReadAllText(Path.Combine(rel, "data", "ver_data.info")), File.ReadAllText(Path.Combine(Work, "ver_data.info")));
        Assert.Equal(File.ReadAllText(Path.Combine(rel, "res", "ver_res.info")), File.ReadAllText(Path.Combine(Work, "ver_res.info")));
        Assert.Equal(model, File.ReadAllBytes(VerMgr.Instance.GetRealPath("res/model/1001.unity3d")));
        Assert.Equal(uitest, File.ReadAllBytes(VerMgr.Instance.GetRealPath("ui/prefab/uitest.unity3d")));
        Assert.Equal("return 1", File.ReadAllText(VerMgr.Instance.GetRealPath("lua/hot.lua")));
        // the table patch is merged into a new data.cdb (sub 1): BasicConfig replaced, MapConfig kept
        string cdb = VerMgr.Instance.GetRealPath("data2/data.cdb");
        // The merged tables go to data.cdb with a "1" suffix, and merged[4], the count byte, is
        // now 2.
        Assert.Equal(Persist("data2/data.cdb") + "1", cdb);
        string merged = Encoding.UTF8.GetString(File.ReadAllBytes(cdb));
        Assert.Equal(2, merged[4]);
        Assert.Contains("BasicConfig\0id,val\n1,2\n", merged);
        Assert.Contains("MapConfig\0", merged);

        // On the second start the saved lists already match the served ones, so codes 2 and 5
        // report no download and the suffixed table path is kept.
        Restart();
        StartUpdate();
        Assert.Contains(results, r => (int)r[0] == 2 && (bool)r[1] && (bool)r[3] == false);
        Assert.Contains(results, r => (int)r[0] == 5 && (bool)r[1] && (bool)r[3] == false);
        Assert.Equal(cdb, VerMgr.Instance.GetRealPath("data2/data.cdb"));
    }

    [Fact]
    public void TipBoxShowsTheTextAndRunsItsCallbackOnce()
    {
        ResUpdateTipsUI box = new GameObject("tipsBox").AddComponent<ResUpdateTipsUI>();
        box.contentText = Child<Text>(box.gameObject, "contentText");
        Engine.Frame();
        // After its first frame the box is parked at x 100000.
        Assert.Equal(100000f, box.transform.position.x);
        int clicks = 0;
        box.Show("网络错误", () => clicks++);
        Assert.Equal("网络错误", box.contentText.text);
        Assert.Equal(Vector3.zero, box.transform.localPosition);
        // The first click runs the callback and hides the box again; the second click does
        // nothing.
        box.OnClick();
        box.OnClick();
        Assert.Equal(1, clicks);
        Assert.Equal(100000f, box.transform.position.x);
    }

    [Fact]
    public void RepairButtonOpensThePopupWhoseOkAsksForARestartAndCancelCloses()
    {
        MakeScreen();
        ui.RepairAppBtn = Child<Button>(ui.gameObject, "RepairAppBtn");
        ui.RepairAppAlertUI = Child<RepairAppAlertUI>(ui.gameObject, "RepairAppAlertUI");
        ui.RepairAppAlertUI.OK_btn = Child<Button>(ui.RepairAppAlertUI.gameObject, "OK_btn");
        ui.RepairAppAlertUI.Cancel_btn = Child<Button>(ui.RepairAppAlertUI.gameObject, "Cancel_btn");
        List<object> asked = new List<object>();
        EventDispatcher.AddEventListener("REPAIR_RESTART_GAME", a => asked.Add(a[0]));
        Engine.Frame();
        GameObject popup = ui.RepairAppAlertUI.gameObject;
        Assert.False(popup.activeSelf);
        ui.RepairAppBtn.onClick.Invoke();
        Assert.True(popup.activeSelf);
        Engine.Frame();
        ui.RepairAppAlertUI.OK_btn.onClick.Invoke();
        // OK's REPAIR_RESTART_GAME event, with true, only arrives on the next frame.
        Assert.Empty(asked);
        Engine.Frame();
        Assert.Equal(new object[] { true }, asked);
        // Cancel hides the popup and sends no event.
        ui.RepairAppAlertUI.Cancel_btn.onClick.Invoke();
        Assert.False(popup.activeSelf);
        Engine.Frame();
        Assert.Single(asked);
    }

    [Fact]
    public void PriorityLoadsFetchAtOnceAndBackgroundOnesWhenAllowed()
    {
        byte[] m3 = Bundle("1003.prefab"), m4 = Bundle("1004.prefab");
        Publish(Path.Combine(rel, "res"), "ver_res", V2, ("res/model/1003.unity3d", 5, m3), ("res/model/1004.unity3d", 5, m4),
            ("res/model/1005.unity3d", 5, Bundle("1005.prefab")));
        // 1005 and lost stay in the V2 lists but are deleted from the served copy, so they are
        // listed yet cannot be fetched.
        File.Delete(Path.Combine(rel, "res", Rel("res/model/1005.unity3d")));
        Publish(Path.Combine(rel, "data"), "ver_data", V2, ("ui/icon/lost.unity3d", 7, Bundle("lost.png")));
        File.Delete(Path.Combine(rel, "data", Rel("ui/icon/lost.unity3d")));
        StartUpdate();
        SilentDownloadMgr.Instance.Init();
        SilentDownloadMgr.Instance.Start();
        Dictionary<string, UnityEngine.Object> got = new Dictionary<string, UnityEngine.Object>();
        foreach (string m in new[] { "1002", "1005" })
        {
            Assert.False(AssetLoader2.Instance.CheckAssetInLocal("model/" + m + ".unity3d"));
            // A bundle that is not yet local makes LoadAsset return -1 and answer through the
            // callback once the fetch ends; 1002 comes from the shipped cdn copy.
            Assert.Equal(-1, AssetLoader2.Instance.LoadAsset("model/" + m + ".unity3d", m, typeof(GameObject), (o, p) => got[m] = o));
        }
        // a UI bundle missing on the CDN answers null too
        AssetLoader2.Instance.LoadUISpriteAsync("icon/lost.unity3d", "lost", (o, p) => got["lost"] = o);
        Assert.True(RunUntil(() => got.Count == 3, 15));
        Assert.Null(got["lost"]);
        Assert.Equal("1002", got["1002"].name);
        // 1005 is missing on the CDN: the load answers null and the bundle stays remote
        Assert.Null(got["1005"]);
        Assert.False(AssetLoader2.Instance.CheckAssetInLocal("model/1005.unity3d"));
        // background downloads wait until they are allowed
        Assert.False(AssetLoader2.Instance.CheckAssetInLocal("model/1003.unity3d"));
        // Waiting for 1004 is enough because 1003 is expected to be local by then as well.
        EventDispatcher.DispatchEvent("START_DOWNLOAD_NORMAL", true);
        Assert.True(RunUntil(() => AssetLoader2.Instance.CheckAssetInLocal("model/1004.unity3d"), 10));
        Assert.True(AssetLoader2.Instance.CheckAssetInLocal("model/1003.unity3d"));
        Assert.Equal(m3, File.ReadAllBytes(Persist("res/model/1003.unity3d")));
        Assert.Equal(m4, File.ReadAllBytes(Persist("res/model/1004.unity3d")));
    }

    [Fact]
    public void SyncAndAsyncLoadsOfUiBundlesSpritesTextAndScenes()
    {
        // The copied package already holds the icon, text and map bundles, so no download is
        // needed for them.
        Restart(Package());
        StartUpdate();
        AssetLoader2 loader = AssetLoader2.Instance;
        GameObject form = loader.LoadUI("prefab/uitest.unity3d", "UITest", typeof(GameObject), root.transform);
        Assert.Equal("UITest(Clone)", form.name);
        Assert.Same(root.transform, form.transform.parent);
        Assert.Equal("tips.txt", loader.LuaLoadText("text/tips.unity3d", "tips"));
        // A mixed-case path still finds the gold sprite.
        Assert.Equal("gold", loader.LoadUISprite("Icon/Gold.unity3d").name);
        Assert.Equal("common", ((TextAsset)loader.LoadAssetResSync("tex/common.unity3d", "common", typeof(TextAsset))).text);
        UnityEngine.Object sprite = null, model = null;
        loader.LoadUISpriteAsync("icon/gem.unity3d", "gem", (o, p) => sprite = o);
        loader.LoadAsset("model/1001.unity3d", "1001", typeof(GameObject), (o, p) => model = o);
        Assert.True(RunUntil(() => sprite != null && model != null, 5));
        Assert.IsType<Sprite>(sprite);
        Assert.Equal("1001", model.name);

        bool built = false;
        // The callback shows the scene was built. Completion arrives as res.load.scene.complete
        // with a success flag and the same LoadSceneData.
        Engine.RegisterScene("map1", () => built = true);
        List<object[]> done = new List<object[]>();
        EventDispatcher.AddEventListener("res.load.scene.complete", a => done.Add(a));
        LoadSceneData map = new LoadSceneData { assetBundleName = "scene/map1.unity3d", sceneName = "map1" };
        loader.LoadScene(map);
        Assert.True(RunUntil(() => done.Count == 1, 5));
        Assert.Equal(new object[] { true, map }, done[0]);
        Assert.True(built);
        Assert.Equal("map1", UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
        // a scene the bundle does not hold
        loader.LoadScene(new LoadSceneData { assetBundleName = "scene/map1.unity3d", sceneName = "map9" });
        Assert.True(RunUntil(() => done.Count == 2, 5));
        // A scene missing from the bundle still completes, with false.
        Assert.Equal(false, done[1][0]);
    }

    /// <summary>
    /// NoInlining keeps the loaded asset's reference inside this method's own frame. Once it
    /// returns, nothing in the caller holds the asset, so GC.Collect can reclaim it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    static void LoadAndDrop()
    {
        Assert.NotNull(AssetLoader2.Instance.LoadAssetResSync("model/1001.unity3d", "1001", typeof(GameObject)));
    }

    [Fact]
    public void WeakUnloadingDropsBundlesWhoseAssetsNobodyHolds()
    {
        string data = Package();
        Restart(data);
        StartUpdate();
        LoadAndDrop();
        UnityEngine.Object held = AssetLoader2.Instance.LoadAssetResSync("model/shadow.unity3d", "shadow", typeof(GameObject));
        // Runs before checkGC(true) so the dropped 1001 asset is already collected when the weak
        // manager checks.
        GC.Collect();
        GC.WaitForPendingFinalizers();
        AssetsWeakMgr.Instance.checkGC(true);
        Engine.RunFrames(3);
        // bundles still loaded would answer without their files: 1001 and its dependency were unloaded
        string pkg = Path.Combine(data, "StreamingAssets");
        foreach (string b in new[] { "res/model/1001.unity3d", "res/tex/common.unity3d", "res/model/shadow.unity3d" }) File.Delete(Path.Combine(pkg, Rel(b)));
        Assert.Null(AssetLoader2.Instance.LoadAssetResSync("tex/common.unity3d", "common", typeof(TextAsset)));
        Assert.Null(AssetLoader2.Instance.LoadAssetResSync("model/1001.unity3d", "1001", typeof(GameObject)));
        // Unity's == checks whether the held object was destroyed; loading it again must return
        // the very same object.
        Assert.False(held == null);
        Assert.Same(held, AssetLoader2.Instance.LoadAssetResSync("model/shadow.unity3d", "shadow", typeof(GameObject)));
    }

    [Fact]
    public void WeakUnloadingKeepsABundleWhoseOwnAssetIsHeldWhenItsDependentsGo()
    {
        Restart(Package());
        StartUpdate();
        UnityEngine.Object common = AssetLoader2.Instance.LoadAssetResSync("tex/common.unity3d", "common", typeof(TextAsset));
        LoadAndDrop();
        GC.Collect();
        GC.WaitForPendingFinalizers();
        AssetsWeakMgr.Instance.checkGC(true);
        Engine.RunFrames(3);
        // common is held directly, so dropping 1001, which uses it, must not unload it.
        Assert.False(common == null);
    }

    [Fact]
    public void GameObjectPoolSpawnsReusesAndDespawns()
    {
        StartUpdate();
        GameObjectPool pool = new GameObjectPool("testpool");
        List<GameObject> got = new List<GameObject>();
        object[] param = null;
        // Spawn's extra arguments come back to the callback as an object array, here { 7 }.
        pool.Spawn("model/shadow.unity3d", "shadow", (g, p) => { got.Add(g); param = p; }, 7);
        pool.Spawn("model/1001.unity3d", "1001", (g, p) => got.Add(g));
        // A name the bundle does not hold still calls back, with null.
        pool.Spawn("tex/common.unity3d", "nosuch", (g, p) => got.Add(g));
        Assert.True(RunUntil(() => got.Count == 3, 5));
        Assert.Equal(new object[] { 7 }, param);
        GameObject shadow = got.Find(g => g != null && g.name == "shadow(Clone)");
        Assert.NotNull(got.Find(g => g != null && g.name == "1001(Clone)"));
        Assert.Single(got, g => g == null);
        // Disposing the PoolGameObject deactivates the object and returns it to the pool, so the
        // next Spawn hands the same object back at once.
        shadow.GetComponent<PoolGameObject>().Dispose();
        Assert.False(shadow.activeInHierarchy);
        GameObject again = null;
        pool.Spawn("model/shadow.unity3d", "shadow", (g, p) => again = g);
        Assert.Same(shadow, again);
        // While the pooled object is out, another Spawn makes a new clone.
        pool.Spawn("model/shadow.unity3d", "shadow", (g, p) => again = g);
        Assert.NotSame(shadow, again);
        Assert.Equal("shadow(Clone)", again.name);
        pool.clearALl();
        // one still in use is destroyed when it comes back after the pool was cleared
        again.GetComponent<PoolGameObject>().Dispose();
        Engine.Frame();
        // Unity's == reports the destroyed object as null.
        Assert.True(again == null);
    }
}
