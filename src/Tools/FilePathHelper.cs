namespace Tools
{
    using System.IO;
    using UnityEngine;

    public class FilePathHelper
    {
        /// <summary>
        /// The last part of a path with its extension: "a/b/c.txt" gives "c.txt", "a/b" gives "b".
        /// </summary>
        public static string GetFileName(string path)
        {
            return Path.GetFileName(path.TrimEnd('/', '\\'));
        }

        /// <summary>
        /// The name without its extension: "c.unity3d" gives "c".
        /// </summary>
        public static string RemoveExName(string name)
        {
            int idx = name.LastIndexOf('.');
            return idx < 0 ? name : name.Substring(0, idx);
        }

        /// <summary>
        /// The folder holding the app's data folder.
        /// </summary>
        public static string GetProjectPath()
        {
            return Path.GetDirectoryName(Application.dataPath.TrimEnd('/', '\\'));
        }
    }
}
