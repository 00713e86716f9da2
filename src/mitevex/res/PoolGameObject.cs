using UnityEngine;
using UnityEngine.Events;

namespace mitevex.res
{
    public struct GameObjectAndTime
    {
        public GameObject go;
        public float pushTime;
    }

    /// <summary>
    /// Marks an instance made by GameObjectPool; Dispose hands it back to its pool.
    /// </summary>
    public class PoolGameObject : MonoBehaviour
    {
        public UnityAction<PoolGameObject, bool> disposeHandler;

        public void Dispose()
        {
            if (disposeHandler != null)
            {
                disposeHandler(this, false);
            }
        }
    }
}
