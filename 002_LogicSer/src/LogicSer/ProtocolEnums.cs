namespace LogicSer
{
    public enum GuildPersonType
    {
        Member = 0, // 普通成员
        Officer = 1, // 官员
        GuilderFu = 2, // 副会长
        GuilderPlus = 3, // 会长
    }

    public enum EquipIndex
    {
        NoneEquip = 0, // 未装备
        Weapon = 1, // 武器
        Cloth = 2, // 衣服
    }

    /// <summary>
    /// 物品类型 = PlanTable.Item.StdMode, 0..17 为装备
    /// </summary>
    public enum EquipType
    {
        ItemTypeCLOTHWOMAN = 0,
        ItemTypeWEAPON = 5,
        ItemTypeCLOTHMAN = 10,
    }

    /// <summary>
    /// 道具变更类型, Item.Count 为变更的数量
    /// </summary>
    public enum ChangeType
    {
        Add = 0,
        Reduce = 1,
        Delete = 2,
    }

    public enum GameBuyType
    {
        GoldDiamond = 0, // 充值元宝
    }

    public enum CampType
    {
        Friend = 0, // 友方
        Enemy = 1, // 敌方
    }
}
