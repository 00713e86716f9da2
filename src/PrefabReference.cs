/*
 * Unity component that accepts an object through a set-only property and exposes no getter.
 */
using UnityEngine;
using System;

public class PrefabReference : MonoBehaviour
{

    private UnityEngine.Object _prefab;

    public UnityEngine.Object prefab
    {
        set { _prefab = value; }
    }
}
