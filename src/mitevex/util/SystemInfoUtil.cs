namespace mitevex.util
{
    using UnityEngine;

    /// <summary>
    /// Added on "SYSTEM_INFO": logs the device's memory and processor count once.
    /// </summary>
    public class SystemInfoUtil : MonoBehaviour
    {
        void Start()
        {
            LoggerHelper.Debug("system info memory:" + SystemInfo.systemMemorySize + "MB,processors:" + System.Environment.ProcessorCount);
        }
    }
}
