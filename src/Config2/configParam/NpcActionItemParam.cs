using UnityEngine;

namespace Config2.configParam
{
	//NPC头顶栏
	public class NpcActionItemParam
	{
		/// <summary>
		/// Action codes shown in the NPC's overhead menu.
		/// </summary>
		public const int SHOP               = 1; //店铺
		public const int DUP                = 2; //副本
		public const int STORE              = 3; //仓库
		public const int SUPERMARKET_FAMILY = 4; //超级市场
		public const int SUPERMARKET_DUP    = 5; //副本内的超级市场
		public const int FABAO_MAINSOUL_SKILL    = 6; //法宝刻灵
		public const int ACTIVITY			= 7;	//活动按钮
		public const int NPC_POP_WIN		= 8;	//npc弹出窗口
		public const int NPC_DIVORCE		= 9;	//离婚NPC
	}
}
