namespace Tools
{
    using System.Collections.Generic;
    using System.IO;
    using System.Text;

    /// <summary>
    /// File access. Text is UTF-8; writing creates missing folders.
    /// </summary>
    public class FileManager
    {
        private static UTF8Encoding utf8 = new UTF8Encoding(false);

        public static bool IsFileExists(string path)
        {
            return File.Exists(path);
        }

        public static bool IsDirectoryExists(string path)
        {
            return Directory.Exists(path);
        }

        /// <summary>
        /// The whole file as text, or "" when it does not exist.
        /// </summary>
        public static string ReadFileText(string path)
        {
            if (!File.Exists(path))
            {
                return string.Empty;
            }
            return File.ReadAllText(path, utf8);
        }

        /// <summary>
        /// Reads what SaveFile wrote with the same flag; both values use UTF-8.
        /// </summary>
        public static string ReadFileText(string path, bool isUtf8)
        {
            return ReadFileText(path);
        }

        public static void SaveFile(string path, string content)
        {
            CreateFolderFor(path);
            File.WriteAllText(path, content, utf8);
        }

        public static void SaveFile(string path, string content, bool isUtf8)
        {
            SaveFile(path, content);
        }

        public static void SaveBytes(string path, byte[] bytes)
        {
            CreateFolderFor(path);
            File.WriteAllBytes(path, bytes);
        }

        public static void DelFile(string path)
        {
            if (File.Exists(path))
            {
                File.Delete(path);
            }
        }

        public static void DelFolder(string path)
        {
            if (Directory.Exists(path))
            {
                Directory.Delete(path, true);
            }
        }

        /// <summary>
        /// Full paths of the files directly in the folder.
        /// </summary>
        public static List<string> GetSubFiles(string path)
        {
            return new List<string>(Directory.GetFiles(path));
        }

        /// <summary>
        /// Full paths of the folders directly in the folder.
        /// </summary>
        public static List<string> GetSubFolders(string path)
        {
            return new List<string>(Directory.GetDirectories(path));
        }

        public static long GetFileSize(string path)
        {
            return new FileInfo(path).Length;
        }

        private static void CreateFolderFor(string path)
        {
            string dir = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(dir))
            {
                Directory.CreateDirectory(dir);
            }
        }
    }
}
