using UnityEngine;

namespace Config2.configParam
{
	public class FightingCapacityConfigParam
	{
		//----玩家属性---
		public const int PLAYER_LEVEL 			= 101;	//玩家等级
		
		//---装备类----
		public const int EQUIP_LEVEL			= 201;	//装备等级
		public const int EQUIP_QUALITY			= 202;  //装备品质
		public const int EQUIP_ENHANCE			= 203;	//强化
		public const int EQUIP_WASH				= 204;	//洗练
		public const int EQUIP_GEM				= 205;	//镶嵌宝石
		public const int EQUIP_GRADE			= 206;	//装备阶级
	}
}
