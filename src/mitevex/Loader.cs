/*
 * Bootstraps and restarts the game. StartLoader registers the event handlers, records a platform
 * string, keeps the loader and main camera across scene loads, and runs StartGame, which builds a
 * persistent gameroot carrying ProjectRoot. The handlers then react to SDK readiness, memory
 * cleanup, character change, restart and repair restart. The restart paths tear down almost every
 * manager in Clean, re-register listeners, load the maindummy scene and run StartGame again.
 * Update gives EventDispatcher its per-frame tick.
 */
using UnityEngine;
using System.Collections.Generic;
using mitevex.util;
using mitevex.ui;
using mitevex.res;
using mitevex.view;
using Config2;
using sw.Platform;
using Tools;
using mitevex.ui.view;
using sw.net;
using Common;
using proto;
using mitevex.game;

namespace mitevex
{
    public class Loader : MonoBehaviour
    {
        private int mainCameraMask;
        public GameObject splash;
        public GameObject light;
        private float splashTm = 2f;
        private float splashStartTm;

        public GameObject basesplash;
        public float basesplashTm = 2f;
        private float basesplashStartTm;
        private int i = 1;

        public static bool openlight = false;

        private GameObject root;
        private ProjectRoot projectRoot;
        public static NetworkReachability internetReachability;
        private SystemInfoUtil sysinfo;
        private bool sdkInited;
        private int netStateCount;

        /// <summary>
        /// Listener ids start at -1 so RemoveEventListener skips any that were never registered.
        /// Each id is reset to -1 after removal, so a second call does nothing.
        /// </summary>
        private double initReadyListenId = -1;
        private double gameGCListenId = -1;
        private double restartListenId = -1;
        private double showSysInfoListenId = -1;
        private double changeCharacterListenId = -1;
        private double repairRestartListenId = -1;

        private object lockObj = new object();

        private void Start()
        {
            LoggerHelper.Debug("testload  loader start tm:" + Time.time);
            CreateBgCam();
            //将当前亮度设置进去
            AppConfig.initBrightness = LuaFramework.LuaUtil.GetScreenBrightness();
        }

        public static string GetAppVersionName()
        {
            return AndroidUtil.GetVersionName();
        }

        private void CreateBgCam()
        {
            // This camera renders no layers (cullingMask 0) at depth -10, so it only clears the
            // screen to black behind any camera of higher depth.
            Camera cam = gameObject.GetComponent<Camera>();
            if (cam == null)
            {
                cam = gameObject.AddComponent<Camera>();
            }
            cam.clearFlags = CameraClearFlags.SolidColor;
            cam.backgroundColor = Color.black;
            cam.cullingMask = 0;
            cam.depth = -10;
        }


        public void StartLoader()
        {
            LoggerHelper.Debug("testload  StartLoader tm:" + Time.time);
            AddEventListener();
            gameObject.AddComponent<ReceiveMessage>();
            if (Application.platform == RuntimePlatform.Android)
            {
                ChannelConstant.sourcePlatform = "andriod";
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.OSXPlayer)
            {
                ChannelConstant.sourcePlatform = "ios";
            }
            else
            {
                ChannelConstant.sourcePlatform = "other";
            }
            // A coroutine stops if its object is destroyed, so keeping this object alive lets
            // DoRestart and DoRepairRestart continue past their maindummy scene load.
            DontDestroyOnLoad(this.gameObject);
            DontDestroyOnLoad(GameObject.FindGameObjectWithTag("MainCamera"));
            StartGame();
        }

        void AddEventListener()
        {
            initReadyListenId = EventDispatcher.AddEventListener("sdk.init.ready", onSdkInitReady);
            gameGCListenId = EventDispatcher.AddEventListener("game_gc", trygc);
            restartListenId = EventDispatcher.AddEventListener("restart.game", onRestart);
            showSysInfoListenId = EventDispatcher.AddEventListener("SYSTEM_INFO", onShowSysinfo);
            changeCharacterListenId = EventDispatcher.AddEventListener("server.change.character", OnChangeCharacter);
            repairRestartListenId = EventDispatcher.AddEventListener("REPAIR_RESTART_GAME", OnRepairRestart);
        }

        void RemoveEventListener()
        {
            if (initReadyListenId >= 0)
            {
                EventDispatcher.RemoveEventListener("sdk.init.ready", initReadyListenId);
                initReadyListenId = -1;
            }

            if (gameGCListenId >= 0)
            {
                EventDispatcher.RemoveEventListener("game_gc", gameGCListenId);
                gameGCListenId = -1;
            }

            if (restartListenId >= 0)
            {
                EventDispatcher.RemoveEventListener("restart.game", restartListenId);
                restartListenId = -1;
            }

            if (showSysInfoListenId >= 0)
            {
                EventDispatcher.RemoveEventListener("SYSTEM_INFO", showSysInfoListenId);
                showSysInfoListenId = -1;
            }

            if (changeCharacterListenId >= 0)
            {
                EventDispatcher.RemoveEventListener("server.change.character", changeCharacterListenId);
                changeCharacterListenId = -1;
            }

            if (repairRestartListenId >= 0)
            {
                EventDispatcher.RemoveEventListener("REPAIR_RESTART_GAME", repairRestartListenId);
                repairRestartListenId = -1;
            }
        }

        void trygc(params object[] arg)
        {
            StartClearScene();
        }

        //清理场景
        public void StartClearScene()
        {
            StartCoroutine(SwitchSceneCkear());
        }

        private System.Collections.IEnumerator SwitchSceneCkear()
        {
            // Running this as a coroutine makes the GC wait until UnloadUnusedAssets has finished.
            yield return Resources.UnloadUnusedAssets();
            Tools.MemoryMgr.GC();
        }

        void onShowSysinfo(params object[] arg)
        {
            // SystemInfoUtil is added only once; later SYSTEM_INFO events find it already present
            // and do nothing.
            if (sysinfo == null)
            {
                sysinfo = gameObject.AddComponent<SystemInfoUtil>();
            }
        }

        void OnChangeCharacter(params object[] arg)
        {
            ResetData();
        }

        /// <summary>
        /// CreateSingleton reads each Instance property and discards the result, so only the reads
        /// themselves matter after DisposeSingleton.
        /// </summary>
        void ResetData()
        {
            DisposeSingleton();
            CreateSingleton();
        }

        void playCG()
        {
            // Plays loading.mp4 full screen on black; any input cancels it.
            Handheld.PlayFullScreenMovie("loading.mp4", Color.black, FullScreenMovieControlMode.CancelOnInput);
        }

        void onSdkInitReady(params object[] arg)
        {
            // After a true value is stored, every later event is ignored. A missing argument
            // counts as true, while a false one is stored but lets a later event try again.
            if (sdkInited)
            {
                return;
            }
            bool arg0 = true;
            if (arg != null && arg.Length > 0)
            {
                arg0 = (bool)arg[0];
            }
            sdkInited = arg0;
            AppConfig.SDKInit = arg0;
            // projectRoot is null before StartGame runs; in that case only AppConfig.SDKInit keeps
            // the value.
            if (projectRoot != null)
            {
                projectRoot.SetSDKInit(arg0);
            }
        }

        System.Collections.IEnumerator WaitSlash()
        {
            // Waits only for the rest of the splash time: with splashTm 2 and 0.5s already gone,
            // the wait is 1.5s.
            yield return new WaitForSeconds(splashTm - (Time.time - splashStartTm));

            GameObject.Destroy(splash);
            playCG();
            StartGame();
        }

        System.Collections.IEnumerator WaitBaseSplash()
        {
            yield return new WaitForSeconds(basesplashTm - (Time.time - basesplashStartTm));
            GameObject.Destroy(basesplash);
            StartGame();
        }

        void Clean()
        {
            // The order matters: server.dispose, ConfigAsset.Close and DESTROY_ALL_NODE are
            // dispatched before this loader's listeners are removed and before
            // EventDispatcher.Dispose, so their handlers still run.
            CommonUtil.ClearData();
            SilentDownloadMgr.Dispose();
            VerMgr.Dispose();
            EventDispatcher.DispatchEvent("server.dispose");
            EventDispatcher.DispatchEvent("ConfigAsset.Close");
            GameNodeLoader.Dispose();
            AssetLoader2.Dispose();
            ConfigAsset2.Dispose();
            SceneObjectPool.Dispose();
            RemoteAssetMgr.DisposeClass();
            RemoveEventListener();
            SceneUtil.ClearNoDestroy();
            TimeCtrl.DisposeClass();
            UGUICSUtil.ClearCommonRoot();
            EventDispatcher.DispatchEvent("DESTROY_ALL_NODE");
            TimerManager.Reset();
            TimerManager2.Reset();
            if (Camera.main != null)
                Camera.main.backgroundColor = Color.black;
            DBManager.Dispose();
            Resources.UnloadUnusedAssets();

            if (LuaFramework.LuaManager.Instance != null)
            {
                LuaFramework.LuaManager.Instance.Close();
            }
            EventDispatcher.Dispose();
            UILayer.Dispose();
            mitevex.game.UIController.Dispose();
            mitevex.game.DataRepository.Dispose();
            ServerHandler.DisposeClass();
            LoginHandler.DisposeClass();
            MapController.Dispose();
            ResUpdateMgr.DisposeClass();
            AssetsWeakMgr.DisposeClass();
            BaseHome.Dispose();
            GameQualityCtrl.Dispose();
            DisposeSingleton();
        }

        void CleanByEndGame()
        {
            // Lighter teardown used from OnDestroy: it releases pooled objects, configuration,
            // version, database and download state without the full Clean.
            SceneObjectPool.DisposeByEnd();
            EventDispatcher.DispatchEvent("ConfigAsset.Close");
            VerMgr.Dispose();
            DBManager.Dispose();
            SilentDownloadMgr.Dispose();
        }

        void DisposeSingleton()
        {
            SkillController.Dispose();
            GameScene.DisposeClass();
            PlayerController.Dispose();
            BossController.Dispose();
            MonsterController.Dispose();
            mitevex.game.WalkHelper.DisposeClass();
            mitevex.game.ai.AttackHelper.DisposeClass();
            mitevex.scene.story.StoryController.DisposeClass();
            AudioManager.DisposeClass();
        }

        void CreateSingleton()
        {
            SkillController skctrl = SkillController.Instance;
            GameScene gs = GameScene.Instance;
            PlayerController player = PlayerController.Instance;
            BossController boss = BossController.Instance;
            MonsterController monster = MonsterController.Instance;
            mitevex.game.ai.AttackHelper ah = mitevex.game.ai.AttackHelper.Instance;
            mitevex.scene.story.StoryController sc = mitevex.scene.story.StoryController.Instance;
            AudioManager audio = AudioManager.Instance;
        }

        void onRestart(params object[] arg)
        {
            StartCoroutine(DoRestart());
        }

        void OnRepairRestart(params object[] args)
        {
            // args[0] must be a bool. True wipes local data and quits the app; false runs a full
            // in-place restart.
            bool deleted = (bool)args[0];
            if (deleted)
            {
                VerMgr.Dispose();
                DBManager.Dispose();
                VerMgr.Dispose();
                EventDispatcher.DispatchEvent("ConfigAsset.Close");
                ReInitAllData();
                Application.Quit();
            }
            else
            {
                StartCoroutine(DoRepairRestart());
            }
        }

        void ShowMemo()
        {
        }

        System.Collections.IEnumerator DoRestart()
        {
            // AddEventListener has to come after Clean, because Clean removes this loader's
            // listeners and disposes EventDispatcher. The scene load is awaited before
            // firstContext is cleared and StartGame rebuilds gameroot.
            Clean();
            AddEventListener();
            yield return UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("maindummy");
            strange.extensions.context.impl.Context.firstContext = null;
            Tools.MemoryMgr.GC();
            // Restores the screen brightness captured in Start.
            LuaFramework.LuaUtil.SetScreenBrightness(AppConfig.initBrightness);
            StartGame();
        }

        System.Collections.IEnumerator DoRepairRestart()
        {
            // Unlike DoRestart, this also wipes persisted data and resets every config before
            // reloading, and it does not restore brightness.
            Clean();
            VerMgr.Dispose();
            ReInitAllData();
            //重置所有config
            InitConfig.Instance.ResetAllConfig();
            AddEventListener();
            yield return UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("maindummy");
            strange.extensions.context.impl.Context.firstContext = null;
            Tools.MemoryMgr.GC();
            StartGame();
        }

        private void ReInitAllData()
        {
            // Deletes every file directly under the persistent path. Among subfolders it deletes
            // only one named config or with a name of at most one character, so config and a are
            // removed while a folder named data stays.
            string preDir = FileUtilNew.GetPersisitPath();
            if (FileManager.IsDirectoryExists(preDir))
            {
                List<string> files = FileManager.GetSubFiles(preDir);
                if (files != null && files.Count > 0)
                {
                    for (int i = 0; i < files.Count; i++)
                    {
                        FileManager.DelFile(files[i]);
                    }
                }
                List<string> dirs = FileManager.GetSubFolders(preDir);
                if (dirs != null && dirs.Count > 0)
                {
                    string dirName = string.Empty;
                    for (int i = 0; i < dirs.Count; i++)
                    {
                        dirName = FilePathHelper.GetFileName(dirs[i]);
                        if (dirName.Length > 1 && dirName != "config")
                        {
                            continue;
                        }
                        FileManager.DelFolder(dirs[i]);
                    }
                }
            }
        }

        void StartGame()
        {
            LoggerHelper.Debug("Loader StartGame:" + Time.time);
            // Each call makes a new gameroot registered through SceneUtil.AddToNoDestroy. The
            // restart paths run Clean, which calls SceneUtil.ClearNoDestroy, before reaching here
            // again.
            root = new GameObject("gameroot");
            SceneUtil.AddToNoDestroy(root);
            projectRoot = root.AddComponent<ProjectRoot>();
            BaseHome.Instance.InitEvent();
            GalleryUtil.GetInstance();
            LoggerHelper.Debug("Loader StartGame Complete:" + Time.time);
        }



        void Update()
        {
            EventDispatcher.OnUpdate();
        }

        void CheckPlayMovie()
        {
            // The setup key makes the movie play only on the first run, since it is saved right
            // after playing.
            if (PlayerPrefs.HasKey("setup"))
            {
                return;
            }
            MoviePlayer.Play("mov01.mp4");
            PlayerPrefs.SetInt("setup", 1);
        }

        void OnDestroy()
        {
            // When Lua is running, its memory use is logged before the timing records are written
            // and CleanByEndGame runs.
            if (LuaFramework.LuaManager.Instance != null)
            {
                LuaFramework.LuaManager.Instance.Require("pdb/pdb");
                LuaInterface.LuaFunction func = LuaFramework.LuaManager.Instance.GetFunction("pdb.meminfo");
                if (func != null)
                {
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    // The pdb value is divided by 1024 twice to give MB, while GetMem is divided
                    // once, so it is treated as kilobytes.
                    sb.AppendFormat("pdb:{0:.#}MB\t", func.Invoke<int>() / 1024f / 1024f);
                    sb.AppendFormat("lua:{0:.#}MB\t", LuaFramework.LuaManager.Instance.GetMem() / 1024f);
                    LoggerHelper.Debug("======>>>>>end <<<<<<====" + sb.ToString());
                }
                func = null;
            }
            ProtoTimeCtrl.Instance.WriteRecord();
            EventUsedTime.EventTimeCtrl.Instance.WriteRecord();
            CleanByEndGame();
        }

        void EndGame()
        {
            VerMgr.Dispose();
            DBManager.Dispose();
            AssetLoader2.Dispose();
            ConfigAsset2.Dispose();
        }
    }
}
