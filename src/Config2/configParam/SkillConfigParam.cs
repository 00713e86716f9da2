using UnityEngine;

namespace Config2.configParam
{
	public class SkillConfigParam
	{
		/// <summary>
		/// Effect type codes run contiguously from 1 to 8.
		/// </summary>
		public const int TYPE_DAMAGE = 1;
		public const int TYPE_RECOVER 	= 2;
		public const int TYPE_BUFFER 	= 3;
		public const int TYPE_DEBUFFER 	= 4;
		public const int TYPE_SUMMON 	= 5;
		public const int TYPE_RELIVE 	= 6;
		public const int TYPE_COLLECT 	= 7;
		public const int TYPE_LIFE 		= 8;
		
		//----技能作用类型(c/c++).---
		public const int MONEY_TYPE_NONE = 0;	//无 
		public const int MONEY_TYPE_COIN = 1;   // 游戏币
		public const int MONEY_TYPE_TICKED= 2;	// 点券
		public const int MONEY_TYPE_GOLD = 3;	// 元宝
		public const int MONEY_TYPE_SHENGWANG1 = 4; //仙盟声望
		public const int MONEY_TYPE_SHENGWANG2 = 5; //战场声望
		
		//----使用类型(C/C++)----
		public const int USEOBJ_TYPE_NONE = 0;		//NONE
		public const int USEOBJ_TYPE_ITEM = 1;		//道具
		public const int USEOBJ_TYPE_MP = 2;		//魂
		public const int USEOBJ_TYPE_HP = 3;		//体力
		public const int USEOBJ_TYPE_FP = 4;		//怒气
		public const int USEOBJ_TYPE_SP = 5;		//念力
		public const int USEOBJ_TYPE_BISHA = 6;		//辟杀
		
		//---技能挂机类型----
		public const int GUAJI_NO = 0; //不能（）直接挂
		public const int GUAJI_SELECT = 1;  //选择技能;
		public const int GUAJI_HELP	= 2;	//辅助技能;
		
		//---技能范围---
		public const int CENTER_SELF = 2; //自己
		public const int CENTER_OBJ = 1; //目标
		//---技能释放---
		public const int MOVETYPE_NO = 0;
		public const int MOVETYPE_NO_BARRIAR = 1;  //找到适合的位置闪现
		public const int MOVETYPE_BARRIAR = 2;     //接近目标释放技能
		//---技能作用---
		public const int USETYPE_INITIATIVE = 1; //施法技能
		public const int USETYPE_PASSIVE = 2;  //被动技能 
		
		//---技能类型---
		public const int CAT_PLAYER     = 1; //被动技能
		public const int CAT_PET        = 2; //宝宝技能
		public const int CAT_MONSTER    = 3; //怪物技能
		public const int CAT_FABAO      = 4; //法宝技能
		public const uint CAT_HORSE		= 5;	//坐骑技能
		public const uint CAT_FAMILY	= 6;
		public const uint CAT_BASIC		= 7;	//基础技能
		public const int CAT_WING		= 8;
		public const int CAT_HUNYU		= 9;
		public const int CAT_DUP_SKILL	= 10; //副本技能
		
		/// <summary>
		/// These duplicate USETYPE_INITIATIVE and USETYPE_PASSIVE with the same values but as uint.
		/// </summary>
		public const uint USETYPE_ZHU	= 1; //主动
		public const uint USETYPE_BEI	= 2; //被动
		
		//----施法目标类型;---
		public const uint ENEMYTYPE_SELF		= 1;		//自己
		public const uint ENEMYTYPE_FRIEND		= 2;		//队友
		public const uint ENEMYTYPE_ENEMY		= 4;		//敌人
		
		//----施法区域类型...----/
		public const int RANGE_TYPE_NONE		= 0;
		/// <summary>
		/// The comment labels do not match the names: CIRCLE is labelled sector and CONE is
		/// labelled circle. Go by the numeric value that the skill data uses.
		/// </summary>
		public const int RANGE_TYPE_LINE		= 1;		//矩形
		public const int RANGE_TYPE_CIRCLE		= 2;		//扇形;
		public const int RANGE_TYPE_CONE		= 3;		//圆形
		
		//----目标类型----
		public const uint TARGET_CART       	= 1<<0; //双骑怪物
		public const uint TARGET_PET        	= 1<<1; //宠物
		public const uint TARGET_PLAYER     	= 1<<2; //玩家
		public const uint TARGET_NORMAL_ANIM 	= 1<<3; //小怪
		public const uint TARGET_SUMMON     	= 1<<4; //召唤怪物
		public const uint TARGET_ELITE_ANIM 	= 1<<5; //精英怪
		public const uint TARGET_BOSS       	= 1<<6; //boss
		
		//----移动类型----
		public const int MOVE_NO                = 0; //不移动
        public const int MOVE_NOCHECK           = 1; //直接移动
        public const int MOVE_CHECK             = 2; //检查移动
	}
}
