using System.Collections.Generic;
using UnityEngine;

namespace SimpleFramework
{
    /// <summary>
    /// A group of bindings added flat to the owning LuaBehaviour's table.
    /// </summary>
    public class LuaSubItem : MonoBehaviour
    {
        public List<BindItem> bindObjs = new List<BindItem>();
    }
}
