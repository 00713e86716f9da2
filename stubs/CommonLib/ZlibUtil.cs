// Stand-in for the CommonLib zlib library: zlib streams (RFC 1950) through System.IO.Compression.
using System;
using System.IO;
using System.IO.Compression;

namespace CommonLib.zlib
{
    public class ZlibUtil
    {
        public static byte[] Decompress(byte[] src)
        {
            using (MemoryStream dst = new MemoryStream())
            {
                int total;
                return DecompressToStream(src, dst, out total) ? dst.ToArray() : null;
            }
        }

        public static bool DecompressToStream(byte[] src, Stream dst, out int total)
        {
            total = 0;
            try
            {
                long start = dst.Position;
                using (ZLibStream z = new ZLibStream(new MemoryStream(src), CompressionMode.Decompress))
                {
                    z.CopyTo(dst);
                }
                total = (int)(dst.Position - start);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        // xorKey is not used.
        public static bool Decompress(string srcPath, string dstPath, string xorKey = null)
        {
            return DecompressThread(srcPath, dstPath, new byte[65536]);
        }

        public static bool DecompressThread(string srcPath, string dstPath, byte[] buffer)
        {
            try
            {
                using (ZLibStream z = new ZLibStream(File.OpenRead(srcPath), CompressionMode.Decompress))
                using (FileStream dst = new FileStream(dstPath, FileMode.Create))
                {
                    int n;
                    while ((n = z.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        dst.Write(buffer, 0, n);
                    }
                }
                return true;
            }
            catch (InvalidDataException)
            {
                return false;
            }
        }
    }
}
