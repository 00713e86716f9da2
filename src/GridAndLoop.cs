using UnityEngine;

/// <summary>
/// Grid of a looping list (UILoop.loop); OnInitializeItem gets the item, its slot and its data index.
/// </summary>
public class GridAndLoop : MonoBehaviour
{
    public delegate void OnInitializeItem(GameObject go, int wrapIndex, int realIndex);
}
