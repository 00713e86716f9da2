// Stand-in for the ZipMgr library: unpacks a zip archive with System.IO.Compression.
using System.IO.Compression;

namespace ZipMgr
{
    public class ZipHelper
    {
        public static void UnZipFile(string zipFile, string targetDir)
        {
            ZipFile.ExtractToDirectory(zipFile, targetDir, true);
        }
    }
}
