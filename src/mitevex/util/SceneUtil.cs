namespace mitevex.util
{
    using UnityEngine;

    /// <summary>
    /// Objects that outlive scene loads hang under one root named "nodestroy".
    /// </summary>
    public class SceneUtil
    {
        private static GameObject noDestroyRoot;

        public static void AddToNoDestroy(GameObject go)
        {
            if (noDestroyRoot == null)
            {
                noDestroyRoot = new GameObject("nodestroy");
                Object.DontDestroyOnLoad(noDestroyRoot);
            }
            go.transform.SetParent(noDestroyRoot.transform, false);
        }

        /// <summary>
        /// Destroys everything added; the root itself stays.
        /// </summary>
        public static void ClearNoDestroy()
        {
            if (noDestroyRoot == null)
            {
                return;
            }
            Transform root = noDestroyRoot.transform;
            for (int i = root.childCount - 1; i >= 0; i--)
            {
                Object.Destroy(root.GetChild(i).gameObject);
            }
        }
    }
}
