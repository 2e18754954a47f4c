/*
 * Top status bar that shows HP and MP bars, an experience bar, gold, diamonds, and the role's
 * name, level and PK value. Every value is read from ServerData when a refresh method is called.
 * Awake caches the child widgets, registers the object with UIManager and exposes it through the
 * static instance. Clicking the name opens an input window that checks the new name locally and
 * sends ReqAlterName. On the response it stores the name and refreshes the bar.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;
using LogicSer;
using PlanTable;

public class TopUI : MonoBehaviour
{
    private Image hpBar; //血量条
    private Image mpBar; //蓝条
    private Image expBar; //经验条
    public static TopUI instance;
    private Text hpVal; //血量值
    private Text mpVal; //蓝
    private Text expRateText; //经验条提示
    private Text goldRateText; //金币条提示
    private Text expVal; //经验值
    private Text goldVal; //金币值
    private Text diamondVal; //钻石值
    private Text roleNameVal; //名字
    private int oldLevel;
    private LvCnf lvCnf;

    private void Awake()
    {
        instance = this;
        hpBar = Utils.Find<Image>(transform, "stateBg/hp");
        mpBar = Utils.Find<Image>(transform, "stateBg/mp");
        hpVal = Utils.Find<Text>(hpBar.transform, "val");
        mpVal = Utils.Find<Text>(mpBar.transform, "val");


        var expBar_ = transform.Find("expBar");
        expVal = Utils.Find<Text>(expBar_, "exp");
        expBar = Utils.Find<Image>(expBar_, "bar");
        expRateText = Utils.Find<Text>(transform, "expRateVal/val");
        goldRateText = Utils.Find<Text>(transform, "goldRateVal/val");
        expVal.text = "";
        goldVal = Utils.Find<Text>(transform, "topUI/gold/val");
        roleNameVal = Utils.Find<Text>(transform, "topUI/name/val");
        transform.Find("topUI/diamond").OnEvent(EventTriggerType.PointerClick, _ => { });
        diamondVal = Utils.Find<Text>(transform, "topUI/diamond/val");
        UIManager.SetUI(gameObject, UIManager.UIType.TopUI, false);
        roleNameVal.transform.OnEvent(EventTriggerType.PointerClick, _ =>
        {
            // InputWindows receives the prompt, the placeholder text and a confirm check; no
            // cancel handler is passed.
            TipsManager.GetInstance().InputWindows("请输入新名字\n更改需要花费1000元宝", "取个碉堡的名字吧", name =>
            {
                // Each rejected check shows a floating message and returns false. True is returned
                // as soon as the request is sent, before any response arrives.
                name.maskWords(out var contains);
                if (contains)
                {
                    "取个名字你也调皮？".Fly();
                    return false;
                }

                // Names must be 1 to 5 characters long. The 1000-diamond cost is checked only
                // against the locally held count.
                if (string.IsNullOrEmpty(name) || name.Length > 5)
                {
                    "名字也太长了吧".Fly();
                    return false;
                }

                if (ServerData.diamondCnt < 1000)
                {
                    "元宝不足".Fly();
                    return false;
                }

                LogicService.GetInstance().net.SendAndListen<ReqAlterName, ResAlterName>(MsgId.AlterName,
                    req => { req.Name = name; },
                    res =>
                    {
                        ServerData.GetRoleData().Name = name;
                        FlashTopStateBar();
                    });
                return true;
            }, null);
        });
    }


    public void SetGoldRateVal(float perMinute)
    {
        // Truncates toward zero, so 12.9 per minute shows as 12.
        var num = (long) perMinute;
        goldRateText.text = "金币:" + num.NumShow() + "/分钟";
    }

    public void SetExpRateVal(float perMinute)
    {
        var num = (long) perMinute;
        expRateText.text = "经验:" + num.NumShow() + "/分钟";
    }

    public void FlashGold()
    {
        goldVal.text = ServerData.goldCnt.NumShowChinese();
    }

    public void FlashDiamond()
    {
        diamondVal.text = ServerData.diamondCnt.NumShowChinese();
    }

    public void FlashTopStateBar()
    {
        goldVal.text = ServerData.goldCnt.NumShowChinese();
        diamondVal.text = ServerData.diamondCnt.NumShowChinese();

        var roleData = ServerData.GetRoleData();
        roleNameVal.text = $"{roleData.Name}  Lv.{roleData.Level} PK值:{roleData.PkPint}";
        //进度条
        var lvCnf = extendOfConfig.GetConfigById<LvCnf>(roleData.Level);
        // Casting to float keeps the fraction, so 250 of 1000 fills the bar to 0.25.
        expBar.fillAmount = (float) roleData.CurExp / lvCnf.upNeed;
        expVal.text = $"{roleData.CurExp} / {lvCnf.upNeed}";
    }


    //刷新顶部栏的等级和经验
    public void FlashExp(bool levelUp)
    {
        var roleData = ServerData.GetRoleData();
        if (levelUp)
            roleNameVal.text = $"{roleData.Name}  Lv.{roleData.Level} PK值:{roleData.PkPint}";
        //进度条
        if (oldLevel != roleData.Level)
        {
            oldLevel = roleData.Level;
            lvCnf = extendOfConfig.GetConfigById<LvCnf>(roleData.Level);
        }

        expBar.fillAmount = (float) roleData.CurExp / lvCnf.upNeed;
        expVal.text = $"{roleData.CurExp} / {lvCnf.upNeed}";
    }


    //设置顶部hp/mp
    public void SetHpMp(int hp, int maxHp, int mp, int maxMp)
    {
        // Each bar takes the current fraction, for example 30 of 120 HP gives 0.25, and tweens to
        // it over 0.2 s. The numbers update at once.
        var hpF = (float) hp / maxHp;
        var mpF = (float) mp / maxMp;
        hpBar.DOFillAmount(hpF, .2f);
        mpBar.DOFillAmount(mpF, .2f);
        hpVal.text = $"{hp}";
        mpVal.text = $"{mp}";
    }
}
