using UnityEngine;

/// <summary>
/// Centres a scroll list on one child; OnCenterHandler gets the child and its index.
/// </summary>
public class CenterOnChild : MonoBehaviour
{
    public delegate void OnCenterHandler(GameObject centerChild, int index);
}
