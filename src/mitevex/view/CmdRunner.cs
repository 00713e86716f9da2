/*
 * Calls Common.ServerHandler.Instance.dispatchCmd once per frame while this component is enabled,
 * on Unity's main thread.
 */
using UnityEngine;

namespace mitevex.view
{
    public class CmdRunner : MonoBehaviour
    {
        void Update()
        {
            Common.ServerHandler.Instance.dispatchCmd();
        }
    }
}
