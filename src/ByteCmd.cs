/*
 * Holds a command value, a parameter, a timestamp and a raw byte payload, which Lua code reads and
 * writes as LuaByteBuffer objects.
 */
using LuaInterface;
using ProtoCmd;

public class ByteCmd : BaseCmd
{
	/// <summary>
	/// Initialized from the static default when each instance is built, so changing
	/// ByteCmdTimestamp affects only commands created later.
	/// </summary>
	private uint _timestamp = ByteCmdTimestamp;
    public static uint ByteCmdTimestamp = 0xffffffff;

    public uint cmdVal
	{
		get;
		set;
	}

    public uint paramVal
    {
        get;
        set;
    }

    public uint timestampVal
    {
        get
        {
            return _timestamp;
        }
        set
        {
            _timestamp = value;
        }
    }

    public byte[] data;

    public LuaByteBuffer ReadBuffer()
    {
        return new LuaByteBuffer(data);
    }
    public void WriteBuffer(LuaByteBuffer strBuffer)
    {
        data = strBuffer.buffer;
    }
}
