namespace ProtoCmd
{
	/// <summary>
	/// What every message exposes to the connection: command, sub-command and timestamp of its header.
	/// </summary>
	public interface BaseCmd
	{
		uint cmdVal { get; set; }
		uint paramVal { get; set; }
		uint timestampVal { get; set; }
	}
}
