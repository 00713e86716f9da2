/*
 * Records and restores the lightmap assignment of each child MeshRenderer through a
 * LightingMapInfo component on that renderer. SaveLightmap copies each renderer's live index and
 * scale-offset into its component and also records the scene's current lightmaps mode.
 * LoadLightmap writes the stored values back onto every renderer that has a component.
 */
using System;
using UnityEngine;

public class PrefabLightmapData : MonoBehaviour
{
    [Serializable]
    public struct RendererInfo
    {
        public Renderer renderer;

        public int lightmapIndex;

        public Vector4 lightmapOffsetScale;
    }

    public LightmapsMode lightmapsMode = LightmapsMode.NonDirectional;

    void Awake()
    {
        
    }

    void InitLightTexs()
    {


    }

    public void SaveLightmap()
    {
        MeshRenderer[] meshRenderers = GetComponentsInChildren<MeshRenderer>();

        foreach (var meshRenderer in meshRenderers)
        {
            // Index -1 means the renderer is not lightmapped, so no component is added for it; a
            // component that is already present is still refreshed below and stores -1.
            if (meshRenderer.lightmapIndex != -1 && meshRenderer.gameObject.GetComponent<LightingMapInfo>() == null)
            {
                meshRenderer.gameObject.AddComponent<LightingMapInfo>();
            }

            if (meshRenderer.GetComponent<LightingMapInfo>() != null)
            {
                meshRenderer.GetComponent<LightingMapInfo>().LightmapingIndex = meshRenderer.lightmapIndex;
                meshRenderer.GetComponent<LightingMapInfo>().LightmapingOffset = meshRenderer.lightmapScaleOffset;
            }
        }

        lightmapsMode = LightmapSettings.lightmapsMode;
    }

    public void LoadLightmap()
    {
        Debug.LogError("11");
        InitLightTexs();

        MeshRenderer[] meshRenderers = GetComponentsInChildren<MeshRenderer>();

        foreach (var meshRenderer in meshRenderers)
        {
            if (meshRenderer.GetComponent<LightingMapInfo>() != null)
            {
                meshRenderer.lightmapIndex = meshRenderer.GetComponent<LightingMapInfo>().LightmapingIndex;
                meshRenderer.lightmapScaleOffset = meshRenderer.GetComponent<LightingMapInfo>().LightmapingOffset;
            }
        }

    }
}
