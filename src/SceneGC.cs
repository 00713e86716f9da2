/*
 * Frees memory when its scene starts: it clears the object pools and weakly held assets and runs
 * Unity, .NET and Lua collection. One second later it asks for the queued level to load.
 */
using UnityEngine;
using mitevex.res;
using mitevex.util;
using LuaFramework;

public class SceneGC : MonoBehaviour {
    public static double startTime = 0;

    // Use this for initialization
    void Start()
    {
        LoggerHelper.Debug("SceneGC");
        mitevex.res.SceneObjectPool.Instance.ClearPool();
        SceneObjectPool.Instance.ClearUIModel();
        Resources.UnloadUnusedAssets();
        AssetsWeakMgr.Instance.clearAllMainResAssetByHandle();
        AssetsWeakMgr.Instance.checkGC(true);
        System.GC.Collect();
        LuaManager.Instance.LuaGC();

        Invoke("CheckLoadLevel", 1f);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    void CheckLoadLevel()
    {
        // The pending level name is cleared after the dispatch, so a later run finds it empty and
        // requests nothing. startTime records when the load was requested.
        string level2Load = mitevex.game.DataRepository.Instance.level2Load;
        if (!string.IsNullOrEmpty(level2Load))
        {
            bool onlyLevel = mitevex.game.DataRepository.Instance.levelLoadOnly;
            startTime = mitevex.util.TimeCtrl.Instance.GetNowTimeMs();
            LoggerHelper.Debug("gc end:" + startTime);
            EventDispatcher.DispatchEventMainThread("require.load.scene", level2Load, onlyLevel);
            mitevex.game.DataRepository.Instance.level2Load = string.Empty;
        }
    }
}
