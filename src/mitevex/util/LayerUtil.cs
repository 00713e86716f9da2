namespace mitevex.util
{
    using UnityEngine;
    using mitevex.scene.util;

    public class LayerUtil
    {
        /// <summary>
        /// Ray mask of the ground.
        /// </summary>
        public static LayerMask Terrain
        {
            get { return LayerConst.MASK_GROUND; }
        }

        /// <summary>
        /// Sets the layer on the object and all its children.
        /// </summary>
        public static void SetLayer(GameObject go, int layer)
        {
            go.layer = layer;
            Transform t = go.transform;
            for (int i = 0; i < t.childCount; i++)
            {
                SetLayer(t.GetChild(i).gameObject, layer);
            }
        }
    }
}
