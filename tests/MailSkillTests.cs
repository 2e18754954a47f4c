// Mail and skills end to end: the mail box (MailBoxPage, its MailItem rows, MailPage) and the skill page (SkillPage,
// SkillSlot rows) against the logic-server stand-in, opened as the host's `open` does and clicked through the fixture.
// The stand-in's state moves on as tests run (mails read, taken, deleted; skills levelled): each test pushes its own mails
// or reads the current state first.
using System;
using System.Collections.Generic;
using System.Linq;
using LogicSer;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityStandIn;
using Xunit;

/// <summary>
/// Every test here shares the one GameFixture of the "Game" collection, so the client's ServerData
/// and the server's mails and skills carry over from test to test. Tests in the assembly never run
/// in parallel, so no other test moves that state while one runs.
/// </summary>
[Collection("Game")]
public class MailSkillTests : IDisposable
{
    private const string Box = "UICanvas/MailBoxPage";
    /// <summary>
    /// Row() takes the child at a mail's index in ServerData.mailBox, so the rows are expected in
    /// the same order as that list.
    /// </summary>
    private const string Rows = Box + "/MailBox/Viewport/Content";
    private const string Skills = "UICanvas/SkillPage/skillList/Viewport/Content";
    private readonly GameFixture game;

    public MailSkillTests(GameFixture game)
    {
        this.game = game;
    }

    /// <summary>
    /// xUnit disposes the test instance after each test. Hiding MailPage, the box and the skill
    /// page lets the next test's Open start from closed pages, so their enable handlers run again.
    /// </summary>
    public void Dispose()
    {
        game.Find(Box + "/MailPage").SetActive(false);
        game.Find(Box).SetActive(false);
        game.Find("UICanvas/SkillPage").SetActive(false);
    }

    /// <summary>
    /// Activating the page and then running 0.1 s of the loop gives its enable handlers, and any
    /// request they send, time to fill the rows before the test reads them.
    /// </summary>
    private void Open(string path)
    {
        game.Find(path).SetActive(true);
        game.Wait(0.1f);
    }

    // a mail from the stand-in (arguments of its `mail` command), as the client received it
    private Mail Push(string args)
    {
        // The second space-separated word of the server's reply is taken as the new mail's id.
        // game.Server has already waited 0.3 s for the push, so the lookup finds the client's
        // copy, or null if it has not arrived.
        string id = game.Server("mail " + args).Split(' ')[1];
        return ServerData.mailBox.Find(m => m.MailId == id);
    }

    // the stand-in's mails, through the mail list request the game starts with
    private List<Mail> ServerMails()
    {
        // Sends the mail list request again and reads ServerData.mailBox after 0.3 s, which the
        // answer is expected to have refreshed by then. The later Find calls read it as the
        // server's state.
        LogicService.GetInstance().LoadMails();
        game.Wait(0.3f);
        return ServerData.mailBox;
    }

    private Transform Row(Mail mail)
    {
        // A mail missing from the list gives an index of -1.
        return game.Find(Rows).transform.GetChild(ServerData.mailBox.IndexOf(mail));
    }

    private static string Text(Transform t, string path)
    {
        return t.Find(path).GetComponent<Text>().text;
    }

    private bool RedDot(string button)
    {
        // Extend.SetOnRedDot adds a child named "red dot" and SetRedDotOff only deactivates it
        // (PartsTests shows both). A dot that was never made counts as off, and so does one that
        // is present but inactive.
        Transform dot = game.Find(Box + "/" + button).transform.Find("red dot");
        return dot != null && dot.gameObject.activeSelf;
    }

    private bool Loading()
    {
        // True while an active tips window reads exactly "loading", the window a request shows
        // while it waits for its answer.
        return game.Windows().Any(w => w.Find("window/text").GetComponent<Text>().text == "loading");
    }

    // a floating message with that text shows (they fade within about a second of game time)
    private bool Says(string text)
    {
        // Polls the loop for up to 2 s and returns false if the text never shows. Callers use
        // Player.Click without the usual wait, so the text is looked for before it fades.
        return Player.RunUntil(() => game.FloatTexts().Contains(text), 2);
    }

    private void Click(Transform t, float seconds = 0.3f)
    {
        Player.Click(t.gameObject);
        game.Wait(seconds);
    }

    [Fact]
    public void MailBox_ListsTheMails_OneRowEach()
    {
        // The pushed mail carries one item 31, so the last row shows the attachment marker and the
        // blue unclaimed tag.
        Push("列表 31*1 一封信");
        Open(Box);

        Transform rows = game.Find(Rows).transform;
        var mails = ServerData.mailBox;
        // The content can hold more children than there are mails, so only the active rows are
        // counted, and that count must match the list.
        Assert.Equal(mails.Count, Enumerable.Range(0, rows.childCount).Count(i => rows.GetChild(i).gameObject.activeSelf));
        for (int i = 0; i < mails.Count; i++)
        {
            Transform row = rows.GetChild(i);
            // StartsWith is used because the row's title can have a coloured state tag after the
            // mail's title.
            Assert.StartsWith(mails[i].Title, Text(row, "Title"));
            Assert.Equal(mails[i].Read, row.Find("taked").gameObject.activeSelf);
            Assert.Equal(mails[i].ItemList.Count > 0, row.Find("Append").gameObject.activeSelf);
        }
        // The mail pushed above lands last in the list. Its title gets the blue tag because it has
        // items that have not been taken.
        Assert.Equal("列表 <color=#4C8DAE>待领取</color>", Text(rows.GetChild(mails.Count - 1), "Title"));
        // The two accepted forms cover a remaining time of exactly seven days and one just under
        // it.
        Assert.Matches("^有效时长：(6天23小时|7天)", Text(rows.GetChild(mails.Count - 1), "Time"));
    }

    [Fact]
    public void ClickingAMail_ReadsItOnce_AndShowsItOnMailPage()
    {
        // The box is opened before the push, so this test also checks that the new row shows up in
        // a list that is already open.
        Open(Box);
        Mail mail = Push("读信 31*2 1*500 信的正文");
        GameObject page = game.Find(Box + "/MailPage");
        Assert.False(Row(mail).Find("taked").gameObject.activeSelf);

        // Player.Click is used here with no wait, so the loading window can be caught before the
        // ReadMail answer arrives.
        Player.Click(Row(mail).gameObject);
        Assert.True(Player.RunUntil(() => page.activeSelf, 2));
        Assert.True(Loading());     // ReadMail awaits its answer
        game.Wait(0.3f);
        Assert.True(mail.Read);
        Assert.True(Row(mail).Find("taked").gameObject.activeSelf);
        // The read flag is checked again on a freshly loaded list, which shows the server stored
        // it and not just the client.
        Assert.True(ServerMails().Find(m => m.MailId == mail.MailId).Read);
        Assert.Equal("读信", game.Text(Box + "/MailPage/Title"));
        Assert.Equal("信的正文", game.Text(Box + "/MailPage/Content"));
        // The active item slots are read in order, and they follow the mail's item list: 31*2 and
        // 1*500 give "2" and "500".
        var counts = new List<string>();
        foreach (Transform slot in game.Find(Box + "/MailPage/Items").transform)
        {
            if (slot.gameObject.activeSelf)
            {
                counts.Add(Text(slot, "count"));
            }
        }
        Assert.Equal(new[] { "2", "500" }, counts);

        game.Click(Box + "/MailPage/close");
        Assert.False(page.activeSelf);
        // ServerMails reloaded the list, so the mail is looked up again by id to get the row of
        // its current entry.
        mail = ServerData.mailBox.Find(m => m.MailId == mail.MailId);
        Player.Click(Row(mail).gameObject);
        Assert.True(Player.RunUntil(() => page.activeSelf, 2));
        // The mail is already read, so opening it again sends no ReadMail request and no loading
        // window appears.
        Assert.False(Loading());    // read already: no second ReadMail
    }

    [Fact]
    public void DeleteReaded_DeletesTheReadMailsThatMayGo()
    {
        Open(Box);
        // One mail has no items and one has item 31 not yet taken. After both are read, only the
        // plain one may be deleted, and that alone turns the red dot on.
        Mail plain = Push("删信 正文");
        Mail withItems = Push("留信 31*1 正文");
        Click(Row(plain));
        Click(Row(withItems));
        Assert.True(RedDot("DeleteReaded"));

        game.Click(Box + "/DeleteReaded");
        // Deleting removes read mails only when they have nothing left to take, so the mail with
        // items stays in the list.
        Assert.DoesNotContain(ServerData.mailBox, m => m.MailId == plain.MailId);
        Assert.Contains(ServerData.mailBox, m => m.MailId == withItems.MailId);
        Assert.False(RedDot("DeleteReaded"));
        var onServer = ServerMails();
        Assert.DoesNotContain(onServer, m => m.MailId == plain.MailId);
        Assert.Contains(onServer, m => m.MailId == withItems.MailId);

        // Once nothing may be deleted, a second click only raises a float text. Says reads it
        // straight after the click.
        Player.Click(game.Find(Box + "/DeleteReaded"));
        Assert.True(Says("没有已读邮件"));
    }

    [Fact]
    public void GetAll_TakesEveryRewardThatMayBeTaken()
    {
        Open(Box);
        Mail mail = Push("领取 31*2 1*100");
        long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        // These are the mails GetAll is expected to claim: they have items, the reward is not yet
        // taken, and EndTime is still after now (both in Unix seconds).
        var takeable = ServerData.mailBox.Where(m => m.ItemList.Count > 0 && !m.TakeReward && m.EndTime > now).ToList();
        // The expected count of item 31 is the count held now plus every item-31 amount in the
        // takeable mails. For example, 5 held and only this push's 2 waiting gives 7.
        long drugs = ServerData.GetItemCountByItemId(31) + takeable.Sum(m => m.ItemList.Where(i => i.ItemId == 31).Sum(i => i.Count));
        Assert.True(RedDot("GetAll"));

        // This waits 0.5 s instead of 0.3 s, leaving room for several mails' claims to be
        // answered.
        game.Click(Box + "/GetAll", 0.5f);
        // Taking a mail's reward also marks it read.
        Assert.All(takeable, m => Assert.True(m.TakeReward && m.Read));
        Assert.Equal(drugs, ServerData.GetItemCountByItemId(31));
        Assert.Equal("领取 <color=#67AD2E>已领取</color>", Text(Row(mail), "Title"));
        Assert.False(RedDot("GetAll"));
        Assert.True(ServerMails().Find(m => m.MailId == mail.MailId).TakeReward);

        Player.Click(game.Find(Box + "/GetAll"));
        Assert.True(Says("没有可以领取的附件"));
    }

    /// <summary>
    /// The server's new-mail push has to redraw a list that is already open, putting the new mail
    /// in the row at its index.
    /// </summary>
    [Fact]
    public void NewMail_FromTheServer_RefreshesTheOpenList()
    {
        Open(Box);
        int count = ServerData.mailBox.Count;
        Push("新邮件 刚到");
        Transform rows = game.Find(Rows).transform;
        Assert.True(rows.GetChild(count).gameObject.activeSelf);
        Assert.Equal("新邮件", Text(rows.GetChild(count), "Title"));
        Assert.False(rows.GetChild(count).Find("taked").gameObject.activeSelf);

        // a copy of the page, destroyed as by a new scene, is not refreshed by the next mail:
        // none of its rows comes on, and no new row of it stands alone as a root
        GameObject copy = UnityEngine.Object.Instantiate(game.Find(Box));
        // The copy's row container is kept so its children can still be counted after the copy is
        // destroyed.
        Transform copyRows = copy.transform.Find("MailBox/Viewport/Content");
        UnityEngine.Object.Destroy(copy);
        // Returns the number of active rows in the destroyed copy and the number of root objects
        // in the scene. The pair stays the same only if the copy neither turned rows on nor
        // created rows loose at the root.
        Func<(int, int)> shown = () => (copyRows.Cast<Transform>().Count(r => r.gameObject.activeSelf),
            SceneManager.GetActiveScene().GetRootGameObjects().Length);
        var before = shown();
        Push("又一封 刚到");
        // The pair is unchanged after the next push, so the destroyed copy's listener did nothing.
        Assert.Equal(before, shown());
    }

    // one mail alone in the box: its row and the red dots of 删除已读 (may be deleted) and 全部领取 (may be taken)
    [Theory]
    [InlineData(false, false, false, false, "信", false, false)]
    [InlineData(true, false, false, false, "信", true, false)]
    [InlineData(false, true, false, false, "信 <color=#4C8DAE>待领取</color>", false, true)]
    [InlineData(true, true, false, false, "信 <color=#4C8DAE>待领取</color>", false, true)]
    [InlineData(true, true, true, false, "信 <color=#67AD2E>已领取</color>", true, false)]
    [InlineData(true, true, false, true, "信 <color=#C33535>已过期</color>", true, false)]
    [InlineData(false, true, false, true, "信 <color=#C33535>已过期</color>", false, false)]
    public void MailRules_WhichMayBeDeleted_WhichMayBeTaken(bool read, bool items, bool taken, bool expired, string title,
        bool mayDelete, bool mayTake)
    {
        // Each case sets the flags in this order: read, items, taken, expired. For example, the
        // case (true, true, true, false) is a read mail whose items are taken, which shows the
        // green tag, may be deleted and has nothing to take.
        Open(Box);
        // EndTime is now minus 60 s for an expired mail, and now plus one hour for the others.
        var mail = new Mail
        {
            MailId = "rule", Title = "信", Read = read, TakeReward = taken,
            EndTime = DateTimeOffset.UtcNow.ToUnixTimeSeconds() + (expired ? -60 : 3600),
        };
        if (items)
        {
            mail.ItemList.Add(new Item { ItemId = 31, Count = 1 });
        }
        // The real list is swapped for a single mail. The finally block puts it back, so later
        // tests see the server's mails again.
        var saved = ServerData.mailBox;
        ServerData.mailBox = new List<Mail> { mail };
        try
        {
            // Raising Mail_StateChanged makes the open box redraw from ServerData.mailBox without
            // a server round trip.
            EventManager.Singleton.Invoke(EType.Mail_StateChanged);
            Transform row = game.Find(Rows).transform.GetChild(0);
            Assert.Equal(title, Text(row, "Title"));
            Assert.Equal(read, row.Find("taked").gameObject.activeSelf);
            Assert.StartsWith(expired ? "已过期" : "有效时长：", Text(row, "Time"));
            Text append = row.Find("Append").GetComponent<Text>();
            Assert.Equal(items, append.gameObject.activeSelf);
            if (items)
            {
                // The attachment colour is red when the mail has expired, whatever the taken flag
                // says, then grey when taken, and green otherwise.
                Assert.Equal(expired ? Color.red : taken ? Color.gray : Color.green, append.color);
            }
            Assert.Equal(mayDelete, RedDot("DeleteReaded"));
            Assert.Equal(mayTake, RedDot("GetAll"));
        }
        finally
        {
            ServerData.mailBox = saved;
            // The event is raised again so the rows and dots are redrawn from the restored list.
            EventManager.Singleton.Invoke(EType.Mail_StateChanged);
        }
    }

    [Fact]
    public void SkillPage_ListsTheRoleSkills()
    {
        Open("UICanvas/SkillPage");
        var role = ServerData.GetRoleData();
        // OnPosSkill maps each slot key to a skill id, for the slot set picked by the role's
        // PosIndexNumber.
        var onPos = role.OnPosSkill.First(p => p.PosIndexNumber == role.PosIndexNumber).OnPosSkill;
        Transform rows = game.Find(Skills).transform;
        for (int i = 0; i < role.SkillList.Count; i++)
        {
            var info = role.SkillList[i];
            var cnf = info.SkillId.GetConfigById<PlanTable.Magic>();
            Transform row = rows.GetChild(i);
            string line = Text(row, "info/damageInfo");
            // Each row starts with the name in green, the MP cost, the cooldown and the cast
            // range. Delay is in milliseconds and is divided by 1000, so 1500 shows as 1.5
            // seconds.
            Assert.StartsWith($"<color=green>{cnf.MagName}</color> 耗蓝 {cnf.CostMp} 点\t冷却{cnf.Delay / 1000f}秒\t施法距离{cnf.CastRange}\n", line);
            // The damage part is shown only for EffectType 1 when SkillType is not 2.
            Assert.Equal(cnf.EffectType == 1 && cnf.SkillType != 2, line.Contains("技能伤害"));
            // The progress bar shows only below MagLevel 3.
            Assert.Equal(cnf.MagLevel < 3, row.Find("info/progress").gameObject.activeSelf);
            Assert.Equal(onPos.ContainsValue(info.SkillId), row.Find("nameSlot/skillOn").gameObject.activeSelf);
        }
        var att = role.RoleAttribute;
        // For skill 1, the damage range is expected to equal the role's Atkmin to Atkmax
        // unchanged.
        int attack = role.SkillList.FindIndex(s => s.SkillId == 1);   // 普通攻击: power 0, fix 100%
        Assert.EndsWith($"技能伤害{att.Atkmin}-{att.Atkmax}", Text(rows.GetChild(attack), "info/damageInfo"));
        Transform posList = game.Find("UICanvas/SkillPage/posList").transform;
        // The posList children, in order of the slot keys, show the names of the skills placed in
        // those slots.
        Assert.Equal(onPos.OrderBy(kv => kv.Key).Select(kv => kv.Value.GetConfigById<PlanTable.Magic>().MagName),
            Enumerable.Range(0, onPos.Count).Select(i => Text(posList.GetChild(i), "name")));
    }

    [Fact]
    public void LevelUp_ShowsTheItems_SwapsTheSkillForItsNextLevel()
    {
        Open("UICanvas/SkillPage");
        var role = ServerData.GetRoleData();
        // LvMagic is the id of the next level's skill, and 0 means there is none. This picks the
        // first skill that can still be levelled.
        int index = role.SkillList.FindIndex(s => s.SkillId.GetConfigById<PlanTable.Magic>().LvMagic > 0);
        Assert.True(index >= 0, "no skill with a next level left");
        SkillInfo info = role.SkillList[index];
        var cnf = info.SkillId.GetConfigById<PlanTable.Magic>();
        var next = cnf.LvMagic.GetConfigById<PlanTable.Magic>();
        long books = ServerData.GetItemCountByItemId(60);

        // Clicking lvup opens a tips window that lists the items the upgrade costs. Windows()
        // returns them newest last, so the last one is that window.
        Click(game.Find(Skills).transform.GetChild(index).Find("info/lvup"));
        Transform window = game.Windows().Last();
        Assert.Equal($"升级{cnf.MagName}至{next.MagName}需要下列道具", window.Find("window/text").GetComponent<Text>().text);
        var needs = new List<string>();
        foreach (Transform slot in window.Find("window/items"))
        {
            if (slot.gameObject.activeSelf)
            {
                needs.Add(slot.Find("icon").GetComponent<Image>().sprite.name + "#" + Text(slot, "count"));
            }
        }
        // Each LvItem entry has the form "itemId#count", and it is expected to show as the item's
        // Looks sprite name plus "#count". For example, "60#2" becomes Looks of item 60 followed
        // by "#2".
        Assert.Equal(cnf.LvItem.Select(l => l.Split('#')).Select(t => int.Parse(t[0]).GetConfigById<PlanTable.Item>().Looks + "#" + t[1]), needs);

        Player.Click(window.Find("window/confirm").gameObject);
        Assert.True(Says("升级成功"));
        game.Wait(0.1f);
        // The same SkillInfo object now holds the next level's id, so the role's skill list is
        // updated in place.
        Assert.Equal(next.Id, info.SkillId);
        Assert.Contains(role.OnPosSkill, p => p.OnPosSkill.ContainsValue(next.Id));
        Assert.DoesNotContain(role.OnPosSkill, p => p.OnPosSkill.ContainsValue(cnf.Id));
        // Sums the counts of the entries for item 60, so "60#3" adds 3.
        int usedBooks = cnf.LvItem.Where(l => l.StartsWith("60#")).Sum(l => int.Parse(l.Substring(3)));
        Assert.Equal(books - usedBooks, ServerData.GetItemCountByItemId(60));
        Transform row = game.Find(Skills).transform.GetChild(index);
        Assert.Contains($"耗蓝 {next.CostMp} 点", Text(row, "info/damageInfo"));
        Assert.Equal(next.MagLevel < 3, row.Find("info/progress").gameObject.activeSelf);
    }

    [Fact]
    public void LevelUp_WithNoNextLevel_SaysSo()
    {
        Open("UICanvas/SkillPage");
        int windows = game.Windows().Count;
        // Takes the first skill with no next level. If there is none, FindIndex gives -1.
        int index = ServerData.GetRoleData().SkillList.FindIndex(s => s.SkillId.GetConfigById<PlanTable.Magic>().LvMagic == 0);

        Player.Click(game.Find(Skills).transform.GetChild(index).Find("info/lvup").gameObject);
        Assert.True(Says("技能无法继续升级"));
        // No new tips window opens when the skill cannot be levelled; only the float text shows.
        Assert.Equal(windows, game.Windows().Count);
    }
}
