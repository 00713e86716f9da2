/*
 * Copies a Light's settings into global shader vectors once, at Start or from the "Fresh" context
 * menu, so later changes to the light are not pushed until refreshed.
 */
using UnityEngine;

/// <summary>
/// 全局光照
/// </summary>
public class SceneLight : MonoBehaviour
{
    //Light类的实例  
    public Light lit;

    void Start ()
    {
        if(lit==null)
        {
            lit = gameObject.GetComponent<Light>();  
        }
        UpdateLight();
	}

	void Update ()
    {
        

    }

    [ContextMenu("Fresh")]
    void UpdateLight()
    {
        //设置光强和颜色  
        if (lit)
        {
            // The colour is premultiplied by intensity, including alpha: (1, 0.5, 0, 1) at
            // intensity 2 becomes (2, 1, 0, 2).
            Vector4 lightColor = new Vector4(lit.color.r, lit.color.g, lit.color.b, lit.color.a);
            lightColor *= lit.intensity;
            Shader.SetGlobalVector("_SceneLightColor", lightColor);

            // Forward is negated so the vector points toward the light; w = 0 marks it as a
            // direction.
            Vector3 lightDir = -lit.transform.forward;
            Shader.SetGlobalVector("_SceneLightDir", new Vector4(lightDir.x, lightDir.y, lightDir.z, 0));
        }   
    }
}
