/*
 * Integer codes for NPC configs: TYPE (boss 1, NPC 2), KIND, function ids, and RANK from 0 to 2.
 */
using UnityEngine;

namespace Config2.configParam
{
	public class NpcConfigParam
	{
		public const int TYPE_NPC = 2;
		public const int TYPE_BOSS = 1;
		
		public const int KIND_ANIM	 				= 0;	//怪物和npc,玩家用这个.
		public const int KIND_RESOURCE				= 1; 	//资源类;
		public const int KIND_PET	 				= 2;	//宠物;
		public const int KIND_CART	 				= 3;	//怪物和npc,玩家用这个.
		/// <summary>
		/// KIND values skip 4, and 0 is a real kind, not an unset marker.
		/// </summary>
		public const int KIND_NOATTACK				= 5;	//隐藏的NPC,不能点中,
		
		
		//npc functype
		public const int FUNC_WARP		=	7; //传送员
		public const int FUNC_CATCH		=	11; //抓宝宝
		public const int FUNC_CATCH_ITEM		=	12; //抓取道具
		public const int FUNC_COLLECT		=	13; //采集npc

		//	星级 BOSS精英小怪也叫BOSS
		public const int RANK_NORMAL = 0;
		public const int RANK_ELITE = 1;
		public const int RANK_BOSS = 2;
	}
}
