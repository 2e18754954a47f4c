/*
 * Renders one skill row from its Magic config and lets the player upgrade it. Show looks up the
 * child widgets and fills in cost, cooldown, range, damage and description text. It also marks
 * whether the skill sits in the current position set and wires the level-up button. Upgrading
 * first lists the required items and sends ReqLevelUpSkill on confirm. On the response it swaps
 * the old skill id for the new one in every position set, re-renders this slot and refreshes the
 * SkillPage lists.
 */
using System.Collections.Generic;
using LogicSer;
using UnityEngine;
using UnityEngine.UI;

public class SkillSlot : MonoBehaviour
{
    private Text skillDesc;
    private Text skillProgress;
    private Text skillDamageText;
    private GameObject skillOn;
    private bool load_;
    private Transform lvBtn;
    private Image skillIcon;

    private void load()
    {
        // Child lookups run only once, on the first Show.
        if (load_) return;
        load_ = true;
        skillIcon = Utils.Find<Image>(transform, "nameSlot");
        skillOn = transform.Find("nameSlot/skillOn").gameObject;
        skillDesc = Utils.Find<Text>(transform, "info/desc");
        lvBtn = transform.Find("info/lvup");
        skillProgress = Utils.Find<Text>(transform, "info/progress");
        skillDamageText = Utils.Find<Text>(transform, "info/damageInfo");
    }

    public void Show(SkillInfo info)
    {
        load();
        var cnf = info.SkillId.GetConfigById<PlanTable.Magic>();
        // Progress toward the next level is shown only below MagLevel 3, as CurExp over LvTrain.
        if (cnf.MagLevel < 3)
        {
            skillProgress.gameObject.SetActive(true);
            skillProgress.text = $"{info.CurExp}/{cnf.LvTrain}";
        }
        else skillProgress.gameObject.SetActive(false);
        skillIcon.sprite = ResourcesLoader.Load<Sprite>("common_p/skillIcon/" + cnf.Icon);
        // Delay is shown divided by 1000, so 1500 reads as 1.5 seconds.
        skillDamageText.text =
            $"{cnf.MagName.ColorText("green")} 耗蓝 {cnf.CostMp} 点\t冷却{cnf.Delay / 1000f}秒\t施法距离{cnf.CastRange}\n";
        //判断基础数值
        if (cnf.SkillType != 2 && cnf.EffectType == 1)
        {
            var att = ServerData.GetRoleData().RoleAttribute;
            // The damage range adds percentage scaling of the role's attack. Power1 10, Atkmin 50
            // and FixPower1 120 give 10 + 50 × 120 / 100 = 70 as the low end.
            skillDamageText.text += $"技能伤害{cnf.Power1 + att.Atkmin * cnf.FixPower1 / 100}-{cnf.Power2 + att.Atkmax * cnf.FixPower2 / 100}";
        }

        var logic = LogicService.GetInstance();
        lvBtn.gameObject.SetActive(true);
        lvBtn.Btn(() =>
        {
            // LvMagic names the next level's config; when no such entry exists, the skill is at
            // its last level.
            var lvCnf = extendOfConfig.GetConfigById<PlanTable.Magic>(cnf.LvMagic);

            if (lvCnf == null)
            {
                "技能无法继续升级".Fly();
                return;
            }

            var need = new List<Item>();
            foreach (var need_ in cnf.LvItem)
            {
                // Each LvItem entry is an item id and a count joined by '#', so "1001#2" asks for
                // two of item 1001. A part that does not parse becomes 0.
                var t = need_.Split('#');
                int.TryParse(t[0], out var itemId);
                int.TryParse(t[1], out var cnt);
                need.Add(new Item {ItemId = itemId, Count = cnt, ItemType = ItemShow.GetItemType(itemId)});
            }

            TipsManager.GetInstance().ItemShowWindows(need,
                "升级" + cnf.MagName + "至" + lvCnf.MagName + "需要下列道具", () =>
                {
                    logic.net.SendAndListen<ReqLevelUpSkill, ResLevelUpSkill>(MsgId.LevelUpSkill,
                        req => { req.SkillId = info.SkillId; }, res =>
                        {
                            foreach (var onPosSkill in ServerData.GetRoleData().OnPosSkill)
                            {
                                foreach (var posSkill in onPosSkill.OnPosSkill)
                                {
                                    if (posSkill.Value == info.SkillId)
                                    {
                                        onPosSkill.OnPosSkill[posSkill.Key] = lvCnf.Id;
                                        // Leaves the inner loop right after writing, since
                                        // advancing a Dictionary enumerator after the dictionary
                                        // changes can throw. The outer loop still updates every
                                        // other position set.
                                        break;
                                    }
                                }
                            }

                            info.SkillId = lvCnf.Id;
                            Show(info);
                            var skillPage = UIManager.GetUI<SkillPage>(UIManager.UIType.SkillPage);
                            skillPage.loadPosList();
                            skillPage.flashSkillList();
                            "升级成功".Fly();
                        });
                }, () => { });
        });
        skillDesc.text = cnf.Info;

        // Only the position set matching the role's current PosIndexNumber counts; GetCurPos
        // creates and stores an empty set if none matches yet.
        skillOn.SetActive(checkSkillOnPos(info.SkillId));
    }


    private bool checkSkillOnPos(int skillId)
    {
        foreach (var ps in GetCurPos())
            if (ps.Value == skillId)
                return true;
        return false;
    }

    private Dictionary<int, int> GetCurPos()
    {
        var roleData = ServerData.GetRoleData();
        foreach (var posSkill in roleData.OnPosSkill)
            if (posSkill.PosIndexNumber == roleData.PosIndexNumber)
                return posSkill.OnPosSkill;

        var ps = new PosSkill {PosIndexNumber = roleData.PosIndexNumber};
        roleData.OnPosSkill.Add(ps);
        return ps.OnPosSkill;
    }
}
