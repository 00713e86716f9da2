/*
 * In Awake, before any Start runs, sets the global shadow colour and direction for shaders. The
 * direction is the light's forward vector, not negated as SceneLight's is.
 */
using UnityEngine;

/// <summary>
/// 全局阴影配置
/// </summary>
public class ShadowConfig : MonoBehaviour
{
    //Light类的实例  
    public Light lit;

    public Color _ShadowColor;


    void Awake()
    {
        UpdateLight();
    }

    void Update()
    {


    }

    [ContextMenu("Fresh")]
    void UpdateLight()
    {
        //设置阴影颜色和方向  
        if (lit)
        {
            Shader.SetGlobalVector("_ShadowColor", _ShadowColor);

            Vector3 lightDir = lit.transform.forward;
            Shader.SetGlobalVector("_ShadowDir", new Vector4(lightDir.x, lightDir.y, lightDir.z, 0));
        }
    }
}
