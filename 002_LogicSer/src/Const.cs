/*
 * Shared tuning values and resource path prefixes, plus a lookup that maps the running Unity
 * platform to a PlatForm value.
 */
using UnityEngine;

public class Const
{
    public static int PlayerSizeRate = 80;
    public static int MonsterSizeRate = 60;
    public static float speed = 5f;
    /// <summary>
    /// Static initializers run once, on first use of the class. With PlayerSizeRate 80 this gives
    /// 0.06 × 80 = 4.8, and offsetZ below gives 0.8. Changing PlayerSizeRate later does not update
    /// either offset.
    /// </summary>
    public static float offsetY = 0.06f * PlayerSizeRate; //相机与角色的Y轴偏移量
    public static float offsetZ = 0.01f * PlayerSizeRate; //相机与角色的Z轴偏移量
    public static float modelSize = 0.5f; //sprite尺寸 
    public static float movingSpeed = 0.5f; //移动速度 
    public static string SelfMadePrefabs =
        "Prefabs/"; // 加载自制的预置位置      Resource/Prefabs/
    public static string UIImage = "image/UI/";
    public static string ItemSprite = "image/items/";
    public static string PackageSprite = "image/packageGird/";
    public static string ModelMonPrefabs = "model/monster/"; // 加载怪物模型预置位置
    public static string ModelRolePrefabs = "model/role/"; // 加载角色模型预置位置

    //当前平台
    public static PlatForm GetCurPlatForm()
    {
        // Any platform not listed below, such as a standalone player build, keeps this PC default.
        var retValue = PlatForm.PC;

        switch (Application.platform)
        {
            case RuntimePlatform.OSXEditor:
            case RuntimePlatform.WindowsEditor:
                retValue = PlatForm.PC;
                break;

            case RuntimePlatform.Android:
                retValue = PlatForm.Android;
                break;

            case RuntimePlatform.IPhonePlayer:
                retValue = PlatForm.IOS;
                break;
        }

        return retValue;
    }
}
