/*
 * Integer codes for item configuration: an enhance-level cap, item categories, and per-category
 * kind codes for drugs, enhancement materials, skill books, consumables and other items. A kind
 * value only identifies an item together with its category, because the same number recurs across
 * groups.
 */
using UnityEngine;

namespace Config2.configParam
{
	public class ItemConfigParam
	{
		public const int MAX_ENHANCE_LEVEL = 12;
		//----ItemConfig C2S Start----
		public const int CAT_DRUG             = 1; //药品消耗品
		/// <summary>
		/// Category ids run from 1 to 15, then 17 and 19. Values 16 and 18 are absent.
		/// </summary>
		public const int CAT_TRANSFER         = 2; //传送卷消耗品
		public const int CAT_SHOW             = 3; //展示道具
		public const int CAT_TASK             = 4; //任务道具
		public const int CAT_ENHANCE          = 5; //强化道具
		public const int CAT_BOOK             = 6; //技能书
		public const int CAT_CELEBRATION      = 7; //庆典道具
		public const int CAT_BOX              = 8; //礼包道具
		public const int CAT_OTHER            = 9; //其他道具
		public const int CAT_EQUIPT           = 10; //装备类
		public const int CAT_TASK_BOOK        = 11; //任务技能书
		public const int CAT_XIANLU			  = 12; //仙路玄诀
		public const int CAT_EXCHANGE	      = 13; 	//兑换物品
		public const int CAT_CONSUME	      = 14;	//任务消耗道具
		public const int CAT_POP_BOX	      = 15; 	//概率物品（随机开出来一个）
		public const int CAT_TREASUREMAP	  = 17; 	// 藏宝图任务
		public const int CAT_EQUIP_SOUL		  = 19;		// 器灵
		
		/// <summary>
		/// Drug kinds skip 3–5, 7, 11 and 13. KIND_DRUG_HP is 1, the same number as
		/// KIND_ENHANCE_GEM and KIND_BOOK_PLAYER.
		/// </summary>
		public const int KIND_DRUG_HP 		  = 1; //加HP
		public const int KIND_DRUG_MP 		  = 2; //加MP
		public const int KIND_DRUG_SP 		  = 6; //加在玩家体力
		public const int KIND_DRUG_LINGQI     = 8; //加灵气
		public const int KIND_DRUG_EXP     	  = 9; //经验
		public const int KIND_DRUG_RELIVE	  = 10;//复活丹;
		public const int KIND_DRUG_PET_HP	  = 12; //宠物
		public const int KIND_DRUG_PET_SP     = 14;//加在宠物
		
		/// <summary>
		/// Enhance kinds are listed out of numeric order, with 18, 17 and 15 near the end. Each
		/// value appears once, and 4, 6, 11 and 13 are unused.
		/// </summary>
		public const int KIND_ENHANCE_GEM                      = 1; //宝石
		public const int KIND_ENHANCE_WASH_LOCK                = 2; //洗练锁道具
		public const int KIND_ENHANCE_ENHANCE_STONE            = 3; //装备人物强化石
		public const int KIND_ENHANCE_WASH_STONE               = 5; //人物装备洗练石
		public const int KIND_ENHANCE_PET_ENHANCE              = 7; //宝宝强化石
		public const int KIND_ENHANCE_HORSE_ENHANCE            = 8; //坐骑强化石
		public const int KIND_ENHANCE_UPGRADE                  = 9; //装备道具
		public const int KIND_ENHANCE_INHERENT                 = 10; //装备附身道具
		public const int KIND_ENHANCE_DISCOLOR				   = 12; //辨色符
		public const int KIND_WUHUNUPLV						   = 14; //武魂升级material
		public const int KIND_PET_ENHANCE_STONE                = 16; //宝宝装备强化石
		public const int KIND_PET_UPGRADE_STONE				   = 18; //宝宝装备升级石
		public const int KIND_PET_UPLEVEL_STONE                = 17; //炼魂石(宝宝升级石)
		public const int KIND_PET_EUQIP_GEM                	   = 15; //宝宝宝石
		public const int KIND_PET_EUQIP_CHUILIAN               = 19; //宝宝打造符
		
		public const int KIND_BOOK_PLAYER = 1; //人物技能书
		public const int KIND_BOOK_PET = 2; //宝宝技能书
		public const int KIND_BOOK_NONE = 3; //无作用
		public const int KIND_BOOK_FABAO = 4; //法宝技能书
		
		/// <summary>
		/// KIND_CONSUME_* and KIND_OTHER_* are separate groups in one block. Their numbers do not
		/// overlap here: 1 and 14 versus 6, 10, 11 and 12.
		/// </summary>
		public const int KIND_CONSUME_FABAO                = 1; 	//法宝消耗道具
		public const int KIND_CONSUME_XIANJING                = 14; 	//仙境红尘消耗道具
		public const int KIND_OTHER_FABAO                = 6; //法宝其他道具（art&持有时间）
		public const int KIND_OTHER_HORSE_FASHION                = 10; //坐骑幻化形态道具
		public const int KIND_OTHER_WING_FASHION                = 11; //翅膀幻化形态道具
		public const int KIND_OTHER_DISCOUNT_CARD                = 12; //限时礼包折扣卡
		/// <summary>
		/// This has the same value, 3, as KIND_GIFT_NO_NOTICE and KIND_BOOK_NONE, so only the
		/// category tells them apart.
		/// </summary>
		public const int KIND_BOX_ZHUJIEBOX = 3; 
		//----ItemConfig C2S END----
		
		public const int KIND_GIFT_NO_NOTICE = 3;	// 没有通知的
	}
}
