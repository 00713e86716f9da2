/*
 * Integer keys that select a color entry for each kind of on-screen text: names, titles, floating
 * combat numbers, popups and waypoint labels. The class holds only these ids, not the colors
 * themselves.
 */
using UnityEngine;

namespace Config2.configParam
{
	public class ColorTableConfigParam
	{
		public const int NPC_TITLE 				= 1; 	//	名字称号前缀 
		public const int NPC_TALK 				= 2; 	//	怪物的冒泡;
		public const int SELF_NAME 				= 3; 	//	玩家自己的名字;
		public const int NPC_NAME 				= 4; 	//	NPC的名字;
		public const int PET_NAME 				= 5; 	//	宠物的名字;
		public const int PLAYER_FAMILY_NAME 	= 6;	//	仙盟名字;
		public const int PLAYER_ZONE_NAME 		= 7;	//	服务器名字;
		public const int PLAYER_DIE_PROTECT 	= 8;	//	保护死亡倒计时文字色值;
		public const int PLAYER_NAME 			= 9;	//	玩家名字;
		public const int UNION_NAME 			= 10;	//	仙盟名字;

		/// <summary>
		/// Nine name keys, three per rank. The plain key is 12 + 3 × rank, so rank 1 gives 15. The
		/// _UP key is one below it and the _DOWN key one above.
		/// </summary>
		public const int BOSS_NAME_RANK0_UP 	= 11;	//	小怪等级上;
		public const int BOSS_NAME_RANK0 		= 12;	//	小怪等级;
		public const int BOSS_NAME_RANK0_DOWN	= 13;	//	小怪等级下;
		public const int BOSS_NAME_RANK1_UP 	= 14;	//	精英等级上;
		public const int BOSS_NAME_RANK1 		= 15;	//	精英等级;
		public const int BOSS_NAME_RANK1_DOWN	= 16;	//	精英等级下;
		public const int BOSS_NAME_RANK2_UP 	= 17;	//	BOSS等级上;
		public const int BOSS_NAME_RANK2 		= 18;	//	BOSS等级;
		public const int BOSS_NAME_RANK2_DOWN	= 19;	//	BOSS等级下;

    	/// <summary>
    	/// Floating-text keys run without gaps from 20 to 43, grouped by owner: self 20–28, pet
    	/// 29–32, boss 33–36. Then come popup 37, title 38, damage 39–41 and healing 42–43.
    	/// </summary>
    	public const int SELF_ATTACK			= 20;	//	自己暴击飘字颜色;
    	public const int SELF_LUCK				= 21;	//	自己幸运飘字颜色;
    	public const int SELF_DUCK				= 22;	//	自己闪避飘字颜色;
    	public const int SELF_SKILL_NAME		= 23;	//	自己技能字颜色;
    	public const int SELF_EXP				= 24;	//	自己经验飘字颜色;
    	public const int SELF_FURY				= 25;	// 自己怒气飘字颜色;
    	public const int SELF_LINGQI			= 26;	//  自己灵气飘字颜色;
    	public const int SELF_ATTRIB_INC		= 27;	//	人物属性提升颜色值;
    	public const int SELF_ATTRIB_DEC		= 28;	//	人物属性降低颜色;

    	public const int PET_ATTACK				= 29;	//	宠物暴击飘字颜色;
    	public const int PET_LUCK_ATTACK		= 30;	//	宠物幸运飘字颜色;
    	public const int PET_DUCK				= 31;	//	宠物闪避飘字颜色;
    	public const int PET_SKILL_NAME			= 32;	//	宠物技能字颜色;

    	public const int BOSS_ATTACK			= 33;	//	BOSS暴击飘字颜色;
    	public const int BOSS_LUCK_ATTACK		= 34;	//	BOSS幸运飘字颜色;
    	public const int BOSS_DUCK				= 35;	//	BOSS闪避飘字颜色;
    	public const int BOSS_SKILL_NAME		= 36;	//	BOSS技能字颜色;

    	public const int POPUP_TEXT				= 37;	//	弹出框文字色值;

    	public const int TITLE					= 38;	//	称号字体色值;

    	public const int SELF_HP_DEC			= 39;	//	自己受到伤害飘字;
    	public const int PET_HP_DEC				= 40;	//	宠物受到伤害飘字;
    	public const int BOSS_HP_DEC			= 41;	//	BOSS受到伤害飘字;

    	public const int SELF_HP_INC			= 42;	//	自己加血飘字;
    	public const int PET_HP_INC				= 43;	//  宠物加血飘字;
    	/// <summary>
    	/// Numbering jumps from 43 to 47 here and from 48 to 52 below, so values 44–46 and 49–51
    	/// are not defined in this class.
    	/// </summary>
    	public const int SELF_MP				= 47;	//  自己加蓝飘字;
		public const int WAYPOINT_NAME			= 48;	//  传送阵字体色值;

		public const int OTHER_TEAM_PLAYER		= 52; //其他玩家队伍名颜色
		public const int PK_1					= 53; //PK值小于等于9999显示红黄绿
		public const int PK_2					= 54; //PK值大于9999显示不同级名字
	}
}
