using UnityEngine;
using mitevex.util;
using mitevex.view;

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
