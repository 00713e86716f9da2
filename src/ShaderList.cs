/*
 * Looks up a shader by exact name in an inspector-filled list, returning null when nothing
 * matches.
 */
using System.Collections.Generic;
using UnityEngine;

public class ShaderList : MonoBehaviour
{
    public List<Shader> shaderList;


    public Shader GetShader(string _shaderName)
    {
        return shaderList.Find(
            delegate (Shader p)
            {
                return p.name == _shaderName;
            }
        );
    }
}
