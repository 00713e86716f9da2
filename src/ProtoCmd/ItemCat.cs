namespace ProtoCmd
{
    /// <summary>
    /// Item category codes shared between client and server, so each number must match on both
    /// sides. Renumbering one changes how items of that category are read. Codes run 1 to 40 with
    /// no gaps and no 0, so a category field left at the int default of 0 matches no constant here.
    /// There is no count constant, so a table indexed directly by category needs 41 slots, with
    /// slot 0 unused. Each value is a const, so it is copied into every assembly that uses it when
    /// that assembly is compiled. A changed value only reaches code that is rebuilt against it. New
    /// categories take 41 onward rather than reusing a number.
    /// </summary>
    public class ItemCat
    {
        /// <summary>
        /// 回復型
        /// </summary>
        public const int ItemCat_Leechdom = 1;
        /// <summary>
        /// 傳送型
        /// </summary>
        public const int ItemCat_Teleport = 2;
        /// <summary>
        /// 時裝
        /// </summary>
        public const int ItemCat_Fashion = 3;
        /// <summary>
        /// 任務物品
        /// </summary>
        public const int ItemCat_Quest = 4;
        /// <summary>
        /// 強化類物品
        /// </summary>
        public const int ItemCat_Enhance = 5;
        /// <summary>
        /// 技能書類物品
        /// </summary>
        public const int ItemCat_Book = 6;
        /// <summary>
        /// 祝福卷軸
        /// </summary>
        public const int ItemCat_Bless = 7;
        /// <summary>
        /// 寶箱
        /// </summary>
        public const int ItemCat_Box = 8;

        /// <summary>
        /// 其他
        /// </summary>
        public const int ItemCat_Other = 9;
		
		/// <summary>
		/// 裝備
		/// </summary>		
		public const int ItemCat_Equip = 10;

		/// <summary>
        /// 寶典
        /// </summary>
        public const int ItemCat_QuestBook = 11;

		/// <summary>
        /// 煉化石
        /// </summary>
        public const int ItemCat_Xianlu = 12;
		
		/// <summary>
        /// 兌換
        /// </summary>
        public const int ItemCat_Duihuan = 13;
		
		/// <summary>
        /// 純消耗
        /// </summary>
        public const int ItemCat_Cost = 14;
		
		/// <summary>
        /// 禮包（从商店购买的，有几率得一个随机物品）
        /// </summary>
        public const int ItemCat_Gift = 15;
        /// <summary>
        /// 绑定礼包（从商店购买的，有几率得一个随机物品，好友赠送也能得）
        /// </summary>
        public const int ItemCat_GiftBind = 16;
        /// <summary>
        /// 寶圖
        /// </summary>
        public const int ItemCat_TreasureMap = 17;
        /// <summary>
        /// 護身符
        /// </summary>
        public const int ItemCat_Shield = 18;
        /// <summary>
        /// 武魂
        /// </summary>
        public const int ItemCat_Wuhun = 19;
        /// <summary>
        /// 碎片
        /// </summary>
        public const int ItemCat_Piece = 20;
        /// <summary>
        /// 特殊禮包
        /// </summary>
        public const int ItemCat_SpecialGift = 21;
        /// <summary>
        /// 捕獲妖獸相關(捕獲球、符咒)
        /// </summary>
        public const int ItemCat_CatchPet = 22;
        /// <summary>
        /// 技能重置符
        /// </summary>
        public const int ItemCat_23 = 23;
        /// <summary>
        /// 永久加屬性道具
        /// </summary>
        public const int ItemCat_ADDATTR = 24;
        /// <summary>
        /// 卡牌類道具
        /// </summary>
        public const int ItemCat_CARD = 25;
        /// <summary>
        /// 修煉魄
        /// </summary>
        public const int ItemCat_EXP_JADE = 26;
        /// <summary>
        /// 開啟獲得絕靈寶箱
        /// </summary>
        public const int ItemCat_MoneyOpenGift = 27;
        /// <summary>
        /// 紅包
        /// </summary>
        public const int ItemCat_RedEnvelope = 28;
        /// <summary>
        /// 自选宝箱
        /// </summary>
        public const int ItemCat_SelfSelectBox = 29;
        /// <summary>
        /// 符纹
        /// </summary>
        public const int ItemCat_Rune_30 = 30;
        /// <summary>
        /// 翅膀
        /// </summary>
        public const int ItemCat_Wing = 31;
        /// <summary>
        /// 坐騎
        /// </summary>
        public const int ItemCat_Horse = 32;
        /// <summary>
        /// 残片坐骑
        /// </summary>
        public const int ItemCat_CanPian_33 = 33;
        /// <summary>
        /// 封神等级装
        /// </summary>
        public const int ItemCat_FengShenEquip = 34;
        /// <summary>
        /// 主动激活图鉴
        /// </summary>
        public const int ItemCat_IllustratedActive = 35;
        /// <summary>
        /// 天赋
        /// </summary>
        public const int ItemCat_Innate = 36;
        /// <summary>
        /// 特权卡礼包
        /// </summary>
        public const int ItemCat_BindCoinGift = 37;
        /// <summary> 
        /// 星图精华
        /// </summary>
        public const int ItemCat_Starts_38 = 38;
        /// <summary>
        /// 天书技能书
        /// </summary>
        public const int ItemCat_TianShu_39 = 39;

        /// <summary>
        /// 增加图鉴经验
        /// </summary>
        public const int ItemCat_IllustratedExp = 40;
    }
}
