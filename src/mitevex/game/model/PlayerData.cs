using ProtoCmd;

namespace mitevex.game.model
{
	/// <summary>
	/// A player as the server describes it: map data for everyone, main-user data for the own player.
	/// </summary>
	public class PlayerData
	{
		public t_MapUserData mapData;
		public t_MainUserData userData;
		public bool isLianfu;
		public bool isPackageFull;
		public uint origPackSize;
		public uint hp;
		public uint maxHp;
		public uint mp;
		public uint maxMp;
		// A move that arrived before the player's view existed; the view creator plays it.
		public MoveData tempMoveData;
	}
}
