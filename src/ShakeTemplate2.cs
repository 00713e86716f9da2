/*
 * Asset holding four shake curves, each paired with an isUsed flag.
 */
using UnityEngine;

/// <summary>
/// 震动模板
/// </summary>
[CreateAssetMenu(menuName="创建震动模板")]
public class ShakeTemplate2 : ScriptableObject 
{
    public AnimationCurve[] curve = new AnimationCurve[4];
    public bool[] isUsed = new bool[4];
}
