/*
 * Holds the client's copy of the role's account data and mail list as static state that UI and
 * network handlers anywhere can reach. SetRoleData must run before most readers. CurMap, AddExp
 * and ReadItemChange use roleData directly, while GetRoleUid, GetItemCountByItemId and
 * GetStuffByItemId return 0 or null when it is unset. Item changes and experience gains update the
 * package and level in place and refresh the TopUI widget if one is registered. They also add to
 * exp and gold totals that TakeGains reads and resets.
 */
using System.Collections.Generic;
using LogicSer;

/// <summary>
/// 客户端的角色数据: 进入游戏时收到的 AccountInfo, 之后随通知更新
/// </summary>
public static class ServerData
{
    private static AccountInfo roleData;

    /// <summary>
    /// 经验道具id (只作掉落显示, 不进背包)
    /// </summary>
    public static int gameExpId = 3;

    public static List<Mail> mailBox = new List<Mail>();

    public static long goldCnt => GetItemCountByItemId(1);

    public static long diamondCnt => GetItemCountByItemId(2);

    /// <summary>
    /// 上次 TakeGains 之后获得的经验和金币
    /// </summary>
    private static long expGained;
    private static long goldGained;

    public static void SetRoleData(AccountInfo info)
    {
        roleData = info;
        // Guarantees Package is non-null, so later item lookups can go through roleData.Package
        // without their own null check.
        roleData.Package ??= new Package();
        // Raises DrugChange so listeners rebuild from the new package.
        EventManager.Singleton.Invoke(EType.DrugChange);
    }

    public static AccountInfo GetRoleData()
    {
        return roleData;
    }

    public static long GetRoleUid()
    {
        return roleData == null ? 0 : roleData.UUID;
    }

    public static int CurMap()
    {
        return roleData.MapId;
    }

    /// <summary>
    /// 加经验, 满了升级
    /// </summary>
    public static void AddExp(int exp, bool flash)
    {
        roleData.CurExp += exp;
        expGained += exp;
        bool levelUp = false;
        // Walks the level table. Each step subtracts the current level's upNeed and advances, but
        // only while a next-level entry exists, so at the top level the surplus stays in CurExp.
        // E.g. level 1 needs 100 and level 2 needs 200; at CurExp 350 the role goes to level 2
        // with 250, then to level 3 with 50 if level 4 exists.
        var cnf = roleData.Level.GetConfigById<PlanTable.LvCnf>();
        while (cnf != null && roleData.CurExp >= cnf.upNeed && (roleData.Level + 1).GetConfigById<PlanTable.LvCnf>() != null)
        {
            roleData.CurExp -= cnf.upNeed;
            roleData.Level++;
            levelUp = true;
            cnf = roleData.Level.GetConfigById<PlanTable.LvCnf>();
        }
        // top is null when no TopUI page is registered; flash decides whether the bar animates at
        // all.
        var top = UIManager.GetUI<TopUI>(UIManager.UIType.TopUI);
        if (flash && top != null)
        {
            top.FlashExp(levelUp);
        }
    }

    /// <summary>
    /// 道具变化: Count 为变化的数量
    /// </summary>
    public static void ReadItemChange(List<Item> items, bool show)
    {
        var package = roleData.Package.Items;
        foreach (var item in items)
        {
            // Experience-item entries are skipped entirely, so they never enter the package.
            if (item.ItemId == gameExpId)
            {
                continue;
            }
            // Matches by ItemUUID when the change carries a non-zero one, otherwise by ItemId, so
            // entries with a UUID resolve to that exact instance.
            var stuff = package.Find(i => item.ItemUUID != 0 ? i.ItemUUID == item.ItemUUID : i.ItemId == item.ItemId);
            switch (item.ChangeType)
            {
                case ChangeType.Add:
                    // Only Add changes of item id 1, the same id goldCnt reads, count toward
                    // goldGained; Reduce changes never lower it.
                    if (item.ItemId == 1)
                    {
                        goldGained += item.Count;
                    }
                    // A new entry is the incoming Item object itself, so its Count becomes the
                    // held amount.
                    if (stuff == null)
                    {
                        package.Add(item);
                    }
                    else
                    {
                        stuff.Count += item.Count;
                    }
                    break;
                case ChangeType.Reduce:
                    // A Reduce for an item not held is ignored, and the entry stays in the list
                    // even at zero; GetStuffByItemId skips entries whose Count is not positive.
                    if (stuff != null)
                    {
                        stuff.Count -= item.Count;
                    }
                    break;
                case ChangeType.Delete:
                    package.Remove(stuff);
                    break;
            }
        }
        // Fires once after the whole batch rather than once per item.
        EventManager.Singleton.Invoke(EType.DrugChange);
        var top = UIManager.GetUI<TopUI>(UIManager.UIType.TopUI);
        if (top != null)
        {
            top.FlashGold();
            top.FlashDiamond();
        }
    }

    /// <summary>
    /// 取走上次以来获得的经验和金币
    /// </summary>
    public static void TakeGains(out long exp, out long gold)
    {
        // Read-and-reset: a second call with no new gains in between returns 0 and 0.
        exp = expGained;
        gold = goldGained;
        expGained = 0;
        goldGained = 0;
    }

    public static long GetItemCountByItemId(int itemId)
    {
        long count = 0;
        if (roleData == null)
        {
            return count;
        }
        // Sums every matching entry, so an id held as several UUID entries reports their total.
        foreach (var item in roleData.Package.Items)
        {
            if (item.ItemId == itemId)
            {
                count += item.Count;
            }
        }
        return count;
    }

    public static Item GetStuffByItemId(int itemId)
    {
        // Returns the first entry with that id and a positive count, or null when there is none or
        // no role data.
        return roleData?.Package.Items.Find(i => i.ItemId == itemId && i.Count > 0);
    }

    public static void DeleteMail(string mailId)
    {
        // Removes every mail with that id; an unknown id changes nothing.
        mailBox.RemoveAll(m => m.MailId == mailId);
    }
}
