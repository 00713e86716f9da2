/*
 * Reads 32-bit little-endian unsigned values from a caller's byte array at a cursor that starts at
 * zero, advances by four per read and can be moved by position.
 */
namespace mitevex.util
{
    /// <summary>
    /// Little-endian reader over a buffer it does not copy.
    /// </summary>
    public class ByteArray
    {
        private byte[] buffer;
        private int pos;

        public ByteArray(byte[] buffer)
        {
            this.buffer = buffer;
        }

        public byte[] getBuffer()
        {
            return buffer;
        }

        public int position
        {
            set { pos = value; }
        }

        public uint readUnsignedInt()
        {
            // Lowest byte first: bytes 01 02 00 00 give 0x0201 = 513.
            uint v = (uint)(buffer[pos] | buffer[pos + 1] << 8 | buffer[pos + 2] << 16 | buffer[pos + 3] << 24);
            pos += 4;
            return v;
        }
    }
}
