using LuaInterface;

namespace Config2
{
    /// <summary>
    /// One config row, filled from its script table by ConfigAsset2.
    /// </summary>
    public interface IConfigObj
    {
        void SetData(LuaTable tb);
    }
}

namespace Client.Common.Commcfg
{
}
