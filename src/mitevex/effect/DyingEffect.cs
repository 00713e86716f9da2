/*
 * Blits each frame through a material built from dyingShader while dying is below 1. Once dying
 * reaches 1, it uses the base class's material instead, with the same ramp texture and offset.
 */
using UnityEngine;


namespace mitevex.effect
{
	/// 快死效果
	public class DyingEffect : ImageEffectBase
	{
		public Texture textureRamp;	// 渐变贴图
		public float rampOffset;	// 最终颜色偏移值
		public Shader dyingShader;	// 快死效果渐变渲染

		private Material _dyingMat;

		public float dying = 0;     // 渐变百分比

		/// <summary>
		/// The material is built on first use and reused afterwards. HideAndDontSave keeps it out
		/// of the hierarchy and stops it from being saved.
		/// </summary>
		protected Material dyingMat {
			get{
				if (_dyingMat == null){
					_dyingMat = new Material(dyingShader);
					_dyingMat.hideFlags = HideFlags.HideAndDontSave;
				}
				
				return _dyingMat;
			}
		}

		void OnRenderImage (RenderTexture source, RenderTexture destination)
		{
			if (dying < 1) {
				dyingMat.SetTexture ("_RampTex", textureRamp);
				dyingMat.SetFloat ("_RampOffset", rampOffset);

				Graphics.Blit (source, destination, dyingMat);
			} else {
				material.SetTexture ("_RampTex", textureRamp);
				material.SetFloat ("_RampOffset", rampOffset);

				Graphics.Blit (source, destination, material);
			}
		}
	}
}
