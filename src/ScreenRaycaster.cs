using UnityEngine;

/// <summary>
/// Layers the gestures pick against (Finger.SetRaycastLayer).
/// </summary>
public class ScreenRaycaster
{
    public LayerMask RaycastLayerMask;
}
