using Config2;

namespace mitevex.game
{
	/// <summary>
	/// The current map: its setting bits (0x10000 = union server), its config row and the main
	/// player's entry cell.
	/// </summary>
	public class MapInfo
	{
		public uint setting;
		public MapConfig cfg;
		public uint roleX;
		public uint roleY;
	}
}
