using Config2;

namespace mitevex.util
{
    public static class ConfigTools
    {
        /// <summary>
        /// ItemConfig.modelId holds one body model per career (1..4), comma separated; "" when there is none.
        /// </summary>
        public static string getBodyId(int itemId, int career)
        {
            ItemConfig item = ConfigAsset2.Instance.GetById<ItemConfig>(itemId);
            if (item == null || string.IsNullOrEmpty(item.modelId))
                return string.Empty;
            string[] ids = item.modelId.Split(',');
            return career >= 1 && career <= ids.Length ? ids[career - 1] : string.Empty;
        }

        /// <summary>
        /// The appearance (WingHuanhuaConfig) when one is set, otherwise the transform row of the level.
        /// </summary>
        public static string GetWingModid(int wingId, int level, int appearType)
        {
            if (appearType > 0)
            {
                WingHuanhuaConfig huanhua = ConfigAsset2.Instance.GetById<WingHuanhuaConfig>(appearType);
                if (huanhua != null)
                    return huanhua.modelId;
            }
            WingTransformConfig transform = ConfigAsset2.Instance.GetById<WingTransformConfig>(level);
            return transform == null ? string.Empty : transform.modelId;
        }
    }
}
