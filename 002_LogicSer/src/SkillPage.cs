/*
 * Skill panel that rebuilds two lists from ServerData each time it is enabled. The first shows the
 * skills placed on the role's current skill plan, in slot order, and the second shows all learned
 * skills. Both lists hide every child with CloseAllChild, then reuse children in order through
 * ReloadViewListWithOldChild, so leftover children stay hidden.
 */
using System.Linq;
using LogicSer;
using UnityEngine;
using UnityEngine.UI;

//技能页
public class SkillPage : MonoBehaviour
{
    private Transform posList;
    private Transform skillList;
    private bool load_;

    /// <summary>
    /// Looks up child nodes once. Both public methods call it, so they work even if invoked before
    /// OnEnable.
    /// </summary>
    private void load()
    {
        if (load_) return;
        load_ = true;
        posList = transform.Find("posList");
        skillList = transform.Find("skillList/Viewport/Content");
        transform.Find("close").Btn(() => { gameObject.SetActive(false); });
    }

    private void OnEnable()
    {
        loadPosList();
        flashSkillList();
    }

    //当前技能方案上的技能
    public void loadPosList()
    {
        load();
        posList.CloseAllChild();
        var roleData = ServerData.GetRoleData();
        var index = 0;
        foreach (var posSkill in roleData.OnPosSkill)
        {
            // Only the entry whose PosIndexNumber equals the role's active plan is drawn.
            if (posSkill.PosIndexNumber != roleData.PosIndexNumber) continue;
            // Sorted by key so icons appear in slot order. A slot whose skill id has no Magic
            // config is skipped and uses no child.
            foreach (var kv in posSkill.OnPosSkill.OrderBy(kv => kv.Key))
            {
                var cnf = extendOfConfig.GetConfigById<PlanTable.Magic>(kv.Value);
                if (cnf == null) continue;
                // index carries across both loops, so each drawn skill takes the next child.
                index = posList.ReloadViewListWithOldChild(index, child =>
                {
                    child.GetComponent<Image>().sprite = ResourcesLoader.Load<Sprite>("common_p/skillIcon/" + cnf.Icon);
                    Utils.Find<Text>(child, "name").text = cnf.MagName;
                });
            }
        }
    }

    //已学技能列表
    public void flashSkillList()
    {
        load();
        skillList.CloseAllChild();
        var index = 0;
        foreach (var info in ServerData.GetRoleData().SkillList)
        {
            index = skillList.ReloadViewListWithOldChild(index, child => { child.GetComponent<SkillSlot>().Show(info); });
        }
    }
}
