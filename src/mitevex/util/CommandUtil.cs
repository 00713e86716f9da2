namespace mitevex.util
{
	/// <summary>
	/// State bit sets of the map data (bit n = byte n / 8, bit n % 8) and the target, NPC and side
	/// codes the commands carry.
	/// </summary>
	public class CommandUtil
	{
		// = ProtoCmd.enumMapDataType
		public enum TARGE_TYPE
		{
			TARGE_TYPE_NPC = 0,
			TARGE_TYPE_CHARACTER = 1,
			TARGE_TYPE_PET = 4,
		}

		// NpcConfig.kind
		public enum NPC_TYPE
		{
			NPCTYPE_COLLECT = 1,
			NPCTYPE_PET = 2,
		}

		// t_NpcData.sideId of monsters and neutral NPCs; countries and camps use other values.
		public enum BATTLE
		{
			BATTLE_SIDE_MONSTER = 0,
			BATTLE_SIDE_NPC = 1000,
		}

		public static bool checkUState(int bit, byte[] state)
		{
			if (state == null || bit < 0 || bit / 8 >= state.Length)
			{
				return false;
			}
			return (state[bit / 8] & (1 << (bit % 8))) != 0;
		}

		public static void setUState(int bit, byte[] state, bool on)
		{
			if (state == null || bit < 0 || bit / 8 >= state.Length)
			{
				return;
			}
			if (on)
			{
				state[bit / 8] |= (byte)(1 << (bit % 8));
			}
			else
			{
				state[bit / 8] &= (byte)~(1 << (bit % 8));
			}
		}
	}
}
