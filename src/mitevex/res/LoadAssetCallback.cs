namespace mitevex.res
{
    /// <summary>
    /// Result of an asynchronous asset load: the asset, or null when it could not be loaded.
    /// </summary>
    public delegate void LoadAssetCallback(UnityEngine.Object obj, object[] param);

    public delegate void LoadSceneCallback(bool success, object[] param);
}
