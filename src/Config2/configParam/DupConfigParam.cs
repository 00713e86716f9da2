/*
 * Integer codes for dungeon instances: how a player left, the dungeon category, the GUAJI modes,
 * the solo/team/family type, display flags, a group id and special-case codes.
 */
using UnityEngine;

namespace Config2.configParam
{
	public class DupConfigParam
	{
		/// <summary>
		/// Exit result codes run from 0 to 2. Quitting is 0, so a zero result does not mean
		/// success.
		/// </summary>
		public const int DUP_LEAVE_QUIT = 0; 
		public const int DUP_LEAVE_SUCCESS = 1; 
		public const int DUP_LEAVE_FAIL = 2;
		
		/// <summary>
		/// Category ids are unique but neither contiguous nor in order. Values 10, 25, 28, 30, 32
		/// and 33 are unused, and 23 and 36 sit out of sequence.
		/// </summary>
		public const int		CAT_LIANZHAN	= 1 ;	// 连战
		public const int		CAT_TUITU	= 2 ;	// 限时推图
		public const int		CAT_GUAJI	= 3 ;	// 剧情挂机
		public const int		CAT_QCT		= 4 ;	// 奇虫岛
		public const int		CAT_FS		= 5 ;	// 封神台
		public const int		CAT_JZ		= 6 ;	// 极真
		public const int		CAT_XP		= 7 ;	// 新手副本
		public const int		CAT_1V1		= 8 ;	// 1v1竞技擂台赛
		public const int		CAT_FS_TEAM	= 9 ;	// 封神台
		public const int		CAT_FTZL	= 11 ;	// 仙盟铁壁战线
		public const int		CAT_JZDF	= 12 ;	// 极真对方
		public const int		CAT_XUEYUAN	= 13 ;	// 仙盟夺宝之九重神坛
		public const int		CAT_ZHENYING	= 14 ;	// 仙盟-阵营副本
		public const int		CAT_KUAFU3V3 = 15;		// 仙盟-竞技场
		public const int		CAT_DATI	= 16;		// 仙盟-答题
		public const int		CAT_XIANSHOU= 17 ;	// 仙兽副本
		public const int		CAT_YUANZHENG	= 36;
		public const int		CAT_XIANMENG_TAFANG	= 18 ;	// 塔防
		public const int		CAT_ANCIENT_ROAD	= 19 ;	// 上古神路
		public const int		CAT_YAODIZHENGBA	= 20 ;	// 妖帝争霸
		public const int		CAT_XIANWANGZHENGBA	= 21 ;	// 仙王争霸
		public const int		CAT_MARRY	= 22 ;	// 婚宴
		public const int		CAT_KUAFU1V1	= 24 ;	// 跨服1v1排位赛
		public const int		CAT_GUOZHAN		= 26 ;	// 仙盟国战
		public const int		CAT_PET_QIANCENGTA		= 27 ;	// 封灵塔
		public const int		CAT_ZHUAN_PAN			= 23;  //转盘副本
		public const int		CAT_JIEBIAO			= 29 ;	// 截镖
		public const int		CAT_LIFESPELL			= 31 ;	// 生死簿
		public const int		CAT_GUOZHAN_LIELONG	= 34 ;	// 国战猎龙
		public const int		CAT_ZUDUI	 = 35; 	//国战组队挑战
		
		
		//guaji type used in c/c++
		public const int GUAJI_NO			= 0; //无法挂机
		public const int GUAJI_AUTO			= 1; //自动请求客户端自动挂机
		public const int GUAJI_NOTICE		= 2;	//提示可自动挂机
		
		/// <summary>
		/// The type codes 0, 1 and 8 are not consecutive, so they cannot be checked as a range.
		/// </summary>
		public const int	DUPTYPE_SIGNAL = 0;	//单人副本
		public const int DUPTYPE_TEAM = 1;	// 组队副本
		public const int DUPTYPE_FAMILY = 8;	// 帮派副本
		
		/// <summary>
		/// Each SHOW flag is a distinct power of two, so flags combine into one mask. SHOW_EXP |
		/// SHOW_TIME is 24, and (mask &amp; SHOW_TIME) != 0 tests one flag.
		/// </summary>
		public const int	SHOW_LINGQI 		= 1;
		public const int	SHOW_MONEY1 		= 2;
		public const int	SHOW_MONEY2 		= 4;
		public const int	SHOW_EXP			= 8;
		public const int	SHOW_TIME			= 16;
		public const int	SHOW_MONSTER_WAVE	= 32;
		public const int	SHOW_MONSTER_NUM	= 64;
		
		public const int	DUP_GROUP_SILING = 38;
			
		public const int SPECIAL_VIP = 1;  //vip免费挂机
		public const int SPECIAL_CAVE = 2;  //洞府修炼
		public const int SPECIAL_GUIDE_XP = 3;
	}
}
