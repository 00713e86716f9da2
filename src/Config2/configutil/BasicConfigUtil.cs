namespace Config2.configutil
{
    public static class BasicConfigUtil
    {
        /// <summary>
        /// The text value of the BasicConfig row named key.
        /// </summary>
        public static string getFuncDesc(string key)
        {
            return ConfigAsset2.Instance.GetById<BasicConfig>(key).val;
        }
    }
}
