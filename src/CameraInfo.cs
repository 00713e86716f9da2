/*
 * Holds one Camera set in the Inspector; `new` hides the inherited camera member.
 */
using UnityEngine;

public class CameraInfo : MonoBehaviour {
    public new Camera camera;
}
