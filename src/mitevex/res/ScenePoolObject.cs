/*
 * Ties a pooled object to its pool key and parked state, and can dispose itself after a delay that
 * Update checks every frame.
 */
using UnityEngine;

namespace mitevex.res
{
    /// <summary>
    /// Carried by every SceneObjectPool instance; Dispose hands the object back to the pool.
    /// </summary>
    public class ScenePoolObject : MonoBehaviour
    {
        public bool isEffect;
        public bool isMainUser;
        public bool noCount;
        public bool isDisposed;
        public uint owner;
        public int useType;
        internal string poolKey;
        /// <summary>
        /// -1 means no delayed dispose is scheduled.
        /// </summary>
        private float disposeTime = -1;

        public void WaitForDispose(float seconds)
        {
            disposeTime = Time.time + seconds;
        }

        void Update()
        {
            if (disposeTime >= 0 && Time.time >= disposeTime)
            {
                // Cleared before Dispose so the deadline fires only once.
                disposeTime = -1;
                Dispose();
            }
        }

        internal void ClearState()
        {
            // useType and poolKey are left as they are.
            isEffect = false;
            isMainUser = false;
            noCount = false;
            owner = 0;
            disposeTime = -1;
        }

        public void Dispose()
        {
            SceneObjectPool.Instance.Despawn(gameObject);
        }

        public void DisposeNoDestroy()
        {
            SceneObjectPool.Instance.DespawnNoDestroy(gameObject);
        }
    }
}
