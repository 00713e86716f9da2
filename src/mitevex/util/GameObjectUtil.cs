namespace mitevex.util
{
    using System;
    using System.Text;
    using UnityEngine;
    using Object = UnityEngine.Object;

    /// <summary>
    /// GameObject helpers: instantiation, layers, positions and paths.
    /// </summary>
    public static class GameObjectUtil
    {
        public static GameObject Instantiate(Object original)
        {
            return Object.Instantiate(original) as GameObject;
        }

        public static GameObject Instantiate(Object original, Transform parent, bool instantiateInWorldSpace)
        {
            return Object.Instantiate(original, parent, instantiateInWorldSpace) as GameObject;
        }

        public static GameObject Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            return Object.Instantiate(original, position, rotation) as GameObject;
        }

        public static GameObject Instantiate(Object original, Vector3 position, Quaternion rotation, Transform parent)
        {
            return Object.Instantiate(original, position, rotation, parent) as GameObject;
        }

        public static void AddToNoDestroy(GameObject go)
        {
            SceneUtil.AddToNoDestroy(go);
        }

        /// <summary>
        /// Sets the layer on the object and all its children.
        /// </summary>
        public static void ChangeLayers(GameObject go, int layer)
        {
            LayerUtil.SetLayer(go, layer);
        }

        public static void ChangeObjLayer(Transform tr, int layer)
        {
            LayerUtil.SetLayer(tr.gameObject, layer);
        }

        /// <summary>
        /// As ChangeLayers, but objects already on layer exceptLayer keep it; their children are
        /// still changed.
        /// </summary>
        public static void ChangeLayersExcept(GameObject go, int layer, int exceptLayer)
        {
            if (go.layer != exceptLayer)
            {
                go.layer = layer;
            }
            Transform t = go.transform;
            for (int i = 0; i < t.childCount; i++)
            {
                ChangeLayersExcept(t.GetChild(i).gameObject, layer, exceptLayer);
            }
        }

        /// <summary>
        /// Puts every canvas under the object at this sorting order.
        /// </summary>
        public static void ChangeCanvasLayers(GameObject go, int sortingLayer)
        {
            Canvas[] canvases = go.GetComponentsInChildren<Canvas>(true);
            for (int i = 0; i < canvases.Length; i++)
            {
                canvases[i].sortingOrder = sortingLayer;
            }
        }

        public static void DisposeGameObject(GameObject go)
        {
            if (go != null)
            {
                Object.Destroy(go);
            }
        }

        /// <summary>
        /// The component of this type on the object, added if there is none.
        /// </summary>
        public static Component GetOrAddComponent(Type type, GameObject go, bool clearToNull)
        {
            Component c = go.GetComponent(type);
            if (c == null)
            {
                c = go.AddComponent(type);
            }
            return c;
        }

        public static void SetLocalPos(GameObject go, Vector3 pos)
        {
            go.transform.localPosition = pos;
        }

        public static void SetWorldPos(GameObject go, Vector3 pos)
        {
            go.transform.position = pos;
        }

        /// <summary>
        /// "root/child/name" from the scene root down to the object.
        /// </summary>
        public static string GetObjectPath(GameObject go)
        {
            StringBuilder sb = new StringBuilder(go.name);
            Transform t = go.transform.parent;
            while (t != null)
            {
                sb.Insert(0, t.name + "/");
                t = t.parent;
            }
            return sb.ToString();
        }
    }
}
