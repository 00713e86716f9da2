/*
 * Full-screen effect that runs every rendered frame through the base class's material, after
 * setting the ramp texture and offset given here.
 */
using UnityEngine;


[ExecuteInEditMode]
[AddComponentMenu ("Image Effects/Color Adjustments/Grayscale")]
/// 灰度效果
public class GrayscaleEffect : ImageEffectBase
{
	public Texture  textureRamp;    // 渐变贴图
	public float    rampOffset; // 最终颜色偏移值

	void OnRenderImage (RenderTexture source, RenderTexture destination)
	{
		material.SetTexture ("_RampTex", textureRamp);
		material.SetFloat ("_RampOffset", rampOffset);
    
		Graphics.Blit (source, destination, material);
	}
}
