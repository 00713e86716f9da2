using UnityEngine;

/// <summary>
/// Second version of CenterOnChild with its own OnCenterHandler type.
/// </summary>
public class NewCenterOnChild : MonoBehaviour
{
    public delegate void OnCenterHandler(GameObject centerChild, int index);
}
