/*
 * Waits for its bundle, then starts an asynchronous scene load. It calls the callback exactly
 * once: true when the scene finished loading, false on a bundle error or when no load could be
 * started. Update returns false once it has reported.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

namespace mitevex.res.level
{
    /// <summary>
    /// Loads a scene once its bundle is loaded, then reports through the callback.
    /// </summary>
    internal class AssetBundleLoadLevelOperation : AssetBundleLoadOperation
    {
        public LoadSceneCallback callback;
        private string levelName;
        private bool isAdditive;
        private object[] param;
        /// <summary>
        /// Stays null until the bundle is loaded; after that Update only polls it.
        /// </summary>
        private AsyncOperation request;

        public AssetBundleLoadLevelOperation(string assetBundleName, string levelName, bool isAdditive, LoadSceneCallback callback, object[] param)
        {
            this.assetBundleName = assetBundleName;
            this.levelName = levelName;
            this.isAdditive = isAdditive;
            this.callback = callback;
            this.param = param;
        }

        public override bool Update()
        {
            if (request == null)
            {
                string error;
                LoadedAssetBundle ab = loader.GetLoadedAssetBundle(assetBundleName, out error);
                if (!string.IsNullOrEmpty(error))
                {
                    callback(false, param);
                    return false;
                }
                // A bundle not yet loaded keeps the operation alive for the next Update.
                if (ab == null)
                {
                    return true;
                }
                // Additive keeps the scenes already loaded; Single replaces them.
                request = SceneManager.LoadSceneAsync(levelName, isAdditive ? LoadSceneMode.Additive : LoadSceneMode.Single);
                if (request == null)
                {
                    callback(false, param);
                    return false;
                }
            }
            if (!request.isDone)
            {
                return true;
            }
            callback(true, param);
            return false;
        }
    }
}
