// Stand-in for the Standard Assets image effects: the base of the full-screen effects and the camera effects CameraCtrl holds.
using UnityEngine;

public class ImageEffectBase : MonoBehaviour
{
	public Shader shader;
	private Material m_Material;

	protected virtual void Start()
	{
	}

	protected Material material
	{
		get
		{
			if (m_Material == null)
			{
				m_Material = new Material(shader);
				m_Material.hideFlags = HideFlags.HideAndDontSave;
			}
			return m_Material;
		}
	}

	protected virtual void OnDisable()
	{
		if (m_Material)
		{
			DestroyImmediate(m_Material);
		}
	}
}

public class Bloom : MonoBehaviour
{
}

public class ColorCorrectionCurves : MonoBehaviour
{
}

public class DepthOfFieldScatter : MonoBehaviour
{
}

public class ImageEffect_RadialBlur : MonoBehaviour
{
}
