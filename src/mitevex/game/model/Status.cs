/*
 * Small model holders: NpcStatus and PlayerStatus keep only ids, and four classes have no members
 * at all.
 */
using Config2;
using ProtoCmd;

namespace mitevex.game.model
{
	public class NpcStatus
	{
		public uint id;
		public uint tempId;
	}

	public class PlayerStatus
	{
		public uint id;
	}

	public class MainPlayerSkill
	{
		public uint id;
		public SkillConfig cfg;
	}

	public class ItemInfo
	{
		public t_Object obj;
		public ItemConfig cfg;
	}

	public class TitleInfo
	{
	}

	public class SystemSetting
	{
	}

	public class DupInfo
	{
	}

	public class DeathInfo
	{
	}
}
