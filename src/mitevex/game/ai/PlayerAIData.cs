using LuaInterface;
using UnityEngine;

namespace mitevex.game.ai
{
	/// <summary>
	/// One order for the main player's AI: what to reach or attack and what to call when done.
	/// </summary>
	public class PlayerAIData
	{
		public int tp;
		public int initIndex;
		public int stopDistance;
		public int targetType;
		public int targetDataId;
		public int targetMapId;
		public int targetX;
		public int targetY;
		public uint targetId;
		public bool fromUser;
		public bool isClickGround;
		public Vector2 logicPt;
		public Vector2 realPt;
		public Vector2 targetPt;
		public object data;
		public Callback callback_end;
		public LuaFunction callback_end_lua;

		public PlayerAIData()
		{
		}

		public PlayerAIData(int tp)
		{
			this.tp = tp;
		}
	}
}
