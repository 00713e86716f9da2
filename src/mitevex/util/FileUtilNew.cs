namespace mitevex.util
{
    using UnityEngine;

    /// <summary>
    /// Folders of the app. Downloaded and extracted files all live in the persistent folder.
    /// </summary>
    public class FileUtilNew
    {
        public static string GetPersisitPath()
        {
            return Application.persistentDataPath;
        }

        public static string GetLocalPath()
        {
            return Application.persistentDataPath;
        }

        public static string GetStreamingPath()
        {
            return Application.streamingAssetsPath;
        }

        public static string GetAppDownloadPath()
        {
            return GetLocalPath();
        }

        /// <summary>
        /// A file path as a URL that WWW can load.
        /// </summary>
        public static string GetFilePath(string path)
        {
            return "file://" + path;
        }
    }
}
