/*
 * Maps an item id to EquipType by casting its config StdMode. With no config entry it returns the
 * enum default, ItemTypeCLOTHWOMAN (0).
 */
using LogicSer;

//道具显示
public static class ItemShow
{
    //道具类型 = 配置的StdMode
    public static EquipType GetItemType(int itemId)
    {
        var cnf = extendOfConfig.GetConfigById<PlanTable.Item>(itemId);
        if (cnf == null)
        {
            return default;
        }
        return (EquipType)cnf.StdMode;
    }
}
