namespace mitevex.util
{
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;

    /// <summary>
    /// Checksums (lower-case hex md5) and local resource paths.
    /// </summary>
    public class CommonUtil
    {
        private static string key;

        public static string Md5Sum(string str)
        {
            return Md5Sum(Encoding.UTF8.GetBytes(str));
        }

        public static string Md5Sum(byte[] bytes)
        {
            return Hex(MD5.HashData(bytes), 16);
        }

        public static string Md5File(string path)
        {
            using (FileStream fs = File.OpenRead(path))
            {
                return Hex(MD5.HashData(fs), 16);
            }
        }

        /// <summary>
        /// The first 16 bytes of the buffer, a raw md5, as hex text.
        /// </summary>
        public static string Md5Hex2Str(byte[] bytes)
        {
            return Hex(bytes, 16);
        }

        /// <summary>
        /// Where a downloaded resource is kept under the persistent path.
        /// </summary>
        public static string GetLocalEncryptPath(VerData vd)
        {
            return vd.GetFileName();
        }

        public static void SetKey(string k)
        {
            key = k;
        }

        public static void ClearData()
        {
            key = null;
        }

        private static string Hex(byte[] bytes, int len)
        {
            StringBuilder sb = new StringBuilder(len * 2);
            for (int i = 0; i < len; i++)
            {
                sb.Append(bytes[i].ToString("x2"));
            }
            return sb.ToString();
        }
    }
}
