using System.Collections.Generic;
using Config2;

namespace mitevex.res
{
    /// <summary>
    /// Picks the model to show while a model's bundle is not yet downloaded.
    /// </summary>
    public class DefaultModelMgr
    {
        private static Dictionary<int, string> defaultIds = new Dictionary<int, string>();

        public DefaultModelMgr()
        {
        }

        public static void Init()
        {
            defaultIds.Clear();
        }

        /// <summary>
        /// The id itself when its bundle is local; otherwise the default model of the type
        /// (DefaultModelConfig row), or "" for effects.
        /// </summary>
        public static string GetRealModelName(string id, int type = 1)
        {
            if (type == (int)ModelType.fx)
            {
                return AssetLoader2.Instance.CheckAssetInLocal("fx/" + id.ToLower() + ".unity3d") ? id : string.Empty;
            }
            if (AssetLoader2.Instance.CheckAssetInLocal("model/" + id.ToLower() + ".unity3d"))
            {
                return id;
            }
            string defaultId;
            if (!defaultIds.TryGetValue(type, out defaultId))
            {
                DefaultModelConfig cfg = ConfigAsset2.Instance.GetById<DefaultModelConfig>(type);
                if (cfg != null)
                {
                    defaultId = cfg.path;
                    defaultIds[type] = defaultId;
                }
            }
            return string.IsNullOrEmpty(defaultId) ? id : defaultId;
        }
    }
}
