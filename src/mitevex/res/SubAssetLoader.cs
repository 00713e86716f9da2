/*
 * Loads Unity asset bundles for one resource group (SubName). For each bundle it resolves a URL
 * from the persistent folder or the package, reads the bundle's dependencies from the group
 * manifest, and hands finished assets to queued callbacks. Async requests go through LoadAsset,
 * which registers one operation per bundle and starts the bundle and its dependencies. Update then
 * turns finished downloads into memory loads, moves finished create requests into
 * m_LoadedAssetBundles, and ticks each operation until it reports done. A bundle sits in
 * m_LoadedAssetBundles while active, in preloadAssetBundles while pinned (never queued for
 * unload), or in toDelAsset while queued for unloading, and any lookup can revive it from
 * toDelAsset. Initialize must run first, because it sets the URL bases and m_Manifest, and most
 * loads need the manifest.
 */
namespace mitevex.res
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using Tools;
    using LuaFramework;
    using UnityEngine;
    using mitevex.util;
    using UnityEngine.Networking;
    using mitevex.res.level;
    internal class SubAssetLoader
    {
        /// <summary>
        /// When true, URLs come from VerMgr; when false, from the persistent folder if the file
        /// exists there, else from the package bases built by preparePath.
        /// </summary>
        public bool encryptPath = true;
        private const string kAssetBundlesPath = "AssetBundles/";
        private float currentTime;
        public bool m_SimulateAssetBundleInEditor;
        public UnityEngine.AssetBundleManifest m_Manifest;
        /// <summary>
        /// Bundle names whose load failed, with a reason. An entry blocks further load attempts for
        /// that name in LoadAssetBundleInternal and makes GetLoadedAssetBundle return null with the
        /// reason set; Initialize clears it.
        /// </summary>
        internal Dictionary<string, string> m_DownloadingErrors = new Dictionary<string, string>();
        /// <summary>
        /// Bundles loaded and in use, keyed by bundle name. UnloadAssetBundleInternal moves entries
        /// from here to toDelAsset rather than unloading them at once.
        /// </summary>
        private Dictionary<string, LoadedAssetBundle> m_LoadedAssetBundles = new Dictionary<string, LoadedAssetBundle>();
        /// <summary>
        /// Bundle names requested through LoadAsset while m_Manifest was still null; LoadManifest
        /// replays them once the manifest loads, then clears the list.
        /// </summary>
        private List<string> pendingLoad;
        public string SubName;
        private List<string> waitWWWList;
        private const float MAX_LOAD_TIME = 0.02f;
        public bool unLoadAssetBundle_OnDel = true;
        /// <summary>
        /// Async creates in flight (from file, or from memory after a download), keyed by bundle
        /// name. Update moves finished ones to m_LoadedAssetBundles, and RemoveFromWWWList can
        /// complete one early for a sync load.
        /// </summary>
        private Dictionary<string, AssetBundleCreateRequest> m_abCreateDict = new Dictionary<string, AssetBundleCreateRequest>();
        /// <summary>
        /// Web requests for bundles that need decoding (key set and original position). Update
        /// turns each finished one into a memory create, and Dispose disposes any still pending.
        /// </summary>
        private Dictionary<string, UnityWebRequest> m_downFiles = new Dictionary<string, UnityWebRequest>();
        /// <summary>
        /// Set by preparePath: package (streaming assets) and persistent roots for this group, each
        /// ending in a slash.
        /// </summary>
        private string pkgResBase;
        private string pkgFileBase;
        private string localResBase;
        private string localFileBase;
        /// <summary>
        /// Package-relative prefix for this group; removePrefix strips exactly its length.
        /// </summary>
        private string assetPrefix;
        /// <summary>
        /// Cache of remapped dependency lists filled by GetDepends, keyed by bundle name. Bundles
        /// without dependencies never get an entry. GetLoadedAssetBundle checks dependencies only
        /// through this cache.
        /// </summary>
        internal Dictionary<string, string[]> m_Dependencies = new Dictionary<string, string[]>();
        /// <summary>
        /// Operations ticked by Update; each is dropped when its Update returns false or throws.
        /// </summary>
        private List<AssetBundleLoadOperation> m_InProgressOperations = new List<AssetBundleLoadOperation>();
        /// <summary>
        /// Bundles queued for unload, each carrying its isUnloadLoadedAssets flag.
        /// CheckUnloadAssetBundle unloads them, and every lookup path moves an entry back to
        /// m_LoadedAssetBundles if the bundle is requested again first.
        /// </summary>
        private Dictionary<string, LoadedAssetBundle> toDelAsset = new Dictionary<string, LoadedAssetBundle>();
        /// <summary>
        /// Variant priority for RemapVariantName: a lower index wins.
        /// </summary>
        private string[] m_Variants = new string[0];

        private const string sceneShader = "shader/sceneshaders.unity3d";
        /// <summary>
        /// Shaders by name, filled by loaderShader; null until it runs.
        /// </summary>
        private Dictionary<string, UnityEngine.Shader> preloadShaders;
        /// <summary>
        /// Reset at the start of each Update; its elapsed ticks are compared against maxLoadTicks
        /// while finished create requests are scanned.
        /// </summary>
        private Stopwatch stopWatch = new Stopwatch();
        /// <summary>
        /// MAX_LOAD_TIME in seconds converted to Stopwatch ticks; with a Frequency of 10,000,000
        /// ticks per second this is 200,000 ticks.
        /// </summary>
        private long maxLoadTicks = (long)(MAX_LOAD_TIME * Stopwatch.Frequency);
        private string[] allShaders = new string[]
        {
            "EasyWater4_C2TD", "ColorStrength", "Particle Add", "ActorAlpha", "T4M 3 Textures", "ColorCorrectionCurves", "Normal-VertexLit", "MatCap_TextureAdd_Bumped_XRay", "LeafSwing", "ToGray", "Mobile-Particle-Add",
             "Mobile-Diffuse", "Normal-BumpSpec", "T4M 3 TexturesBumped", "Particle Add-fog", "MatCap_TextureAdd_Bumped", "Alpha-Diffuse", "AlphaTest-SoftEdgeUnlit", "Skybox-Procedural",
             "Particle AddSmooth", "DisolveBlended", "Unlit-Normal", "AlphaTest-Glossy", "T4M 2 Textures", "heat-distortion", "cgjoy-effect_Foamadd", "Normal-Glossy", "Alpha-VertexLit2",
             "Illumin-Diffuse", "Mobile-VertexLit", "AlphaTest-Diffuse", "Skybox-Cubed", "cgjoy-LunKuoXRAlphaAdd", "Normal-Bumped", "ColorCorrectionCurvesSimple",
             "Unlit-AlphaTest", "Normal-Diffuse", "Unlit-Alpha", "UnlitShadow_XRay", "UI-Default", "Illumin-VertexLit", "GODMul-skybox", "Unlit - Transparent Colored",
             "Mobile-Particle-Add-Highlight", "ColorCorrectionSelective", "UnlitShadow", "EasyWater14_C2TBDOR", "FXWaterPro","Mobile-Particle-Alpha","rongjie","BrightPassFilter2",
             "Particle Premultiply Blend","Dissolve_TexturCoords","water3","Particle Alpha Blend","DisolveAdd","LensFlareCreate","AlphaTest-VertexLit","Mobile-Lightmap-Unlit","Alpha-VertexLit",
             "BlurAndFlares","BlendForBloom"
        };

        /// <summary>
        /// Number of concurrent asset requests RequestAsyncLoad tracks; a slot held longer than
        /// MAX_ASYNC_LOAD_TIME seconds counts as free again.
        /// </summary>
        private const int MAX_ASYNC_LOAD = 5;
        private const float MAX_ASYNC_LOAD_TIME = 30f;
        private int lastLoadFramecount;

        /// <summary>
        /// Slots are created lazily by RequestAsyncLoad and released by AsyncLoadEnd.
        /// </summary>
        private AsyncLoading[] asyncLoadList = new AsyncLoading[MAX_ASYNC_LOAD];

        /// <summary>
        /// Id of the first-load completion listener registered by AddWaitToLoadListen; -1 means no
        /// listener is registered.
        /// </summary>
        private double waitLoadAssetListenId = -1;

        /// <summary>
        /// Names copied from toDelAsset by the running CheckUnloadAssetBundle coroutine; Update
        /// starts a new coroutine only while this list is empty.
        /// </summary>
        private List<string> toDelAssetBundleList = new List<string>();

        /// <summary>
        /// 预加载的 shader  ab
        /// </summary>
        private Dictionary<string, LoadedAssetBundle> preloadAssetBundles = new Dictionary<string, LoadedAssetBundle>();

        /// <summary>
        /// Resets state and loads the manifest, and the order matters. Clearing first unloads every
        /// bundle from a previous run. preparePath must set the URL bases before LoadManifest
        /// resolves the manifest URL. If that load fails, m_Manifest stays null and LoadAsset keeps
        /// queuing requests in pendingLoad.
        /// </summary>
        public void Initialize()
        {
            m_Manifest = null;
            m_DownloadingErrors.Clear();
            clearAllAssetBundle();
            preparePath();
            LoadManifest();
        }

        public SubAssetLoader()
        {
        }

        /// <summary>
        /// Merges requests per bundle. If an operation for bundleName is already in progress, the
        /// callback is added to it; otherwise a new AssetBundleLoadAssetOperationFull is created.
        /// The returned id comes from AddCallback and can be passed to RemoveOperationCallBack.
        /// </summary>
        private double Add2OperationList(string bundleName, string assetName, Type type, LoadAssetCallback callback, object[] param)
        {
            if (m_InProgressOperations == null)
            {
                m_InProgressOperations = new List<AssetBundleLoadOperation>();
            }
            // Linear scan; only the first operation whose bundle name matches receives the
            // callback.
            int idx = -1;
            for (int i = 0; i < m_InProgressOperations.Count; i++)
            {
                if (m_InProgressOperations[i].GetAssetBundleName() == bundleName)
                {
                    idx = i;
                    break;
                }
            }

            double backId = -1;
            if (idx >= 0)
            {
                backId = m_InProgressOperations[idx].AddCallback(callback, assetName, type, param);
            }
            else
            {
                AssetBundleLoadAssetOperationFull op = new AssetBundleLoadAssetOperationFull(bundleName, SubName);
                op.loader = this;
                backId = op.AddCallback(callback, assetName, type, param);
                // New sprite operations go to the front of the list so Update ticks them before
                // the others. A sprite callback that joins an existing operation does not move it.
                if (type == typeof(UnityEngine.Sprite))
                {
                    m_InProgressOperations.Insert(0, op);
                }
                else
                {
                    m_InProgressOperations.Add(op);
                }
            }
            return backId;
        }

        /// <summary>
        /// Removes the callback with this id from every in-progress operation for the bundle; the
        /// operations themselves stay in the list.
        /// </summary>
        public void RemoveOperationCallBack(string bundleName, double index)
        {
            for (int i = 0; i < m_InProgressOperations.Count; i++)
            {
                if (m_InProgressOperations[i].GetAssetBundleName() == bundleName)
                {
                    m_InProgressOperations[i].RemoveCallBack(index);
                }
            }
        }

        /// <summary>
        /// 载入的材质列表
        /// </summary>
        public UnityEngine.Shader GetPreloadShader(string n)
        {
            // Returns null before loaderShader has run, or when no shader of that name was in the
            // bundle.
            if (preloadShaders != null && preloadShaders.ContainsKey(n)) return preloadShaders[n];
            return null;
        }

        /// <summary>
        /// Synchronously loads the shader bundle with its dependencies and indexes all its shaders
        /// by name. When two shaders share a name, the first is kept and the second is logged. The
        /// bundle is stored in preloadAssetBundles, so UnloadAssetBundleInternal never queues it
        /// for unloading.
        /// </summary>
        public void loaderShader()
        {
            preloadShaders = new Dictionary<string, UnityEngine.Shader>();
            // When loaded fresh, the bundle is also recorded in m_LoadedAssetBundles by
            // LoadAssetBundleInternalSync; the wrapper t below refers to the same bundle object.
            var ab = this.LoadAssetBundleSync("shader/shaders.unity3d");
            if (ab == null)
                return;
            LoadedAssetBundle t = new LoadedAssetBundle(ab);
            var watch = Stopwatch.StartNew();
            var loadShaders = ab.LoadAllAssets<UnityEngine.Shader>();
            LoggerHelper.Debug("load shader tm:" + watch.ElapsedMilliseconds + "," + UnityEngine.Time.frameCount);
            foreach (var v in loadShaders)
            {
                if (preloadShaders.ContainsKey(v.name))
                {
                    UnityEngine.Debug.LogError("材质名称重复：" + v.name);
                }
                else
                {
                    preloadShaders.Add(v.name, v);
                }
            }
            preloadAssetBundles["shader/shaders.unity3d"] = t;
        }

        /// <summary>
        /// Pins each listed bundle synchronously, lowercasing names first. A null list does
        /// nothing.
        /// </summary>
        public void PreLoadSync(List<string> prefabs = null)
        {
            if (prefabs != null)
            {
                foreach (var v in prefabs)
                {
                    PreloadSync(v.ToLower());
                }
            }
        }

        /// <summary>
        /// Loads the bundle synchronously only when it and all its dependencies are local. It then
        /// moves the bundle from m_LoadedAssetBundles to preloadAssetBundles so it is never queued
        /// for unload; its dependencies stay in m_LoadedAssetBundles. Returns null when anything is
        /// not local or the load fails.
        /// </summary>
        public UnityEngine.AssetBundle PreloadSync(string assetbundle)
        {
            if (!CheckAssetInLocal(assetbundle))
            {
                UnityEngine.Debug.Log("不在本地的UI资源：" + assetbundle);
                return null;
            }
            var b = LoadAssetBundleInternalSync(assetbundle);
            if (b != null)
            {
                if (m_LoadedAssetBundles.ContainsKey(assetbundle))
                {
                    preloadAssetBundles[assetbundle] = m_LoadedAssetBundles[assetbundle];
                    m_LoadedAssetBundles.Remove(assetbundle);
                }
            }
            return b;
        }

        /// <summary>
        /// spawn并且立马despawn
        /// </summary>
        public void PreloadAsync(string assetBundleName, string assetName)
        {
            // Lowercased so the name matches the keys LoadAsset and the dictionaries use.
            assetBundleName = assetBundleName.ToLower();
            // Availability is checked on AssetLoader2.Instance, not on this loader. A bundle that
            // is not local is handed to SilentDownloadMgr's first list, and no load or callback
            // follows.
            bool localHas = AssetLoader2.Instance.CheckAssetInLocal(assetBundleName);
            if (!localHas)
            {
                SilentDownloadMgr.Instance.Add2FirstList(assetBundleName);
                return;
            }
            // CheckHasPreload also pins the bundle if it is currently loaded or queued for unload,
            // so a bundle already in memory is pinned without spawning anything.
            bool hasPreload = CheckHasPreload(assetBundleName);
            if (hasPreload) return;
            LoadAsset(assetBundleName, assetName, typeof(UnityEngine.Object), OnPreloadAsyncCallBack, assetBundleName, assetName);
        }

        /// <summary>
        /// Callback for PreloadAsync's LoadAsset; param holds the bundle name and asset name, in
        /// that order. It pins the bundle and each dependency cached in
        /// AssetLoader2.Instance.resLoader.m_Dependencies. It then spawns one instance through
        /// SceneObjectPool, which OnSpawned returns to the pool at once with DespawnNoDestroy.
        /// </summary>
        public void OnPreloadAsyncCallBack(UnityEngine.Object obj, object[] param)
        {
            string assetBundleName = (string)param[0];
            string assetName = (string)param[1];
            // The return value is ignored; a bundle in none of the three dictionaries is simply
            // not pinned.
            CheckHasPreload(assetBundleName);
            if (AssetLoader2.Instance.resLoader.m_Dependencies.ContainsKey(assetBundleName))
            {
                var dependencies = AssetLoader2.Instance.resLoader.m_Dependencies[assetBundleName];
                if (dependencies != null)
                {
                    foreach (var d in dependencies)
                    {
                        CheckHasPreload(d);
                    }
                }
            }
            SceneObjectPool.Instance.Spawn(assetBundleName, assetName,OnSpawned);
        }

        void OnSpawned(UnityEngine.GameObject go,params object [] objs)
        {
            SceneObjectPool.Instance.DespawnNoDestroy(go);
        }

        /// <summary>
        /// Moves a bundle into preloadAssetBundles from m_LoadedAssetBundles or toDelAsset, checked
        /// in that order. Returns true if the bundle is pinned afterwards. Returns false if it is
        /// in none of the three dictionaries, so bundles still downloading or being created are not
        /// pinned.
        /// </summary>
        private bool CheckHasPreload(string assetBundleName)
        {
            if (preloadAssetBundles.ContainsKey(assetBundleName)) return true;
            if (m_LoadedAssetBundles.ContainsKey(assetBundleName))
            {
                preloadAssetBundles.Add(assetBundleName, m_LoadedAssetBundles[assetBundleName]);
                m_LoadedAssetBundles.Remove(assetBundleName);
                return true;
            }
            if (toDelAsset.ContainsKey(assetBundleName))
            {
                preloadAssetBundles.Add(assetBundleName, toDelAsset[assetBundleName]);
                toDelAsset.Remove(assetBundleName);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Pending create requests are forgotten without being awaited, pending web requests are
        /// disposed, and all bundles in the three dictionaries are unloaded with Unload(false).
        /// </summary>
        public void Dispose()
        {
            m_abCreateDict.Clear();
            foreach (var v in m_downFiles)
            {
                v.Value.Dispose();
            }
            m_downFiles.Clear();
            clearAllAssetBundle();
        }

        /// <summary>
        /// Builds the URL bases for this group, so SubName must be set before this runs. For
        /// example, with platform folder P and SubName ui, pkgResBase becomes streamingAssetsPath +
        /// "/AssetBundles/P/ui/". localResBase becomes the persistent path + "/res/ui/", and
        /// assetPrefix becomes "AssetBundles/P/ui/".
        /// </summary>
        private void preparePath()
        {
            pkgResBase = StringTools.AppendString(UnityEngine.Application.streamingAssetsPath, "/");
            pkgFileBase = pkgResBase;
            localResBase = StringTools.AppendString(FileUtilNew.GetPersisitPath(), "/res/");
            localFileBase = StringTools.AppendString(FileUtilNew.GetPersisitPath(), "/res/");

            var plat = VerHelper.Instance.GetPlatformFolder();
            pkgResBase = StringTools.AppendString(pkgResBase, kAssetBundlesPath, plat, "/", SubName, "/");
            pkgFileBase = StringTools.AppendString(pkgFileBase, kAssetBundlesPath, plat, "/", SubName, "/");
            localResBase = localResBase + SubName + "/";
            localFileBase = localFileBase + SubName + "/";
            this.assetPrefix = kAssetBundlesPath + plat + "/" + SubName + "/";
        }

        /// <summary>
        /// Loads the group's manifest synchronously from the bundle named after SubName itself. On
        /// success it dispatches assetloader.load.manifest.ready on the main thread and replays
        /// every name in pendingLoad. On failure it logs and leaves m_Manifest null.
        /// </summary>
        private void LoadManifest()
        {
            VerData.ResPos pos;
            var url = GetAssetUrl(SubName, out pos);
            if (string.IsNullOrEmpty(url))
            {
                return;
            }
            AssetBundle ab = null;
            // With an encryption key set and the file at its original position, the whole file is
            // read into memory and passed through AssetLoader2.decodeRes before LoadFromMemory.
            // Otherwise Unity loads it directly from disk.
            if (!String.IsNullOrEmpty(AssetLoader2.resEncryptKey) && pos == VerData.ResPos.ORIG)
            {
                byte[] content = System.IO.File.ReadAllBytes(url);
                ab = AssetBundle.LoadFromMemory(AssetLoader2.decodeRes(content));
            }
            else
            {
                ab = UnityEngine.AssetBundle.LoadFromFile(url);
            }
            if (ab == null)
            {
                LoggerHelper.Error("LoadManifest fail:" + SubName + "," + url, true);
                return;
            }
            // "AssetBundleManifest" is the fixed name of the manifest object inside a Unity
            // manifest bundle. Unload(false) below releases the bundle but keeps this loaded
            // object usable.
            var manifest = ab.LoadAsset("AssetBundleManifest", typeof(UnityEngine.Object)) as UnityEngine.AssetBundleManifest;
            ab.Unload(false);
            if (manifest != null)
            {
                this.m_Manifest = manifest;
                EventDispatcher.DispatchEventMainThread("assetloader.load.manifest.ready", new object[] { this.SubName });
                if (pendingLoad != null)
                {
                    foreach (var v in pendingLoad)
                    {
                        this.LoadAssetBundle(v, false);
                    }
                    pendingLoad.Clear();
                }
            }
            else
            {
                LoggerHelper.Error("LoadManifest loadasset fail:" + SubName + "," + url, true);
            }
        }

        /// <summary>
        /// Same handling as the end of LoadManifest, including the pendingLoad replay, but the
        /// ready event is sent with DispatchEvent instead of the main-thread variant.
        /// </summary>
        private void OnLoadManifest(UnityEngine.Object obj, object[] param)
        {
            m_Manifest = obj as UnityEngine.AssetBundleManifest;
            if (m_Manifest == null)
            {
                LoggerHelper.Error("load manifest error", true);
                return;
            }
            EventDispatcher.DispatchEvent("assetloader.load.manifest.ready", this.SubName);
            if (pendingLoad != null)
            {
                foreach (var v in pendingLoad)
                {
                    this.LoadAssetBundle(v, false);
                }
                pendingLoad.Clear();
            }
        }

        /// <summary>
        /// Remaps the name to its preferred variant, then loads it synchronously together with its
        /// dependencies.
        /// </summary>
        protected UnityEngine.AssetBundle LoadAssetBundleSync(string assetBundleName)
        {
            assetBundleName = RemapVariantName(assetBundleName);

            UnityEngine.AssetBundle ab = this.LoadAssetBundleInternalSync(assetBundleName, true, false);
            return ab;
        }

        /// <summary>
        /// Starts an async load of the bundle and, unless it is the manifest, of all its
        /// dependencies. Both only register requests; Update completes them in later frames.
        /// </summary>
        protected void LoadAssetBundle(string assetBundleName, bool isLoadingAssetBundleManifest = false)
        {
            if (!isLoadingAssetBundleManifest)
            {
                assetBundleName = RemapVariantName(assetBundleName);
            }
            this.LoadAssetBundleInternal(assetBundleName, isLoadingAssetBundleManifest);
            if (!isLoadingAssetBundleManifest)
            {
                this.LoadDependencies(assetBundleName);
            }
        }

        /// <summary>
        /// Resolves the path for a synchronous load and sets pos. With AssetLoader2.debugRes, a
        /// file under persistent/res/SubName wins and pos is LOCAL. With encryptPath off, pos stays
        /// ORIG even for a persistent-folder file, so when a key is set that file is decoded like a
        /// package file.
        /// </summary>
        private string GetSyncAssetUrl(string assetBundleName, out VerData.ResPos pos)
        {
            pos = VerData.ResPos.ORIG;
            if (AssetLoader2.debugRes)
            {
                var localPath = StringTools.AppendString(FileUtilNew.GetPersisitPath(), "/res/", SubName, "/", assetBundleName);
                if (File.Exists(localPath))
                {
                    pos = VerData.ResPos.LOCAL;
                    LoggerHelper.Debug("read local file:" + localPath);
                    return localPath;
                }
            }
            if (encryptPath)
            {
                return VerMgr.Instance.GetSyncAssetUrl(this.SubName, assetBundleName, out pos);
            }
            else
            {
                string fullPersistPath = localFileBase + assetBundleName;
                
                if (File.Exists(fullPersistPath))
                {
                    return (localFileBase + assetBundleName);
                }
                return (pkgFileBase + assetBundleName);
            }
        }

        /// <summary>
        /// Async counterpart of GetSyncAssetUrl. Its debug path omits the res folder
        /// (persistent/SubName/name). With encryptPath off it returns the localResBase path if the
        /// file exists under localFileBase; preparePath makes the two bases equal.
        /// </summary>
        private string GetAssetUrl(string assetBundleName, out VerData.ResPos pos)
        {
            if (AssetLoader2.debugRes)
            {
                var localPath = System.IO.Path.Combine(System.IO.Path.Combine(FileUtilNew.GetPersisitPath(), SubName), assetBundleName);
                LoggerHelper.Debug("try read local file:" + localPath);
                if (File.Exists(localPath))
                {
                    pos = VerData.ResPos.LOCAL;
                    LoggerHelper.Debug("read local file:" + localPath);
                    return localPath;
                }
            }
            if (encryptPath)
            {
                return VerMgr.Instance.GetAssetUrl(this.SubName, assetBundleName, out pos);
            }
            else
            {
                pos = VerData.ResPos.ORIG;
                string fullPersistPath = localFileBase + assetBundleName;
             
                if (File.Exists(fullPersistPath))
                {
                    return (localResBase + assetBundleName);
                }
                return (pkgResBase + assetBundleName);
            }
        }

        /// <summary>
        /// Loads a bundle on the calling thread. Lookup order is m_LoadedAssetBundles, then
        /// preloadAssetBundles, then toDelAsset, whose entry is revived into m_LoadedAssetBundles.
        /// A fresh load is recorded in m_LoadedAssetBundles; on failure it logs and returns null.
        /// </summary>
        protected UnityEngine.AssetBundle LoadAssetBundleInternalSync(string assetBundleName, bool loadDepend = true, bool noDestroy = false)
        {
            LoggerHelper.Debug("LoadAssetSync  internal:" + assetBundleName);
            LoadedAssetBundle bundle = null;
            m_LoadedAssetBundles.TryGetValue(assetBundleName, out bundle);
            if (bundle != null)
            {
                return bundle.m_AssetBundle;
            }
            preloadAssetBundles.TryGetValue(assetBundleName, out bundle);
            if (bundle != null)
            {
                return bundle.m_AssetBundle;
            }
            // A bundle queued for unload is taken back instead of reloaded. Its dependencies are
            // loaded too, since they may also have been queued or unloaded.
            toDelAsset.TryGetValue(assetBundleName, out bundle);
            if (bundle != null)
            {
                toDelAsset.Remove(assetBundleName);
                m_LoadedAssetBundles[assetBundleName] = bundle;
                if (loadDepend)
                {
                    LoadDependenciesSync(assetBundleName, false);
                }
                return bundle.m_AssetBundle;
            }
            // Dependencies load before the bundle itself. LoadDependenciesSync passes loadDepend
            // false because the manifest's full dependency list already includes indirect
            // dependencies, so no recursion is needed.
            if (loadDepend)
            {
                LoadDependenciesSync(assetBundleName, false);
            }
            VerData.ResPos pos;
            var url = GetSyncAssetUrl(assetBundleName, out pos);
            if (string.IsNullOrEmpty(url))
            {
                LoggerHelper.Error(StringTools.AppendString("failed to get url:", assetBundleName, ",url:", url), true);
                return null;
            }
            var realName = assetBundleName;
            LuaUtil.BeginSample("LoadFromFile");
            var watch = Stopwatch.StartNew();
            AssetBundle ab;
            // Same decoding rule as in LoadManifest.
            if (!String.IsNullOrEmpty(AssetLoader2.resEncryptKey) && pos == VerData.ResPos.ORIG)
            {
                byte[] content = System.IO.File.ReadAllBytes(url);
                ab = AssetBundle.LoadFromMemory(AssetLoader2.decodeRes(content));
            }
            else
            {
                ab = UnityEngine.AssetBundle.LoadFromFile(url);
            }
            LuaUtil.EndSample();
            if (ab != null)
            {
                bundle = new LoadedAssetBundle(ab);
                // Only successful loads are stored; unlike the async path, a failure adds no entry
                // to m_DownloadingErrors.
                m_LoadedAssetBundles[assetBundleName] = bundle;
                return ab;
            }
            else
            {
                LoggerHelper.Error("failed to load assetbundle from file:" + url, true);
            }
            return null;
        }

        /// <summary>
        /// Starts an async load and returns at once. Nothing starts when the bundle is already
        /// loaded, pinned, revivable from toDelAsset, being created, or marked failed. Bundles that
        /// need decoding go through a UnityWebRequest in m_downFiles; all others go through
        /// LoadFromFileAsync in m_abCreateDict.
        /// </summary>
        protected void LoadAssetBundleInternal(string assetBundleName, bool isLoadingAssetBundleManifest)
        {


            LoadedAssetBundle bundle = null;
            m_LoadedAssetBundles.TryGetValue(assetBundleName, out bundle);
            if (bundle != null)
                return;
            preloadAssetBundles.TryGetValue(assetBundleName, out bundle);
            if (bundle != null)
                return;

            toDelAsset.TryGetValue(assetBundleName, out bundle);
            if (bundle != null)
            {
                toDelAsset.Remove(assetBundleName);
                m_LoadedAssetBundles[assetBundleName] = bundle;
                return;
            }

            // Failed names are not retried until Initialize clears m_DownloadingErrors.
            if (m_abCreateDict.ContainsKey(assetBundleName) || m_DownloadingErrors.ContainsKey(assetBundleName))
            {
                return;
            }

            AssetBundleCreateRequest createRequest = null;
            VerData.ResPos pos;
            var url = GetAssetUrl(assetBundleName, out pos);
            if (string.IsNullOrEmpty(url))
            {
                LoggerHelper.Error("failed to get url:" + assetBundleName, true);
                return;
            }
            if (!String.IsNullOrEmpty(AssetLoader2.resEncryptKey) && pos == VerData.ResPos.ORIG)
            {
                // A download already running for this name is not started twice.
                if (m_downFiles.ContainsKey(assetBundleName) || m_DownloadingErrors.ContainsKey(assetBundleName))
                    return;
                UnityWebRequest www = UnityWebRequest.Get(url);
                // Send starts the request without blocking; Update reads the body once it is done.
                www.Send();
                m_downFiles[assetBundleName] = www;
            }
            else
            {
                // Completed by Update, or early by RemoveFromWWWList when a sync load asks for the
                // same bundle.
                createRequest = AssetBundle.LoadFromFileAsync(url);
                m_abCreateDict.Add(assetBundleName, createRequest);

            }
        }

        public void testManiFest(string s)
        {
            var a = m_Manifest.GetAllDependencies(s);
        }


        /// <summary>
        /// Synchronously loads every dependency from GetDepends, skipping any entry equal to the
        /// bundle itself. While m_Manifest is null it only logs.
        /// </summary>
        protected void LoadDependenciesSync(string assetBundleName, bool noDestroy = false)
        {
            if (m_Manifest == null)
            {
                LoggerHelper.Error("Please initialize AssetBundleManifest by calling AssetBundleManager.Initialize()", true);
                return;
            }
            string[] dependencies = GetDepends(assetBundleName);
            if (dependencies == null) return;
            for (int j = 0; j < dependencies.Length; j++)
            {
                if (dependencies[j] != assetBundleName)
                {
                    LoadAssetBundleInternalSync(dependencies[j], false);
                }
            }
        }

        /// <summary>
        /// Strips assetPrefix by length only, without checking the text. For example, with prefix
        /// "AssetBundles/P/ui/" the name "AssetBundles/P/ui/a.ab" becomes "a.ab". A name shorter
        /// than the prefix makes Substring throw.
        /// </summary>
        private string removePrefix(string assetBundleName)
        {
            return assetBundleName.Substring(assetPrefix.Length);
        }
        /// <summary>
        /// Async counterpart of LoadDependenciesSync: queues each non-empty dependency through
        /// LoadAssetBundleInternal, which skips anything already loaded, pending or failed.
        /// </summary>
        protected void LoadDependencies(string assetBundleName)
        {
            if (m_Manifest == null)
            {
                LoggerHelper.Error("Please initialize AssetBundleManifest by calling AssetBundleManager.Initialize()", true);
                return;
            }
            string[] dependencies = GetDepends(assetBundleName);
            if (dependencies == null) return;
            for (int j = 0; j < dependencies.Length; j++)
            {
                if (!String.IsNullOrEmpty(dependencies[j]))
                {
                    LoadAssetBundleInternal(dependencies[j], false);
                }
            }
        }

        /// <summary>
        /// 从清单文件中找到assetName的变体，取第一个
        /// </summary>
        protected string RemapVariantName(string assetBundleName)
        {
            // Without a manifest, names pass through unchanged.
            if (m_Manifest == null)
            {
                return assetBundleName;
            }
            string[] allAssetBundlesWithVariant = m_Manifest.GetAllAssetBundlesWithVariant();
            // Only names the manifest itself lists as variant bundles are remapped.
            if (Array.IndexOf<string>(allAssetBundlesWithVariant, assetBundleName) < 0)
            {
                return assetBundleName;
            }
            string[] nameParts = assetBundleName.Split(new char[]
            {
			        '.'
		    });
            // Among variant bundles sharing the text before the first dot, it picks the one whose
            // variant appears earliest in m_Variants. For example, with m_Variants {"hd","sd"} and
            // variants "ui/a.sd" and "ui/a.hd", a request for "ui/a.sd" returns "ui/a.hd".
            // Candidates whose variant is not in m_Variants are ignored, and if none qualify the
            // name is returned unchanged, as happens while m_Variants is empty.
            int bestVariantIndex = 2147483647;
            int bestCandidate = -1;
            for (int i = 0; i < allAssetBundlesWithVariant.Length; i++)
            {
                string[] candidateParts = allAssetBundlesWithVariant[i].Split(new char[]
                {
				        '.'
			        });
                if (candidateParts[0] == nameParts[0])
                {
                    int variantIndex = Array.IndexOf<string>(this.m_Variants, candidateParts[1]);
                    if (variantIndex != -1 && variantIndex < bestVariantIndex)
                    {
                        bestVariantIndex = variantIndex;
                        bestCandidate = i;
                    }
                }
            }
            if (bestCandidate != -1)
            {
                return allAssetBundlesWithVariant[bestCandidate];
            }
            return assetBundleName;
        }

        /// <summary>
        /// Queues a loaded bundle for unloading by moving it from m_LoadedAssetBundles to
        /// toDelAsset with the given flag; CheckUnloadAssetBundle performs the actual Unload later.
        /// Pinned bundles are left alone.
        /// </summary>
        protected void UnloadAssetBundleInternal(string assetBundleName, bool isUnloadLoadedAssets = false)
        {
            LoadedAssetBundle bundle = null;
            preloadAssetBundles.TryGetValue(assetBundleName, out bundle);
            if (bundle != null)
            {
                return;
            }
            string text;
            // This goes through GetLoadedAssetBundle, which has side effects. A toDelAsset entry
            // is revived first and then re-queued below with the new flag. If a cached dependency
            // is absent, the call returns null and nothing is queued. A bundle that is nowhere in
            // memory gets a load request through CheckNeedReLoad.
            bundle = this.GetLoadedAssetBundle(assetBundleName, out text);
            if (bundle == null)
            {
                return;
            }
            if (m_LoadedAssetBundles.ContainsKey(assetBundleName))
            {
                toDelAsset[assetBundleName] = m_LoadedAssetBundles[assetBundleName];
                // Stored on the wrapper, so a later unload request for the same bundle overwrites
                // the flag.
                toDelAsset[assetBundleName].isUnloadLoadedAssets = isUnloadLoadedAssets;

                m_LoadedAssetBundles.Remove(assetBundleName);
            }
        }

        /// <summary>
        /// Returns the bundle queued for unload under this name, or null; the bundle is not
        /// revived.
        /// </summary>
        public LoadedAssetBundle GetToDelAssetBundle(string assetBundleName)
        {
            LoadedAssetBundle ret = null;
            toDelAsset.TryGetValue(assetBundleName, out ret);
            return ret;
        }

        /// <summary>
        /// Starts bundle.LoadAssetAsync in a free slot and returns the request. Returns null when
        /// no slot is free or the frame count has not passed lastLoadFramecount. A slot is free if
        /// unused, or if its request began more than MAX_ASYNC_LOAD_TIME seconds ago. Callers hand
        /// the request to AsyncLoadEnd when done.
        /// </summary>
        public UnityEngine.AssetBundleRequest RequestAsyncLoad(AssetBundle bundle, string assetName, Type tp)
        {
            if (UnityEngine.Time.frameCount <= lastLoadFramecount) return null;
            for (var i = 0; i < MAX_ASYNC_LOAD; i++)
            {
                AsyncLoading loadData = null;
                if (asyncLoadList[i] == null)
                {
                    // A new slot starts unused, so it is taken at once by the check below.
                    loadData = new AsyncLoading();
                    asyncLoadList[i] = loadData;
                }
                if (!asyncLoadList[i].used || UnityEngine.Time.time - asyncLoadList[i].tm > MAX_ASYNC_LOAD_TIME)
                {
                    loadData = asyncLoadList[i];
                }
                if (null != loadData)
                {
                    loadData.tm = UnityEngine.Time.time;
                    loadData.used = true;
                    LoggerHelper.Debug("LoadAssetAsync " + bundle.name + ",asset:" + assetName + "," + i);
                    loadData.req = bundle.LoadAssetAsync(assetName, tp);
                    return loadData.req;
                }

            }
            return null;
        }

        /// <summary>
        /// Frees every slot holding this request, matched by reference; an unknown request changes
        /// nothing.
        /// </summary>
        public void AsyncLoadEnd(AssetBundleRequest req)
        {
            for (var i = 0; i < MAX_ASYNC_LOAD; i++)
            {
                if (null != asyncLoadList[i] && asyncLoadList[i].req == req)
                {
                    asyncLoadList[i].req = null;
                    asyncLoadList[i].used = false;
                }
            }
        }

        /// <summary>
        /// Starts a load unless the bundle is being created or marked failed. A download still in
        /// m_downFiles does not count here, but LoadAssetBundleInternal checks for it itself.
        /// </summary>
        private void CheckNeedReLoad(string assetBundleName)
        {
            if (!CheckAssetIsInLoadingList(assetBundleName))
            {
                LoadAssetBundleInternal(assetBundleName, false);
            }
        }

        private bool CheckAssetIsInLoadingList(string assetBundleName)
        {
            if (m_abCreateDict.ContainsKey(assetBundleName) || m_DownloadingErrors.ContainsKey(assetBundleName))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the bundle only when it and every dependency cached in m_Dependencies are in
        /// memory; otherwise it requests the missing one and returns null. Operations can therefore
        /// call this every frame until it succeeds. A recorded failure for the bundle returns null
        /// with error set, while failed dependencies are skipped so their dependents still resolve.
        /// </summary>
        public LoadedAssetBundle GetLoadedAssetBundle(string assetBundleName, out string error)
        {
            if (m_DownloadingErrors.TryGetValue(assetBundleName, out error))
            {
                return null;
            }

            LoadedAssetBundle bundle = null;
            preloadAssetBundles.TryGetValue(assetBundleName, out bundle);
            if (bundle == null)
            {
                m_LoadedAssetBundles.TryGetValue(assetBundleName, out bundle);
                if (bundle == null)
                {
                    if (toDelAsset.TryGetValue(assetBundleName, out bundle))
                    {
                        if (bundle != null)
                        {
                            toDelAsset.Remove(assetBundleName);
                            m_LoadedAssetBundles[assetBundleName] = bundle;
                        }
                    }
                    if (bundle == null)
                    {
                        CheckNeedReLoad(assetBundleName);
                        return null;
                    }
                }
            }
            string[] dependencies = null;
            // With no cached dependency list (including bundles that have no dependencies), the
            // bundle is returned without checking dependencies.
            if (!m_Dependencies.TryGetValue(assetBundleName, out dependencies))
            {
                return bundle;
            }


            foreach (string dependency in dependencies)
            {
                
                if (string.IsNullOrEmpty(dependency))
                {
                    continue;
                }

                // The bundle's own error is checked again on each pass and, if present, is copied
                // into error.
                if (m_DownloadingErrors.TryGetValue(assetBundleName, out error)) 
                {
                    return bundle;
                }

                if (m_DownloadingErrors.ContainsKey(dependency))
                {
                    continue;
                }
                LoadedAssetBundle dependentBundle;

                // Dependencies are looked up in m_LoadedAssetBundles, then preloadAssetBundles,
                // then toDelAsset, which is revived.
                m_LoadedAssetBundles.TryGetValue(dependency, out dependentBundle);
                if (dependentBundle == null)
                {
                    preloadAssetBundles.TryGetValue(dependency, out dependentBundle);
                    if (dependentBundle == null)
                    {
                        toDelAsset.TryGetValue(dependency, out dependentBundle);
                        if (dependentBundle != null)
                        {
                            toDelAsset.Remove(dependency);
                            m_LoadedAssetBundles[dependency] = dependentBundle;
                        }
                    }
                    if (dependentBundle == null)
                    {
                        // Only the first missing dependency is requested per call; the others are
                        // requested on later calls.
                        CheckNeedReLoad(dependency);
                        return null;
                    }
                }
            }
            return bundle;
        }

        /// <summary>
        /// Public entry for deferred unloading; see UnloadAssetBundleInternal.
        /// </summary>
        public void UnloadAssetBundle(string assetBundleName, bool isUnloadLoadedAssets = false)
        {
            this.UnloadAssetBundleInternal(assetBundleName, isUnloadLoadedAssets);
        }

        /// <summary>
        /// Used only while m_Manifest is null. Duplicates are kept, and LoadManifest replays each
        /// entry.
        /// </summary>
        private void AddPendingLoad(string assetBundleName)
        {
            if (pendingLoad == null)
            {
                pendingLoad = new List<string>();
            }
            pendingLoad.Add(assetBundleName);
        }

        /// <summary>
        /// Returns null when the asset is missing or is not a Sprite.
        /// </summary>
        public UnityEngine.Sprite LoadSpriteSync(string assetBundleName, string assetName)
        {
            LoggerHelper.Debug("LoadAssetSync  sp2:" + assetBundleName);
            var a = LoadAssetSync(assetBundleName, assetName, typeof(UnityEngine.Sprite));
            if (a != null)
            {
                return a as UnityEngine.Sprite;
            }
            return null;
        }

        public double LoadSpriteAsync(string assetBundleName, string assetName, LoadAssetCallback callback, params object[] param)
        {
            // This check only logs; LoadAsset itself answers the name "null" with a null callback.
            if (assetName.Equals("null"))
            {
                LoggerHelper.Debug("load null");
            }
            return LoadAsset(assetBundleName, assetName, typeof(UnityEngine.Sprite), callback, param);
        }

        /// <summary>
        /// The asset name comes from the bundle name through FilePathHelper.GetFileName and
        /// RemoveExName, so the bundle must hold a Sprite under that derived name. It loads a
        /// Sprite, exactly like the one-argument LoadSpriteSync.
        /// </summary>
        public UnityEngine.Sprite LoadTextureSync(string assetBundleName)
        {
            LoggerHelper.Debug("LoadAssetSync  texture:" + assetBundleName);
            var assetName = FilePathHelper.GetFileName(assetBundleName);
            assetName = FilePathHelper.RemoveExName(assetName);
            var a = LoadAssetSync(assetBundleName, assetName, typeof(UnityEngine.Sprite));
            if (a != null)
            {
                return a as UnityEngine.Sprite;
            }
            return null;
        }

        /// <summary>
        /// Same derivation as LoadTextureSync; the two differ only in their debug message.
        /// </summary>
        public UnityEngine.Sprite LoadSpriteSync(string assetBundleName)
        {
            LoggerHelper.Debug("LoadAssetSync  sp:" + assetBundleName);
            var assetName = FilePathHelper.GetFileName(assetBundleName);
            assetName = FilePathHelper.RemoveExName(assetName);
            var a = LoadAssetSync(assetBundleName, assetName, typeof(UnityEngine.Sprite));
            if (a != null)
            {
                return a as UnityEngine.Sprite;
            }
            return null;
        }

        /// <summary>
        /// Loads every asset of type tp, then queues the bundle for unload with
        /// isUnloadLoadedAssets false, so the returned objects stay valid after the bundle is
        /// released. Returns null while m_Manifest is null.
        /// </summary>
        public UnityEngine.Object[] LoadAllAssetSync(string assetBundleName, Type tp)
        {
            if (m_Manifest == null)
            {
                return null;
            }
            UnityEngine.AssetBundle ab = this.LoadAssetBundleSync(assetBundleName);
            if (ab != null)
            {
                var ret = ab.LoadAllAssets(tp);
                this.UnloadAssetBundle(assetBundleName);
                return ret;
            }
            LoggerHelper.Error("failed to load bundle:" + assetBundleName, true);
            return null;
        }

        /// <summary>
        /// Checks the weak cache first. Any pending async create for this bundle is finished and its
        /// bundle kept as loaded, so the sync load reuses it instead of racing it. Results are
        /// cached only when SubName is set and AppConfig.useInsideUI is false.
        /// </summary>
        public UnityEngine.Object LoadAssetSync(string assetBundleName, string assetName, Type type, Stopwatch td = null)
        {
            var ret = AssetsWeakMgr.Instance.getMainAssets(SubName, assetBundleName, assetName, type);
            if (null != ret) return ret;
            LoggerHelper.Debug("LoadAssetSync  ab:" + assetBundleName + "," + UnityEngine.Time.frameCount);
            // Without a manifest no dependency list exists, so nothing is loaded.
            if (m_Manifest == null)
            {
                return null;
            }
            RemoveFromWWWList(assetBundleName);
            var watch = Stopwatch.StartNew();
            UnityEngine.AssetBundle ab = this.LoadAssetBundleSync(assetBundleName);
            var t1 = watch.ElapsedMilliseconds;
            if (SubName != null && !AppConfig.useInsideUI)
            {
                if (ab != null)
                {
                    ret = ab.LoadAsset(assetName, type);
                    var t2 = watch.ElapsedMilliseconds;
                    // Loads taking over 100 ms are logged with the bundle time t1 and the total
                    // t2.
                    if (t2 > 100)
                        LoggerHelper.Debug("long load  :" + assetBundleName + "," + assetName + ",t1:" + t1 + ",t2:" + t2);
                    // The result is cached even when it is null.
                    AssetsWeakMgr.Instance.setMainAssets(SubName, assetBundleName, ret, assetName, type);
                    if (null == ret)
                    {
                        LoggerHelper.Error("load sprite failed:" + assetBundleName + ",sprite:" + assetName, true);
                    }
                    return ret;
                }
                return null;
            }
            else
            {
                // Without caching, the asset is read straight from the bundle on every call.
                if (ab != null)
                {
                    ret = ab.LoadAsset(assetName, type);
                    return ret;
                }
            }
            return null;
        }

        private void RemoveFromWWWList(string assetBundleName)
        {
            if (m_abCreateDict == null || !m_abCreateDict.ContainsKey(assetBundleName))
            {
                return;
            }
            var pendingRequest = m_abCreateDict[assetBundleName];
            m_abCreateDict.Remove(assetBundleName);
            // Reading assetBundle on an unfinished AssetBundleCreateRequest makes Unity finish
            // that load immediately. If the create failed, nothing is recorded and no error entry
            // is added.
            var pendingBundle = pendingRequest.assetBundle;
            if (pendingBundle != null)
            {
                m_LoadedAssetBundles[assetBundleName] = new LoadedAssetBundle(pendingBundle);
            }
        }

        /// <summary>
        /// Returns an id for RemoveOperationCallBack, or 0 when no operation is needed. A cached
        /// asset is delivered next frame through TimerManager2, so that callback never runs before
        /// this returns. The names "0", "null" and empty get a null callback synchronously.
        /// Otherwise the bundle load starts now or is deferred until the manifest or the first-load
        /// download is ready, and in all three cases the operation is registered.
        /// </summary>
        public double LoadAsset(string assetBundleName, string assetName, Type type, LoadAssetCallback callback, params object[] param)
        {
            var cacheObj = AssetsWeakMgr.Instance.getMainAssets(SubName, assetBundleName, assetName, type);
            if (cacheObj != null)
            {
                TimerManager2.CallNextFrame(() =>
                {
                    callback(cacheObj, param);
                });
                return 0;
            }
            if (assetName == "0" || assetName == "null" || assetName == string.Empty)
            {
                callback(null, param);
                return 0;
            }
            // Lowercasing happens after the cache lookup, so the cache is queried with the
            // caller's casing while loads and operations use the lowercase name.
            assetBundleName = assetBundleName.ToLower();
            AssetBundleLoadAssetOperation abOperation = null;
            if (m_Manifest == null)
            {
                AddPendingLoad(assetBundleName);
            }
            else if (CheckAssetInLocal(assetBundleName))
            {
                // Local bundles start loading now, together with their dependencies.
                this.LoadAssetBundle(assetBundleName, false);
            }
            else
            {
                // Bundles that are not local are registered with the first-load download and
                // loaded by OnWaitAssetLoaded when it reports them; the operation waits meanwhile.
                AddWaiToLoadBundles(assetBundleName);
            }
            return Add2OperationList(assetBundleName, assetName, type, callback, param);
        }

        /// <summary>
        /// Bundles not yet local that wait for a first-load completion event; each name appears
        /// once.
        /// </summary>
        List<string> waitToLoadBundles;

        void AddWaiToLoadBundles(string str)
        {
            if (waitToLoadBundles == null)
                waitToLoadBundles = new List<string>();
            var idx = waitToLoadBundles.IndexOf(str);
            if (idx >= 0) return;
            waitToLoadBundles.Add(str);
            AddWaitToLoadListen(str);
        }

        /// <summary>
        /// Only one listener exists at a time, since the previous one is removed before a new one
        /// is added. Groups other than ui and res register no listener and send no request, so
        /// their bundles remain in waitToLoadBundles.
        /// </summary>
        void AddWaitToLoadListen(string str)
        {
            RemoveWaitToLoadListen();
            if (SubName == "ui")
            {
                waitLoadAssetListenId = EventDispatcher.AddEventListener("res.first.ui.load.complete", OnWaitAssetLoaded);
                EventDispatcher.DispatchEvent("res.add.to.first.ui.load", str);
            }
            else if (SubName == "res")
            {
                waitLoadAssetListenId = EventDispatcher.AddEventListener("res.first.load.complete", OnWaitAssetLoaded);
                EventDispatcher.DispatchEvent("res.add.to.first.load", str);
            }
        }

        /// <summary>
        /// Does nothing when waitLoadAssetListenId is -1; otherwise it removes the listener for
        /// this group and resets the id.
        /// </summary>
        void RemoveWaitToLoadListen()
        {
            if (waitLoadAssetListenId >= 0)
            {
                if (SubName == "ui")
                    EventDispatcher.RemoveEventListener("res.first.ui.load.complete", waitLoadAssetListenId);
                else if (SubName == "res")
                    EventDispatcher.RemoveEventListener("res.first.load.complete", waitLoadAssetListenId);
                waitLoadAssetListenId = -1;
            }
        }

        /// <summary>
        /// args[0] is the name of the bundle whose first-load finished. A listed bundle is removed
        /// and loaded with its dependencies; unlisted names are ignored. The listener is dropped
        /// only once the list is empty, so it stays registered while other bundles still wait.
        /// </summary>
        void OnWaitAssetLoaded(params object[] args)
        {
            if (waitToLoadBundles == null || waitToLoadBundles.Count == 0) return;
            var str = args[0] as string;
            int idx = waitToLoadBundles.IndexOf(str);
            if (idx >= 0)
            {
                waitToLoadBundles.RemoveAt(idx);
                LoadAssetBundle(str);
            }
            if (waitToLoadBundles.Count == 0)
            {
                RemoveWaitToLoadListen();
            }
        }

        /// <summary>
        /// Starts the bundle load and appends a level operation to the list. Unlike LoadAsset, it
        /// neither checks local availability nor merges with an existing operation, and with a null
        /// manifest the dependency step only logs an error.
        /// </summary>
        public void LoadScene(string assetBundleName, string levelName, bool isAdditive, LoadSceneCallback callback, object[] param)
        {
            AssetBundleLoadLevelOperation abOperation = null;
            this.LoadAssetBundle(assetBundleName, false);
            abOperation = new AssetBundleLoadLevelOperation(assetBundleName, levelName, isAdditive, callback, param);
            abOperation.callback = callback;
            abOperation.loader = this;
            this.m_InProgressOperations.Add(abOperation);
        }


        /// <summary>
        /// Runs once per frame in three stages: finished downloads become memory creates, finished
        /// creates become loaded bundles, then operations are ticked. Because of this order, an
        /// operation can see a bundle completed earlier in the same call. Finally it starts the
        /// deferred unload coroutine if needed.
        /// </summary>
        public void Update()
        {
            stopWatch.Reset();
            this.currentTime = UnityEngine.Time.time;
            if (m_downFiles.Count > 0)
            {

                List<string> delKeys = null;
                // Keys are collected and removed after the loop, because changing a Dictionary
                // during foreach throws.
                foreach (var v in m_downFiles)
                {
                    if (v.Value.isDone)
                    {
                        // A finished request without a body is marked failed, which stops later
                        // retries for this name.
                        if (v.Value.downloadHandler.data == null)
                        {
                            m_DownloadingErrors.Add(v.Key, "LoadFromFileFail");
                        }
                        else
                        {
                            // The downloaded bytes pass through AssetLoader2.decodeRes and are
                            // created asynchronously; the next stage picks the result up once it
                            // is done.
                            AssetBundleCreateRequest request = AssetBundle.LoadFromMemoryAsync(AssetLoader2.decodeRes(v.Value.downloadHandler.data));
                            m_abCreateDict.Add(v.Key, request);
                        }
                        if (delKeys == null)
                        {
                            delKeys = new List<string>();
                        }
                        delKeys.Add(v.Key);
                    }
                }
                if (delKeys != null)
                {
                    for (int i = 0; i < delKeys.Count; i++)
                    {
                        var k = delKeys[i];
                        m_downFiles.Remove(k);
                    }
                }
            }

            if ((this.m_abCreateDict.Count != 0))
            {
                List<string> keys = null;

                foreach (var v in m_abCreateDict)
                {
                    var r = v.Value;
                    // Unfinished requests stay in m_abCreateDict for a later call.
                    if (r.isDone && r.progress >= 1)
                    {
                        if (r.assetBundle == null)
                        {
                            LoggerHelper.Warning(StringTools.AppendString(v.Key, "ab=null"), true);
                            // A null bundle is recorded as a failure, so LoadAssetBundleInternal
                            // will not retry it and GetLoadedAssetBundle reports the error.
                            m_DownloadingErrors.Add(v.Key, "LoadFromFileFail");
                            if (keys == null)
                                keys = new List<string>();
                            keys.Add(v.Key);
                            continue;
                        }

                        // If creating the wrapper throws, the key is not removed and the request
                        // is examined again next frame.
                        try
                        {
                            m_LoadedAssetBundles[v.Key] = new LoadedAssetBundle(r.assetBundle);
                            if (keys == null)
                                keys = new List<string>();
                            keys.Add(v.Key);
                        }
                        catch (System.Exception)
                        {
                        }
                    }
                    // Scanning stops once stopWatch shows more than maxLoadTicks; entries not
                    // reached wait for the next Update.
                    if (stopWatch.ElapsedTicks > maxLoadTicks)
                    {
                        break;
                    }
                }
                if (keys != null)
                {
                    for (int i = 0; i < keys.Count; i++)
                    {
                        var k = keys[i];
                        m_abCreateDict.Remove(k);
                    }
                }
            }


            int j = 0;
            // j advances only when the operation stays, because RemoveAt shifts the next operation
            // into index j.
            while (j < this.m_InProgressOperations.Count)
            {
                try
                {
                    if (!this.m_InProgressOperations[j].Update())
                    {
                        this.m_InProgressOperations.RemoveAt(j);
                    }
                    else
                    {
                        j++;
                    }
                }
                catch (System.Exception e)
                {
                    // A throwing operation is dropped and logged so one failure cannot stall the
                    // others.
                    var failedName = this.m_InProgressOperations[j].GetAssetBundleName();
                    this.m_InProgressOperations.RemoveAt(j);
                    LoggerHelper.Error("operation update" + failedName + " error:" + e, true);
                }
            }
            // A new coroutine starts only after the previous one has drained toDelAssetBundleList.
            // The coroutine fills that list before its first yield, inside StartCoroutine, so the
            // next Update sees it non-empty and does not start a second one.
            if (toDelAssetBundleList.Count == 0 && toDelAsset.Count != 0)
            {
                AssetLoader2.Instance.StartCoroutine(CheckUnloadAssetBundle());
            }
            if (toDelAsset.Count == 0)
            {
                // Urgent is cleared once nothing is queued, so later unloads go back to one per
                // frame.
                AssetsWeakMgr.Instance.Urgent = false;
            }
        }

        /// <summary>
        /// Unloads every bundle in toDelAsset, m_LoadedAssetBundles and preloadAssetBundles with
        /// Unload(false), so assets already loaded from them stay alive, then empties all three.
        /// </summary>
        void clearAllAssetBundle()
        {
            foreach (var v in toDelAsset)
            {
                if (null != v.Value.m_AssetBundle)
                    v.Value.m_AssetBundle.Unload(false);
            }
            toDelAsset.Clear();
            foreach (var v in m_LoadedAssetBundles)
            {
                if (null != v.Value.m_AssetBundle)
                    v.Value.m_AssetBundle.Unload(false);
            }
            m_LoadedAssetBundles.Clear();
            foreach (var v in preloadAssetBundles)
            {
                if (null != v.Value.m_AssetBundle)
                    v.Value.m_AssetBundle.Unload(false);
            }
            preloadAssetBundles.Clear();
        }

        /// <summary>
        /// Unloads the bundles queued in toDelAsset when it starts: one per frame, or all without
        /// yielding while AssetsWeakMgr.Instance.Urgent is true. Each bundle uses its own stored
        /// isUnloadLoadedAssets flag. Names revived before their turn are skipped because
        /// TryGetValue no longer finds them, and bundles queued later wait for the next coroutine.
        /// </summary>
        IEnumerator CheckUnloadAssetBundle()
        {

            if (toDelAsset.Count != 0)
            {
                foreach (var v in toDelAsset)
                {
                    toDelAssetBundleList.Add(v.Key);
                }
            }
            string bundleName = null;
            while (toDelAssetBundleList.Count > 0)
            {
                bundleName = toDelAssetBundleList[0];
                LoadedAssetBundle v;
                if (toDelAsset.TryGetValue(bundleName, out v))
                {
                    // Comparing as UnityEngine.Object uses Unity's overloaded equality, so an
                    // already destroyed bundle counts as null.
                    if ((UnityEngine.Object)v.m_AssetBundle != (UnityEngine.Object)null)
                        v.m_AssetBundle.Unload(v.isUnloadLoadedAssets);
                    toDelAsset.Remove(bundleName);
                }
                toDelAssetBundleList.RemoveAt(0);
                if (!AssetsWeakMgr.Instance.Urgent)
                {
                    yield return null;
                }
            }
        }

        /// <summary>
        /// Returns the manifest's full dependency list with each name remapped to its preferred
        /// variant, cached in m_Dependencies after the first call. A bundle with no dependencies
        /// returns null and is not cached, so the manifest is queried again on every call.
        /// m_Manifest must not be null.
        /// </summary>
        public string[] GetDepends(string assetBundleName)
        {
            string[] dependencies = null;
            if (!this.m_Dependencies.TryGetValue(assetBundleName, out dependencies))
            {
                dependencies = m_Manifest.GetAllDependencies(assetBundleName);
                if (dependencies.Length == 0)
                {

                    return null;
                }
                for (int i = 0; i < dependencies.Length; i++)
                {
                    dependencies[i] = RemapVariantName(dependencies[i]);
                }
                if (this.m_Dependencies.ContainsKey(assetBundleName))
                {
                    LoggerHelper.Error("contain key:" + assetBundleName, true);
                }
                else
                {
                    this.m_Dependencies.Add(assetBundleName, dependencies);
                }
            }
            return dependencies;
        }
      

        /// <summary>
        /// True only when the bundle and every dependency are local; it stops at the first missing
        /// one. For example, if the bundle is local but its second dependency is at REMOTE_RES, the
        /// result is false.
        /// </summary>
        public bool CheckAssetInLocal(string assetBundleName)
        {
            bool lAssetInLocal = GetIsInLocal(assetBundleName);
            if (!lAssetInLocal) return lAssetInLocal;
            string[] lDepends = GetDepends(assetBundleName);
            if (lDepends != null && lDepends.Length > 0)
            {
                for (int i = 0; i < lDepends.Length; i++)
                {
                    lAssetInLocal = GetIsInLocal(lDepends[i]);
                    if (!lAssetInLocal) break;
                }
            }
            return lAssetInLocal;
        }

        private Dictionary<string, bool> inLocalDict;

        /// <summary>
        /// Records positive answers only; a name already present is left as is.
        /// </summary>
        void Add2LocalDict(string assetBundleName)
        {
            if (inLocalDict == null)
                inLocalDict = new Dictionary<string, bool>();
            if (!inLocalDict.ContainsKey(assetBundleName))
                inLocalDict.Add(assetBundleName, true);
        }

        /// <summary>
        /// Empty names count as local. A positive answer is cached and never asked again.
        /// REMOTE_DATA, REMOTE_RES or NULL from VerMgr mean not local and are not cached, so the
        /// name is asked again next time and counts as local once VerMgr reports another position.
        /// </summary>
        private bool GetIsInLocal(string assetBundleName)
        {
            if (string.IsNullOrEmpty(assetBundleName))
            {
                return true;
            }
            if (inLocalDict != null && inLocalDict.ContainsKey(assetBundleName))
            {
                return true;
            }
            var r = VerMgr.Instance.GetResPos(SubName, assetBundleName);
            if (r == VerData.ResPos.REMOTE_DATA || r == VerData.ResPos.REMOTE_RES || r == VerData.ResPos.NULL)
            {
                return false;
            }
            Add2LocalDict(assetBundleName);
            return true;
        }

        /// <summary>
        /// One slot of asyncLoadList: whether it is taken, its request, and the Time.time at which
        /// that request began.
        /// </summary>
        private class AsyncLoading
        {
            public bool used;
            public AssetBundleRequest req;
            public float tm;
        }
    }
}
