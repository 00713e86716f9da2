using UnityEngine;
using UnityEngine.UI;
using mitevex.util;
using mitevex.view;
using mitevex.res;
using mitevex.game;
using mitevex.game.ai;
using mitevex.scene.story;
using Config2;
using LuaFramework;

namespace mitevex
{
    /// <summary>
    /// Root of one game run, added to "gameroot" by Loader.StartGame: builds the context, the command
    /// runner and the frame monitor, pumps the timers, then runs the update check and hands over to
    /// Lua, the config service, the game singletons and login.
    /// </summary>
    public class ProjectRoot : MonoBehaviour
    {
        private MyContext context;
        private bool sdkInit;
        private VoiceMgr voice;

        void Awake()
        {
            context = new MyContext(this, true);
            gameObject.AddComponent<CmdRunner>();
            gameObject.AddComponent<FPSMonitor>();
            // Without the SDK nothing ever reports "sdk.init.ready", so that case counts as ready.
            sdkInit = AppConfig.SDKInit || !AppConfig.useSDK;
        }

        void Start()
        {
            LoggerHelper.Debug("ProjectRoot start tm:" + Time.time);
            ResUpdateUI ui = CreateUpdateUI(transform);
            ui.OnReady = OnResReady;
            ui.StartCheck();
        }

        /// <summary>The update screen under parent: progress bar, three texts, the tip box and the repair button with its popup.</summary>
        public static ResUpdateUI CreateUpdateUI(Transform parent)
        {
            GameObject panel = new GameObject("ResUpdateUI");
            panel.transform.SetParent(parent);
            ResUpdateUI ui = panel.AddComponent<ResUpdateUI>();
            ui.progressBar = AddChild<Slider>(panel, "progressBar");
            ui.updateTipsText = AddChild<Text>(panel, "updateTipsText");
            ui.tipsText = AddChild<Text>(panel, "tipsText");
            ui.progressNumText = AddChild<Text>(panel, "progressNumText");
            ui.tipsBox = AddChild<ResUpdateTipsUI>(panel, "tipsBox");
            ui.tipsBox.contentText = AddChild<Text>(ui.tipsBox.gameObject, "contentText");
            ui.RepairAppBtn = AddChild<Button>(panel, "RepairAppBtn");
            ui.RepairAppAlertUI = AddChild<RepairAppAlertUI>(panel, "RepairAppAlertUI");
            ui.RepairAppAlertUI.OK_btn = AddChild<Button>(ui.RepairAppAlertUI.gameObject, "OK_btn");
            ui.RepairAppAlertUI.Cancel_btn = AddChild<Button>(ui.RepairAppAlertUI.gameObject, "Cancel_btn");
            ui.RepairAppAlertUI.contentTxt = AddChild<Text>(ui.RepairAppAlertUI.gameObject, "contentTxt");
            return ui;
        }

        private static T AddChild<T>(GameObject parent, string name) where T : Component
        {
            GameObject go = new GameObject(name);
            go.transform.SetParent(parent.transform);
            return go.AddComponent<T>();
        }

        /// <summary>Resources are current: bring up Lua, the config service, the singletons and login.</summary>
        private void OnResReady()
        {
            AssetLoader2 loader = AssetLoader2.Instance;
            SilentDownloadMgr.Instance.Init();
            SilentDownloadMgr.Instance.Start();
            LuaManager.Create(gameObject);
            ConfigAsset2.Instance.Init();
            // The singletons Loader.CreateSingleton builds: reading each Instance creates it.
            SkillController skctrl = SkillController.Instance;
            GameScene gs = GameScene.Instance;
            PlayerController player = PlayerController.Instance;
            BossController boss = BossController.Instance;
            MonsterController monster = MonsterController.Instance;
            AttackHelper ah = AttackHelper.Instance;
            StoryController sc = StoryController.Instance;
            AudioManager audio = AudioManager.Instance;
            voice = VoiceMgr.Instance;
            voice.InitSdk();
            EventDispatcher.AddEventListener("scene.all.ready.first", OnAllReadyFirst);
            UIController ui = UIController.Instance;
            gameObject.AddComponent<LoginRunner>();
        }

        /// <summary>The main player's data is there once the first map is ready: log in to the voice service.</summary>
        private void OnAllReadyFirst(params object[] arg)
        {
            voice.DoLogin();
        }

        void OnDestroy()
        {
            if (voice != null)
            {
                voice.Dispose();
            }
        }

        void Update()
        {
            TimerManager.Tick();
            TimerManager2.Tick();
            TimeCtrl.Tick();
        }

        public void SetSDKInit(bool b)
        {
            sdkInit = b;
        }
    }
}
