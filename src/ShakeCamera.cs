using UnityEngine;

/// <summary>
/// Camera shake of the role selection scene (set up in the scene, driven there).
/// </summary>
public class ShakeCamera : MonoBehaviour
{
}
