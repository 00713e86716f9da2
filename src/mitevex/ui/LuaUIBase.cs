using UnityEngine;

namespace mitevex.ui
{
    /// <summary>
    /// Panel of a script-driven dialog (LuaUICtrl.win).
    /// </summary>
    public class LuaUIBase : UIBase
    {
        public LuaUIBase(string name, GameObject panel) : base(name, panel)
        {
        }
    }
}
