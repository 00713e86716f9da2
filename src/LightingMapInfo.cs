/*
 * Stores a lightmap index and scale-offset, and on Start applies both to this object's Renderer.
 */
using UnityEngine;

public class LightingMapInfo : MonoBehaviour {

    public int LightmapingIndex;
    public Vector4 LightmapingOffset;

    // Use this for initialization
    void Start()
    {
        GetComponent<Renderer>().lightmapIndex = LightmapingIndex;
        GetComponent<Renderer>().lightmapScaleOffset = LightmapingOffset;
    }
}
