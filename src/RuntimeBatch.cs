/*
 * Combines this object's child meshes for static batching once, at Start.
 */
using UnityEngine;

public class RuntimeBatch : MonoBehaviour
{
    void Start()
    {
        StaticBatchingUtility.Combine(gameObject);
    }
}
