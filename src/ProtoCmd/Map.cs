namespace ProtoCmd
{
    /// <summary>
    /// Combat mode codes 0 to 6, shared with the server, so the numbers must stay as they are.
    /// PKMODE_NORMAL is 0, which an unset int field also holds, so a mode that was never assigned
    /// reads as the non-combat mode.
    /// </summary>
    public class PKMODE
    {
        /// <summary>
        /// 非戰鬥模式
        /// </summary>
        public const int PKMODE_NORMAL = 0;
        /// <summary>
        /// 全體模式
        /// </summary>
        public const int PKMODE_ENTIRE = 1;
        /// <summary>
        /// 組隊模式
        /// </summary>
        public const int PKMODE_TEAM = 2;
        /// <summary>
        /// 壇劍盟模式
        /// </summary>
        public const int PKMODE_FAMILY = 3;
        /// <summary>
        /// 聯盟模式
        /// </summary>
        public const int PKMODE_UNION = 4;
        /// <summary>
        /// 國家模式
        /// </summary>
        public const int PKMODE_COUNTRY = 5;
        /// <summary>
        /// 對立模式
        /// </summary>
        public const int PKMODE_SIDE = 6;
        /// <summary>
        /// This is a count, not a mode: one past the last mode (6 + 1 = 7). It can size a per-mode
        /// array or bound a loop such as mode &lt; PKMODE_MAX_. A new mode goes at 7, and this then
        /// moves to 8.
        /// </summary>
        public const int PKMODE_MAX_ = 7;
    }

    /// <summary>
    /// Character status codes shared with the server. They are not contiguous: 26, 29 and 39 to 43
    /// have no constant, so anything walking every code from 0 to MAX_STATE meets values with no
    /// name here. USTATE_DEATH is 0, so a state field left at the int default reads as death.
    /// </summary>
    public class USTATE
    {
        /// <summary>
        /// 死亡
        /// </summary>
        public const int USTATE_DEATH = 0;
        /// <summary>
        /// 隱身
        /// </summary>
        public const int USTATE_HIDE = 1;
        /// <summary>
        /// 流血
        /// </summary>
        public const int USTATE_BLEED = 2;
        /// <summary>
        /// 中毒
        /// </summary>
        public const int USTATE_POISON = 3;
        /// <summary>
        /// 摆摊
        /// </summary>
        public const int USTATE_TRADE = 4;
        /// <summary>
        /// 虚弱
        /// </summary>
        public const int USTATE_WEAK = 5;
        /// <summary>
        /// 狂熱
        /// </summary>
        public const int USTATE_FRENZY = 6;
        /// <summary>
        /// 反射
        /// </summary>
        public const int USTATE_DAMAGEREFLECT = 7;
        /// <summary>
        /// 闪遁
        /// </summary>
        public const int USTATE_SHANDUN = 8;
        /// <summary>
        /// 狂暴
        /// </summary>
        public const int USTATE_FRENCY = 9;
        /// <summary>
        /// 吸收
        /// </summary>
        public const int USTATE_ABSORBDAMAGE = 10;
        /// <summary>
        /// 战神
        /// </summary>
        public const int USTATE_WARGOD = 11;
        /// <summary>
        /// 无敌/魔法盾
        /// </summary>
        public const int USTATE_MAGICSHIELD = 12;
        /// <summary>
        /// 持续回复
        /// </summary>
        public const int USTATE_HOT = 13;
        /// <summary>
        /// 吸血
        /// </summary>
        public const int USTATE_LEECH = 14;
        /// <summary>
        /// 移动缓慢
        /// </summary>
        public const int USTATE_SLOW = 15;
        /// <summary>
        /// 复原
        /// </summary>
        public const int USTATE_RESTITUTE = 16;
        /// <summary>
        /// 冰冻
        /// </summary>
        public const int USTATE_FROZON = 17;
        /// <summary>
        /// 禁法
        /// </summary>
        public const int USTATE_SILENCE = 18;
        /// <summary>
        /// 睡眠
        /// </summary>
        public const int USTATE_SLEEP = 19;
        /// <summary>
        /// 持续扣MP
        /// </summary>
        public const int USTATE_LOSTMP = 20;
        /// <summary>
        /// 破防
        /// </summary>
        public const int USTATE_BREAKDEFENCE = 21;
        /// <summary>
        /// 无视防御
        /// </summary>
        public const int USTATE_PERCEDEFENCE = 22;
        /// <summary>
        /// 加攻 不触发队友 40103003用到
        /// </summary>
        public const int USTATE_ATTACKBONUS = 23;
        /// <summary>
        /// 变身
        /// </summary>
        public const int USTATE_CHANGEFACE = 24;
        /// <summary>
        /// 加防 不触发队友
        /// </summary>
        public const int USTATE_DEFENCEBONUS = 25;
        /// <summary>
        /// 打坐
        /// </summary>
        public const int USTATE_SITDOWN = 27;
        /// <summary>
        /// 骑乘
        /// </summary>
        public const int USTATE_RIDE = 28;
        /// <summary> 
        /// 妖纹buff 
        /// </summary>
        public const int USTATE_HP_UP = 30;

        /// <summary>
        /// 帮战护卫 地图加血量
        /// </summary>
        public const int USTATE_HP_RESITI = 31;

        /// <summary>
        /// 定远帮 给经验
        /// </summary>
        public const int USTATE_EXP_BONUS = 32;
        /// <summary>
        /// 护送状态，此状态被攻击会打断状态
        /// </summary>
        public const int USTATE_ESCORT = 33;
        /// <summary>
        /// 座驾
        /// </summary>
        public const int USTATE_INCART = 34;
        /// <summary>
        /// 高防御状态
        /// </summary>
        public const int USTATE_HIGH_DEF = 35;
        /// <summary>
        /// 高攻击状态
        /// </summary>
        public const int USTATE_HIGH_ATT = 36;
        /// <summary>
        /// 高闪避状态
        /// </summary>
        public const int USTATE_HIGH_DODGE = 37;
        /// <summary>
        /// 高生命状态
        /// </summary>
        public const int USTATE_HIGH_HP = 38;

        /// <summary>
        /// 持续扣SP
        /// </summary>
        public const int USTATE_LOST_SP = 44;
        /// <summary>
        /// 攻击降低
        /// </summary>
        public const int USTATE_LOW_ATTACK = 45;
        /// <summary>
        /// 防御降低
        /// </summary>
        public const int USTATE_LOW_DEFENCE = 46;
        /// <summary>
        /// 命中提升
        /// </summary>
        public const int USTATE_PET_HITADD = 47;
        /// <summary>
        /// 闪避提升
        /// </summary>
        public const int USTATE_PET_DODGEUP = 48;
        /// <summary>
        /// 暴击提升
        /// </summary>
        public const int USTATE_PET_BANGUP = 49;
        /// <summary>
        /// 暴伤提升
        /// </summary>
        public const int USTATE_PET_BANGDMGUP = 50;
        /// <summary>
        /// HP增幅
        /// </summary>
        public const int USTATE_ADD_HP = 51;
        /// <summary>
        /// MP增幅
        /// </summary>
        public const int USTATE_ADD_MP = 52;
        /// <summary>
        /// 攻击增幅
        /// </summary>
        public const int USTATE_ADD_ATTACK = 53;
        /// <summary>
        /// 防御增幅
        /// </summary>
        public const int USTATE_ADD_DEFENCE = 54;
        /// <summary>
        /// 暴击增幅
        /// </summary>
        public const int USTATE_ADD_BANG = 55;
        /// <summary>
        /// 闪避增幅
        /// </summary>
        public const int USTATE_ADD_DODGE = 56;
        /// <summary>
        /// 命中增幅
        /// </summary>
        public const int USTATE_ADD_HITE = 57;
        /// <summary>
        /// 加闪 不触发队友
        /// </summary>
        public const int USTATE_DODGEBONUS = 58;
        /// <summary>
        /// PK保护
        /// </summary>
        public const int USTATE_PK_PRECTIONG = 59;
        /// <summary>
        /// PK状态黄名
        /// </summary>
        public const int USTATE_PK_YELLOW = 60;
        /// <summary>
        /// PK状态红名
        /// </summary>
        public const int USTATE_PK_RED = 61;
        /// <summary>
        /// 飞天
        /// </summary>
        public const int USTATE_SOAR = 62;
        /// <summary>
        /// GM
        /// </summary>
        public const int USTATE_GM = 63;
        /// <summary>
        /// 禁止移动 不能移动的状态
        /// </summary>
        public const int USTATE_MOTIONLESS = 64;
        /// <summary>
        /// 采集
        /// </summary>
        public const int USTATE_COLLECT = 65;
        /// <summary>
        /// 主战：复活状态
        /// </summary>
        public const int USTATE_RELIVE = 66;
        /// <summary>
        /// #40898投石车进入击退状态
        /// </summary>
        public const int USTATE_BOSS_TRACE_TOP = 67;
        /// <summary>
        /// 41745野外boss活动霸主加buff
        /// </summary>
        public const int USTATE_WILD_BOSS_TOP = 68;
        public const int USTATE_ACTIVITY_BOSS_HURT_TOP = 69;
        /// <summary>
        /// # 61170跨服竞技场镜像生成中状态
        /// </summary>
        public const int USTATE_MATCHING_CROSS_ARENA = 70;
        /// <summary>
        /// # 71418 头晕：角色无法操控
        /// </summary>
        public const int USTATE_DIZZY = 71;
        /// <summary>
        /// # 71217 称号霸主小世界Boss
        /// </summary>
        public const int USTATE_TITLE_BOSS_TOP = 72;
        /// <summary>
        /// # 72462 酒池肉林DBUFF
        /// </summary>
        public const int USTATE_JIUCHI = 73;
        /// <summary>
        /// # 74818 声名狼藉之霸主大世界Boss
        /// </summary>
        public const int USTATE_MIGHTY_BOSS_TOP = 74;
        /// <summary>
        /// # 76548 打坐状态
        /// </summary>
        public const int USTATE_DAZUO = 75;
        /// <summary>
        /// 76608 : 授渡中移动状态
        /// </summary>
        public const int USTATE_GIVE_EXP_MOVING = 76;
        /// <summary>
        /// 76608 : 授渡中等待状态
        /// </summary>
        public const int USTATE_GIVE_EXP_WAITING = 77;
        /// <summary>
        /// # 76617授渡中
        /// </summary>
        public const int USTATE_GIVING_EXP = 78;
        /// <summary>
        /// # 76617被授渡中
        /// </summary>
        public const int USTATE_GIVING_EXP2 = 79;
        /// <summary>
        /// # 77713跨服BOSS霸主
        /// </summary>
        public const int USTATE_CROSS_BOSS_TOP = 80;
        /// <summary>
        /// # 78319天赋护盾
        /// </summary>
        public const int USTATE_INNATE_SHIELD = 81;
        /// <summary>
        /// # 78702驻地BOSS霸主
        /// </summary>
        public const int USTATE_PALACE_BOSS_TOP = 82;
        /// <summary>
        /// 82032跨服战力排行榜匹配中状态
        /// </summary>
        public const int USTATE_MATCHING_CREW_WAR = 83;
        /// <summary>
        /// Codes 84 to 86 are the highest assigned. A state added after them must also raise
        /// MAX_STATE, or anything sized by it has no slot for the new code.
        /// </summary>
        public const int USTATE_MUTI_RAID_A = 84;                                  // 组队副本状态A	
        public const int USTATE_MUTI_RAID_B = 85;                                  // 组队副本状态B
        public const int USTATE_WAITING = 86;                                 // 组队副本状态C

        /// <summary>
        /// Count of state codes, one past the highest (86 + 1 = 87); it is not itself a state. An
        /// array sized by it has 87 slots, including slots for the unassigned codes.
        /// </summary>
        public const int MAX_STATE = 87;
    }

    /// <summary>
    /// Instance type codes shared with the server. 28 has no constant, so assigned codes run 0 to
    /// 27 and 29 to 64.
    /// </summary>
    public class enumDupType
    {
        /// <summary>
        /// 0 is the no-instance value, and also what an unset int field holds.
        /// </summary>
        public const int DUPTYPE_NONE = 0;
        public const int DUPTYPE_LIANZHAN = 1;
        public const int DUPTYPE_JUQING = 2;
        public const int DUPTYPE_DOUBLE = 3;
        public const int DUPTYPE_QIANCENGTA = 4;
        public const int DUPTYPE_DEFNECE = 5;
        public const int DUPTYPE_FAMILY = 6;
        public const int DUPTYPE_XP = 7;
        public const int DUPTYPE_1V1 = 8;
        public const int DUPTYPE_TEAMDEFNECE = 9;
        public const int DUPTYPE_FAMILYDARE = 10;
        public const int DUPTYPE_FENTIAN = 11;
        public const int DUPTYPE_FAMILYCAVE = 12;
        public const int DUPTYPE_TREASURE = 13;
        public const int DUPTYPE_CAMP = 14;
        public const int DUPTYPE_CROSSSERVER_TEAM = 15;
        public const int DUPTYPE_ZHOUGONG = 16;
        public const int DUPTYPE_XIANSHOU = 17;
        public const int DUPTYPE_CROSSSERVER_UNION = 18;
        public const int DUPTYPE_SHILIAN = 19;
        public const int DUPTYPE_YAODI = 20;
        public const int DUPTYPE_XIANWANG = 21;
        public const int DUPTYPE_WEDDING = 22;
        public const int DUPTYPE_ZHUANPAN = 23;
        public const int DUPTYPE_RACE1V1 = 24;
        public const int DUPTYPE_RACE = 25;
		/// <summary>
        /// 宗门玩法
        /// </summary>
        public const int DUPTYPE_SEPT = 26;
        public const int DUPTYPE_PET = 27;
        public const int DUPTYPE_ESCORT = 29;
        public const int DUPTYPE_FAMILYCHALLENGE = 30;
        public const int DUPTYPE_LOOT = 31;
        public const int DUPTYPE_KAICHANG = 32;
        public const int DUPTYPE_GRAVE = 33;
        public const int DUPTYPE_GUOZHAN = 34;
        public const int DUPTYPE_ZUDUI = 35;
        public const int DUPTYPE_EXPEDITION = 36;
        public const int DUPTYPE_TOWER = 37;
        public const int DUPTYPE_CAILIAO = 38;
        public const int DUPTYPE_TUJIAN = 39;
        public const int DUPTYPE_FAMILY_DEVELOP = 40;
        public const int DUPTYPE_COUNTER_REBEL = 41;    //对抗叛军
        public const int DUPTYPE_ANCIENT_WAR = 42;    //古神之战
        public const int DUPTYPE_CROSS_ARENA = 43;    //跨服竞技场
        public const int DUPTYPE_NEW_GUOZHAN = 44;    //跨国灭魔
        public const int DUPTYPE_CROSS_ARENA_KNOCKOUT = 45;    //跨服淘汰赛
        public const int DUPTYPE_CAILIAO_2 = 46;    //采料2
        public const int DUPTYPE_CROSS_GAPWAR = 47;
        public const int DUPTYPE_CARDSYSTEM = 48;    //卡牌 副本模拟类型
        public const int DUPTYPE_CROSS_TERRITORY = 49;        //跨服领地战 副本模拟类型
        public const int DUPTYPE_FABAO = 50;        //法宝
        public const int DUPTYPE_LOVE = 51;        //情缘副本类型
        public const int DUPTYPE_YD_GUOZHAN = 52;        //定远帮国战活动
        public const int DUPTYPE_SLAVE = 53;         //用来标记奴隶任务副本
        public const int DUPTYPE_QUEST_SHILIAN = 54;         //网页任务修改 用来标记
        public const int DUPTYPE_SKILL = 55;         //技能培养副本
        public const int DUPTYPE_WORLDBOSS_TINIAN = 56;	//世界boss提前挑战副本
        public const int DUPTYPE_DIGTREASURE_MONSTER = 57; //打宝行动挖到的野怪虚拟副本
        public const int DUPTYPE_PERSONAL_BOSS = 58; //个人boss
        public const int DUPTYPE_RUNE_TOWER = 59;
        public const int DUPTYPE_COUPLE_PLAY = 60;
        public const int DUPTYPE_TEAM_SHOUHU = 61; // 组队守护
        public const int DUPTYPE_CROSS_FAMILY_BOSS = 62; // 跨服军团BOSS战
        public const int DUPTYPE_CROSS_FAMILY_LEAGUE = 63; // 跨服燕然之会
        public const int DUPTYPE_CROSS_CREW_WAR = 64; // 战力排行榜
        /// <summary>
        /// Count sentinel, one past the highest type (64 + 1 = 65); it is not a type itself. A
        /// table sized by it has 65 slots, one of them for the unassigned 28. A new type takes 65,
        /// and this then moves up.
        /// </summary>
        public const int DUPTYPE_NUM = 65;
    }

    /// <summary>
    /// Map object type codes, contiguous from 0 to 37, with no count constant, so a table indexed
    /// by them needs 38 slots. MAPDATATYPE_NPC is 0, so an unset int field reads as an NPC.
    /// </summary>
    public class enumMapDataType
    {
        public const int MAPDATATYPE_NPC = 0;
        public const int MAPDATATYPE_USER = 1;
        public const int MAPDATATYPE_BUILDING = 2;
        public const int MAPDATATYPE_ITEM = 3;
        public const int MAPDATATYPE_PET = 4;
        public const int MAPDATATYPE_HORSE = 5;
        public const int MAPDATATYPE_FABAO = 6;
        public const int MAPDATATYPE_WARP = 7;
        public const int MAPDATATYPE_DUP = 8;
        public const int MAPDATATYPE_QUEST = 9;
        public const int MAPDATATYPE_FAMILY = 10;
        public const int MAPDATATYPE_UNION = 11;
        public const int MAPDATATYPE_ACTIVITY = 12;
        public const int MAPDATATYPE_EQUIP = 13;
		public const int MAPDATATYPE_WING = 14;			// 翅膀
		public const int MAPDATATYPE_HUNYU = 15;		// 魂玉
		public const int MAPDATATYPE_SILING = 16;		// 死灵
		public const int MAPDATATYPE_WUHUN = 17;		// 武魂
		public const int MAPDATATYPE_FENTIAN = 18;		// 焚天
		public const int MAPDATATYPE_SANWANSHA = 19;		// 三万煞
		public const int MAPDATATYPE_BIGBEAST = 20;		// 怪物攻城【大型妖兽】
		public const int MAPDATATYPE_NEO_FABAO = 21;	// 新法宝系统 NeoFaBao
		public const int MAPDATATYPE_NEO_PET = 22;		// 新宠物系统 NeoPet
		public const int MAPDATATYPE_ASSIST_SYS = 23;	// 助阵系统
		public const int MAPDATATYPE_OFFLINE_SYS = 24;	// 离线挂机系统
		public const int MAPDATATYPE_CARD_SYS = 25;		// 卡牌系统
		public const int MAPDATATYPE_EXP_JADE = 26;		// 修炼魄

		public const int MAPDATATYPE_FASHION_SYSTEM=27;//时装
		public const int MAPDATATYPE_PRAY = 28;         //祈福后续召唤的NPC

		public const int MAPDATATYPE_REBORN = 29;         //转生技能
    	public const int MAPDATATYPE_LOTUS = 30;         //封灵盒里召唤的NPC

        public const int MAPDATATYPE_NPC_PLAYER = 31   ;      //真实玩家的Npc

        public const int MAPDATATYPE_DECORATION_SYS = 32;    // 家园装饰

		public const int MAPDATATYPE_PANSWER_QUEST_SCENE = 33; //贡献怪物问答场景
        public const int MAPDATATYPE_SLAVE = 34;    // NPC临时身份
        public const int MAPDATATYPE_FUWEN = 35;     //符文塔
        public const int MAPDATATYPE_TIANSHU = 36;     //天书技能
        public const int MAPDATATYPE_BINDCOIN_GIFT=37;//特权卡
    }

    /// <summary>
    /// Map permission bit flags; the other classes here hold plain codes. Each value is a single
    /// power of two (1 through 2048, then 32768 and 65536). A map's settings therefore combine into
    /// one int with |, and one flag is tested with (settings &amp; MAP_SETTING_FLY) != 0. 4096,
    /// 8192 and 16384 carry no name. A new flag needs a power of two not yet taken, since a value
    /// such as 3 would read as RIDE and CALLPET together.
    /// </summary>
    public class enumMapSetting
    {
        /// <summary>
        /// 允许骑乘
        /// </summary>
        public const int MAP_SETTING_RIDE = 1;                                  
        /// <summary>
        /// 允许召唤宠物
        /// </summary>
        public const int MAP_SETTING_CALLPET = 2;
        /// <summary>
        /// 人死后是否在当前地图复活
        /// </summary>
        public const int MAP_SETTING_RELIVEINSTANCE = 4;
        /// <summary>
        /// 允许打坐
        /// </summary>
        public const int MAP_SETTING_SITDOWN = 8;
        /// <summary>
        /// 允许使用Y跳
        /// </summary>
        public const int MAP_SETTING_JUMP = 16;
        /// <summary>
        /// 允许使用传送技能
        /// </summary>
        public const int MAP_SETTING_WARP = 32;
        /// <summary>
        /// 是否存在复活点
        /// </summary>
        public const int MAP_SETTING_HAVERELIVESPOT = 64;
        /// <summary>
        /// 必杀技能
        /// </summary>
        public const int MAP_SETTING_BISHA = 128;                   
        /// <summary>
        /// 怒气技能
        /// </summary>
        public const int MAP_SETTING_NUQI = 256;                                
        /// <summary>
        /// 连斩技能
        /// </summary>
        public const int MAP_SETTING_LIANZHAN = 512;                            
        /// <summary>
        /// 允许飞行
        /// </summary>
        public const int MAP_SETTING_FLY = 1024;                                
        /// <summary>
        /// 允许使用药品
        /// </summary>
        public const int MAP_SETTING_USEDRUG = 2048;                            
        /// <summary>
        /// 跨服活动类型地图
        /// </summary>
        public const int MAP_SETTING_CROSSSERVER = 32768;
        /// <summary>
        /// 联盟匹配战活动类型地图
        /// </summary>
        public const int MAP_SETTING_UNIONSERVER = 65536;
    }

    /// <summary>
    /// Popup effect codes 0 to 4, with no count constant, so a per-effect table needs 5 slots.
    /// </summary>
    public class enumPopEffect
    {
        public const int POP_HP = 0;
        public const int POP_MP = 1;
        public const int POP_SP  = 2;
        public const int POP_FP  = 3;
        public const int POP_NG  = 4;
    }

    /// <summary>
    /// Reason codes 0 to 4, where REFCHANGE_NONE (0) is also the value of an unset int field.
    /// </summary>
    public class enumRefChangeReason
    {
        public const int REFCHANGE_NONE   = 0;
        public const int REFCHANGE_ARRANGE= 1;
        public const int REFCHANGE_OBTAIN = 2;
        public const int REFCHANGE_REMOVE = 3;
        public const int REFCHANGE_PICKUP = 4;
    }

    /// <summary>
    /// Here 0 is a real warp kind, USERWARP_USEOBJ, not a none value. A field never assigned reads
    /// as that kind.
    /// </summary>
    public class enumUserWarpType
    {
        public const int USERWARP_USEOBJ        = 0;
        public const int USERWARP_QUEST         = 1;
        public const int USERWARP_QUEST_DEST    = 2;
    }

    /// <summary>
    /// Two values only; 0 is USRDATA_PLAYER, so an unset int field reads as a player.
    /// </summary>
    public class enumUsrDataNpcType
    {
        public const int USRDATA_PLAYER = 0;
        public const int USRDATA_NPC    = 1;
    }

    /// <summary>
    /// Sides are 101 and 102 rather than 1 and 2, so they cannot index a small array directly;
    /// compare against the constants. SIDE_NONE is 0, the value an unset int field holds.
    /// </summary>
    public class enumSIDE//阵营
    {
        public const int SIDE_NONE       = 0;
        public const int SIDE_RED       = 101;
        public const int SIDE_BLACK    = 102;
    }

    /// <summary>
    /// Power-rating source codes 0 to 42, grouped by the comments below but numbered contiguously.
    /// ST_TOTAL (16) sits among the sources rather than at the end, so a loop from 0 to ST_NUM
    /// visits it alongside the individual sources.
    /// </summary>
    public class enumShenTongType //神通类型
    {
        //基础神通
        public const int ST_BASIC_LEVEL = 0;            //等级提升
        public const int ST_BASIC_JINGJIE = 1;          //境界提升
        public const int ST_BASIC_LIANYAOSHI = 2;       //炼妖石提升

        //装备神通
        public const int ST_EQUIP_LEVEL = 3;    //装备等级
        public const int ST_EQUIP_QUALITY = 4;    //装备品质
        public const int ST_EQUIP_ENHANCE = 5;    //装备强化
        public const int ST_EQUIP_RECAST = 6;    //装备重铸
        public const int ST_EQUIP_GRADE = 7;    //装备阶数

        //宝石神通
        public const int ST_GEM = 8;

        //坐騎神通
        public const int ST_HORSE_GRADE_LEVEL = 9;    //坐骑的等级与阶数
        public const int ST_HORSE_FASHION = 10;    //坐骑的时装
		
		//坐骑技能
		public const int ST_HORSE_SKILL = 11;	// 坐骑技能

        //职业神通
        public const int ST_OCCUPY_SKILL = 12;

        //帮派技能神通
        public const int ST_FAMILY_SKILL = 13;
        //法宝的主技能神通
        public const int ST_FABAO_MAINSKILLLEVEL = 14;
        //法宝的魂魄石神通
        public const int ST_FABAO_SOULSTONE = 15;
        //总战斗力
        public const int ST_TOTAL = 16;
        /// <summary>
        /// Codes 17 to 42 follow ST_TOTAL, so ST_TOTAL is not the highest source code and cannot
        /// bound a loop over sources.
        /// </summary>
        public const int ST_PET_EQUIP_GEM = 17;
		public const int ST_WING = 18;	// 翅膀
		public const int ST_PETFUTI = 19;	// 宠物符图
		public const int ST_FASHIONDRESS_BASIC =20; //基础时装
		public const int ST_FASHIONDRESS_TIANGTPACK=21;//点卷背包时装
		public const int ST_FASHIONDRESS_TUJIAN=22;//图鉴中时装

		public const int ST_HUNYU = 23;		// 魂玉
		public const int ST_SILING = 24;		// 死灵
		public const int ST_PETCARD = 25;		// 宠物魔化卡
		public const int ST_RUNES = 26;
		public const int ST_RING = 27;
        public const int ST_WEDDING_GEM = 28;
        public const int ST_FASHION_HORSE = 29;
        public const int ST_JINGMAI = 30;
        public const int ST_PETPIECE = 31;
        public const int ST_HORSE_JINGHUN = 32;
        public const int ST_FABAO_UNLOCKANDACTIVE = 33;
        public const int ST_PET_FIGHT = 34;
        public const int ST_PET_FUSHEN = 35;
        public const int ST_GUANZHI = 36;
        public const int ST_GUANYIN = 37;


		public const int ST_TUJIAN=38;//图鉴
		public const int ST_TIANMING=39;//天命
        /// <summary>
        /// ST_RUNE (40) and ST_RUNES (26) are separate codes and must not be swapped.
        /// </summary>
        public const int ST_RUNE = 40; //符文
        public const int ST_TIANSHU = 41; //天书技能
        public const int ST_BEAST_STARS = 42;   //  神兽进阶
        /// <summary>
        /// Count sentinel, one past the highest code (42 + 1 = 43). A table sized by it has one
        /// slot per code, ST_TOTAL included.
        /// </summary>
        public const int ST_NUM = 43;
    }
    
    // 路点
    public class enumWayPointState
    {
        /// <summary>
        /// Only two states, and WP_CLOSE is 0, so a waypoint state left at the int default reads as
        /// closed.
        /// </summary>
        public const int WP_CLOSE   = 0;
        public const int WP_OPEN    = 1;
    }

    public class enumWayPointType
    {
        /// <summary>
        /// WP_NORMAL is 0, so an unset type field reads as an ordinary waypoint rather than a level
        /// change or exit.
        /// </summary>
        public const int WP_NORMAL      = 0;
        /// <summary>
        /// 下一层
        /// </summary>
        public const int WP_DUP_NEXTLEVEL = 1;
        /// <summary>
        /// 返回原地图
        /// </summary>
        public const int WP_DUP_EXIT    = 2;
    }
}
