using Config2;
using ProtoCmd;
using UnityEngine;
using mitevex.util;

namespace mitevex.game.model
{
	/// <summary>
	/// A monster, NPC, pet or user-backed boss on the map. x and y are server coordinates; pt is the
	/// ground point (world x, z) and gridPt the logic cell of their halves.
	/// </summary>
	public class BossStatus
	{
		public uint id;
		public uint hp;
		public uint maxhp;
		public uint x;
		public uint y;
		public int dir;
		public int status;
		public Vector2 pt;
		public IntPoint gridPt;
		public t_MapPetData petData;
		public NpcConfig cfg;
		public t_MapNpcDataPos data;
		public t_MapUserData userData;
		public string displayName;
		public byte[] state = new byte[11];

		public BossStatus(t_MapNpcDataPos item, NpcConfig cfg)
		{
			status = (int)BOSS_RUNTIMESTATUS.ALIVE;
			updateData(item, cfg);
		}

		public BossStatus(t_MapUserDataPos item, NpcConfig cfg)
		{
			status = (int)BOSS_RUNTIMESTATUS.ALIVE;
			this.cfg = cfg;
			updateByUserData(item);
		}

		public void updateData(t_MapNpcDataPos item, NpcConfig cfg)
		{
			data = item;
			this.cfg = cfg;
			id = item.parentfield.parentfield.dwMapNpcTempID;
			hp = item.parentfield.parentfield.hp;
			maxhp = item.parentfield.parentfield.maxhp;
			setPos(item.x, item.y);
		}

		public void updateByUserData(t_MapUserDataPos item)
		{
			userData = item.parentfield;
			id = userData.parentfield.dwUserTempID;
			hp = (uint)userData.parentfield.hp;
			setPos(item.x, item.y);
		}

		public void setState(int bit, bool on)
		{
			CommandUtil.setUState(bit, state, on);
		}

		void setPos(uint x, uint y)
		{
			this.x = x;
			this.y = y;
			Vector2 pixel = new Vector2(x / 2, y / 2);
			Vector3 real = PathUtil.pixel2Real(pixel);
			pt = new Vector2(real.x, real.z);
			gridPt = PathUtil.pixel2Logic(pixel);
		}
	}
}
