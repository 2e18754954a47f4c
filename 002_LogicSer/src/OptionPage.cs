//设置项
public static class OptionPage
{
    public static bool dropTextEffect = true; //掉落文字
    public static bool dropEffect = true; //掉落飞行图标
    public static bool skillEffect = true; //技能特效
    public static bool disableAllAnimation = false; //关闭外观动画
    public static bool dmgTextEffect = true; //伤害飘字
    public static float hpAutoVal = 0.3f; //血量低于此比例自动喝药
    public static float mpAutoVal = 0.3f; //蓝量低于此比例自动喝蓝
}
