/*
 * A ScriptableObject asset that stores one integer array in datas.
 */
using UnityEngine;

public class DataStorer : ScriptableObject
{
    public int[] datas;
}
