using System;

namespace SimpleFramework
{
    /// <summary>
    /// One named binding of a LuaBehaviour: an object, or an array of objects under the name.
    /// </summary>
    [Serializable]
    public class BindItem
    {
        public string name;
        public UnityEngine.Object obj;
        public UnityEngine.Object[] objArr;
    }
}
