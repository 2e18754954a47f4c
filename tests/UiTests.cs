// The UI layer (issue 6): each tips window through TipsManager as its callers open it, answered with its buttons, and
// the count picker; then the helpers' rules the pages rest on. Timed parts run on simulated time (Player.Run).
using System;
using System.Collections.Generic;
using System.Linq;
using LogicSer;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityStandIn;
using Xunit;

/// <summary>
/// The Game collection gives every test here the same GameFixture, and xUnit does not run tests of
/// one collection in parallel. Scene, server and player state carry over between tests, so most
/// tests note the open window count first and expect to be back at it when they end.
/// </summary>
[Collection("Game")]
public class UiTests
{
    /// <summary>
    /// The top bar's name label. Clicking it opens the rename window, and its text begins with the
    /// role name followed by "  Lv.".
    /// </summary>
    private const string NameVal = "UICanvas/TopUI/topUI/name/val";
    private readonly GameFixture game;

    public UiTests(GameFixture game)
    {
        this.game = game;
    }

    /// <summary>
    /// Both helpers go through Transform.Find, so a wrong path fails with an exception rather than
    /// an assertion. Shown reads activeSelf, so a child counts as shown even while its parent is
    /// hidden.
    /// </summary>
    private static string Text(Transform t, string path) => t.Find(path).GetComponent<Text>().text;

    private static bool Shown(Transform t, string path) => t.Find(path).gameObject.activeSelf;

    // a click and the button's punch (simulated time: floating texts last about 2 s of it)
    private static void Click(Transform t)
    {
        Player.Click(t.gameObject);
        Player.Run(0.1f);
    }

    /// <summary>
    /// Fails the test unless the condition turns true within the limit of 2 given to
    /// Player.RunUntil.
    /// </summary>
    private static void Until(Func<bool> done) => Assert.True(Player.RunUntil(done, 2));

    /// <summary>
    /// Relies on game.Windows() listing windows in the order they opened, so it is called straight
    /// after the call that opens one.
    /// </summary>
    private Transform Newest() => game.Windows().Last();

    /// <summary>
    /// Enumerating a Transform yields only its direct children, active or not. The count therefore
    /// includes pooled nodes that are closed.
    /// </summary>
    private int AllNodes(string name) => game.Find("UICanvas").transform.Cast<Transform>().Count(t => t.name == name);

    [Fact]
    public void FloatMsg_RisesAndFades_AReusedTextShowsInFull()
    {
        // Waiting past the roughly 2 s lifetime lets every earlier floating text finish, so idle
        // counts the whole pool.
        Player.Run(3f);
        int idle = AllNodes("floatMsg(Clone)");
        // This flies idle + 1 texts, one more than the idle pool holds. With idle = 3, texts 0 to
        // 3 fly and the canvas's last child is expected to read "第3条".
        for (int i = 0; i <= idle; i++)
        {
            ("第" + i + "条").Fly();
        }
        Text last = game.Find("UICanvas").transform.Cast<Transform>().Last().GetComponent<Text>();
        Assert.Equal("第" + idle + "条", last.text);
        // With no colour given, Fly shows red.
        Assert.Equal(Color.red, last.color);
        float y = last.transform.localPosition.y;
        // At 1.6 s into its roughly 2 s life the text has risen and started to fade. After 0.7 s
        // more, 2.3 s in all, it is hidden.
        Player.Run(1.6f);
        Assert.True(last.transform.localPosition.y > y);
        Assert.True(last.color.a < 1f);
        Player.Run(0.7f);
        Assert.False(last.gameObject.activeSelf);

        // a text still fading when taken again starts in full colour
        "再来一条".Fly(Color.green);
        Player.Run(0.5f);
        Text again = game.Find("UICanvas").transform.Cast<Transform>().Last().GetComponent<Text>();
        Assert.Equal("再来一条", again.text);
        Assert.Equal(Color.green, again.color);
        // After another 3 s the green text has ended and is no longer listed among the floating
        // texts.
        Player.Run(3f);
        Assert.DoesNotContain("再来一条", game.FloatTexts());
    }

    [Fact]
    public void Mask_ClosesAfterItsTime_OrOnEndMask_AndALateEndMaskSparesTheReusedWindow()
    {
        int open = game.Windows().Count;
        // A mask is a tips node with its window part hidden, so only the blocking mask shows.
        // EndMask closes it at once.
        TipsNode node = TipsManager.GetInstance().Mask(2f);
        Assert.Same(node.transform, Newest());
        Assert.False(Shown(node.transform, "window"));
        node.EndMask();
        Assert.False(node.gameObject.activeSelf);

        node = TipsManager.GetInstance().Mask(2f);
        // 1.9 s is just short of the mask's 2 s and keeps it open. The next 0.2 s takes it past 2
        // s and closes it.
        Player.Run(1.9f);
        Assert.True(node.gameObject.activeSelf);
        Player.Run(0.2f);
        Assert.False(node.gameObject.activeSelf);

        // the closed node comes back for a later window; the mask's late EndMask leaves that window open
        int nodes = AllNodes("tipPage(Clone)");
        var alerts = new List<Transform>();
        while (alerts.Count < nodes && (alerts.Count == 0 || alerts.Last() != node.transform))
        {
            "占位提示".Alert();
            alerts.Add(Newest());
        }
        Assert.Equal(node.transform, alerts.Last());
        Assert.Equal(nodes, AllNodes("tipPage(Clone)"));
        // The stale mask handle calls EndMask after its node has become an alert. The alert must
        // stay open.
        node.EndMask();
        Assert.True(node.gameObject.activeSelf);
        foreach (Transform alert in alerts)
        {
            // Confirming every alert closes them, which restores the window count this test
            // started with.
            Click(alert.Find("window/confirm"));
        }
        Assert.Equal(open, game.Windows().Count);
    }

    [Fact]
    public void Loading_WhileARequestWaits_EndsWithTheAnswer_TheServersError_OrItsTime()
    {
        // Each SendAndListen opens a loading window at once, so Newest right after the call is
        // that window.
        SocketTcp net = LogicService.GetInstance().net;
        bool answered = false;
        net.SendAndListen<ReqMailList, ResMailList>(MsgId.MailList, null, _ => answered = true);
        Transform loading = Newest();
        Assert.Equal("loading", Text(loading, "window/text"));
        Assert.False(Shown(loading, "window/confirm"));
        Assert.False(Shown(loading, "window/cancel"));
        // The handler sets answered and the loading window closes along with the answer.
        Assert.True(Player.RunUntil(() => answered, 2));
        Assert.False(loading.gameObject.activeSelf);

        // a request the server refuses: its error ends the wait, the answer never comes
        answered = false;
        // The request the server refuses. Its error closes the loading window, the handler never
        // runs, and the error's floating text carries the numeric message id.
        net.SendAndListen<ReqTakeDailyTaskReward, ResReadMail>(MsgId.TakeDailyTaskReward, null, _ => answered = true);
        loading = Newest();
        Assert.True(loading.gameObject.activeSelf);
        Assert.True(Player.RunUntil(() => !loading.gameObject.activeSelf, 2));
        Assert.False(answered);
        Assert.Contains(game.FloatTexts(), t => t.Contains(((int)MsgId.TakeDailyTaskReward).ToString()));

        // A loading window opened directly with its own text and a 0.5 s limit, so 0.6 s later it
        // has closed.
        TipsNode slow = TipsManager.GetInstance().Loading("稍等", 0.5f);
        Assert.Equal("稍等", Text(slow.transform, "window/text"));
        Player.Run(0.6f);
        Assert.False(slow.gameObject.activeSelf);
    }

    [Fact]
    public void Alert_FromTheServersErrorLevels_ClosesOnConfirm_OrOnItsMask()
    {
        int open = game.Windows().Count;
        // The server command's second word is the error level. Level 1 only flies a red text and
        // opens no window, while level 2 opens an alert.
        game.Server("error 1 背包已满", 0);
        Until(() => game.FloatTexts().Contains("<color=red>背包已满</color>"));
        Assert.Equal(open, game.Windows().Count);

        game.Server("error 2 地图未开放", 0);
        Until(() => game.Windows().Count > open);
        Transform alert = Newest();
        Assert.Equal("<color=red>地图未开放</color>", Text(alert, "window/text"));
        Assert.True(Shown(alert, "window/confirm"));
        Assert.False(Shown(alert, "window/cancel"));
        // A default alert ignores clicks on its mask and closes only on confirm.
        Click(alert.Find("mask"));
        Assert.True(alert.gameObject.activeSelf);
        Click(alert.Find("window/confirm"));
        Assert.Equal(open, game.Windows().Count);

        int called = 0;
        "点遮罩关闭".Alert(() => called++, true);
        Click(Newest().Find("mask"));
        Assert.Equal(open, game.Windows().Count);
        "点确定关闭".Alert(() => called++, true);
        Click(Newest().Find("window/confirm"));
        Assert.Equal(1, called);
    }

    [Fact]
    public void Confirm_CallsTheActionOfTheButtonClicked()
    {
        int open = game.Windows().Count;
        int yes = 0, no = 0;
        "是否选择敌人为强制目标？".Confirm(() => yes++, () => no++);
        Transform confirm = Newest();
        Assert.Equal("是否选择敌人为强制目标？", Text(confirm, "window/text"));
        Assert.True(Shown(confirm, "window/confirm") && Shown(confirm, "window/cancel"));
        // A plain confirm shows only its two buttons, with no input field and no item list.
        Assert.False(Shown(confirm, "window/input") || Shown(confirm, "window/items"));
        Click(confirm.Find("window/cancel"));
        // Cancel runs only the second action and closes the window.
        Assert.Equal((0, 1), (yes, no));
        Assert.Equal(open, game.Windows().Count);

        "是否选择敌人为强制目标？".Confirm(() => yes++, () => no++);
        Click(Newest().Find("window/confirm"));
        Assert.Equal((1, 1), (yes, no));
        Assert.Equal(open, game.Windows().Count);
    }

    private Transform OpenRename()
    {
        // No simulated time is run here, so the rename window must already be open when the click
        // returns.
        Player.Click(game.Find(NameVal));
        return Newest();
    }

    private void TypeAndConfirm(Transform window, string name)
    {
        Player.Type(window.Find("window/input").GetComponent<InputField>(), name);
        Click(window.Find("window/confirm"));
    }

    [Fact]
    public void InputWindows_TopUIRename_StaysOpenOnAMistake_RenamesOnConfirm()
    {
        int open = game.Windows().Count;
        AccountInfo role = ServerData.GetRoleData();
        string name = role.Name;
        long diamonds = ServerData.diamondCnt;
        Transform window = OpenRename();
        Assert.Equal("请输入新名字\n更改需要花费1000元宝", Text(window, "window/text"));
        Assert.Equal("取个碉堡的名字吧", Text(window, "window/input/Placeholder"));
        // A name holding a masked word is refused, and so is a six-character name. In both cases
        // the window stays open with only a floating text.
        TypeAndConfirm(window, "我是管理员");
        Assert.Contains("取个名字你也调皮？", game.FloatTexts());
        Assert.True(window.gameObject.activeSelf);
        TypeAndConfirm(window, "一二三四五六");
        Assert.Contains("名字也太长了吧", game.FloatTexts());
        Assert.True(window.gameObject.activeSelf);
        Click(window.Find("window/cancel"));
        Assert.Equal(open, game.Windows().Count);

        window = OpenRename();
        // A reopened rename window starts with an empty input. Earlier typing does not carry over.
        Assert.Equal("", window.Find("window/input").GetComponent<InputField>().text);
        TypeAndConfirm(window, "小明");
        // The rename goes through the server, so the test waits for both the new role name and the
        // window closing.
        Until(() => role.Name == "小明" && game.Windows().Count == open);
        Assert.StartsWith("小明  Lv.", game.Text(NameVal));
        // Each rename costs 1000 diamonds, and renaming back at once spends another 1000.
        Assert.Equal(diamonds - 1000, ServerData.diamondCnt);
        TypeAndConfirm(OpenRename(), name);
        Until(() => role.Name == name);
        Assert.StartsWith(name + "  Lv.", game.Text(NameVal));

        // the player starts with 3000: the 1000 left pays for a third, and none left is not enough for a fourth
        long back = 0;
        // The third rename runs only when exactly 1000 diamonds remain. Diamonds may differ if the
        // shared fixture's state has changed them.
        if (ServerData.diamondCnt == 1000)
        {
            TypeAndConfirm(OpenRename(), "小红");
            Until(() => role.Name == "小红");
            window = OpenRename();
            TypeAndConfirm(window, name);
            Assert.Contains("元宝不足", game.FloatTexts());
            Click(window.Find("window/cancel"));
            Assert.Equal("小红", role.Name);
            back = 1000; // for the name back, after the mail
        }

        // give the diamonds back through a mail
        string mail = game.Server("mail 退还元宝 2*" + (diamonds + back - ServerData.diamondCnt)).Split(' ')[1];
        LogicService.GetInstance().TakeMailReward(_ => { }, new[] { mail });
        // The delete callback also drops the mail from the local mail box, and the test waits for
        // both the diamonds and the removal.
        LogicService.GetInstance().DeleteMail(_ => ServerData.DeleteMail(mail), new[] { mail });
        Until(() => ServerData.diamondCnt == diamonds + back && !ServerData.mailBox.Exists(m => m.MailId == mail));
        if (back > 0)
        {
            TypeAndConfirm(OpenRename(), name);
            Until(() => role.Name == name && ServerData.diamondCnt == diamonds);
        }
    }

    /// <summary>
    /// Takes id, count pairs. An odd number of arguments throws at idCount[i + 1] for the last id.
    /// </summary>
    private static List<LogicSer.Item> Items(params int[] idCount)
    {
        var items = new List<LogicSer.Item>();
        for (int i = 0; i < idCount.Length; i += 2)
        {
            items.Add(new LogicSer.Item { ItemId = idCount[i], Count = idCount[i + 1], ItemType = ItemShow.GetItemType(idCount[i]) });
        }
        return items;
    }

    /// <summary>
    /// Only active slots are listed, as "spriteName#count", so hidden slots left over from a longer
    /// list are skipped.
    /// </summary>
    private static List<string> Slots(Transform window)
    {
        return window.Find("window/items").Cast<Transform>().Where(s => s.gameObject.activeSelf)
            .Select(s => s.Find("icon").GetComponent<Image>().sprite.name + "#" + Text(s, "count")).ToList();
    }

    [Fact]
    public void ItemShowWindows_ListsTheItems_CancelOrConfirm()
    {
        int open = game.Windows().Count;
        int after = 0, cancel = 0;
        TipsManager.GetInstance().ItemShowWindows(Items(60, 3, 61, 1), "升级火球术至火球术需要下列道具", () => after++, () => cancel++);
        Transform window = Newest();
        Assert.Equal(new[] { "技能书残页#3", "技能精华#1" }, Slots(window));
        // In this window clicking an item neither closes it nor calls an action.
        Click(window.Find("window/items").GetChild(0));    // the items only show
        Assert.True(window.gameObject.activeSelf);
        Click(window.Find("window/cancel"));
        Assert.Equal((0, 1), (after, cancel));

        // A second window with one item must show a single slot, even though the reused window
        // last held two.
        TipsManager.GetInstance().ItemShowWindows(Items(60, 2), "升级需要", () => after++, () => cancel++);
        window = Newest();
        Assert.Equal(new[] { "技能书残页#2" }, Slots(window));
        Click(window.Find("window/confirm"));
        Assert.Equal((1, 1), (after, cancel));
        Assert.Equal(open, game.Windows().Count);
    }

    [Fact]
    public void ItemShowFunctionWin_ClickingAnItemPicksIt_CancelPicksNone()
    {
        int open = game.Windows().Count;
        var picked = new List<int>();
        int cancel = 0;
        // This window has no confirm. Clicking a slot hands its Item to the pick action and closes
        // the window.
        TipsManager.GetInstance().ItemShowFunctionWin(Items(31, 5, 32, 3), "选择药品", i => picked.Add(i.ItemId), () => cancel++);
        Transform window = Newest();
        Assert.Equal(new[] { "金创药#5", "魔法药#3" }, Slots(window));
        Assert.False(Shown(window, "window/confirm"));
        Click(window.Find("window/items").GetChild(1));
        Assert.Equal(new[] { 32 }, picked);
        Assert.Equal(open, game.Windows().Count);

        // Cancel closes without picking and runs only the cancel action.
        TipsManager.GetInstance().ItemShowFunctionWin(Items(33, 1), "选择药品", i => picked.Add(i.ItemId), () => cancel++);
        Click(Newest().Find("window/cancel"));
        Assert.Equal(new[] { 32 }, picked);
        Assert.Equal(1, cancel);
    }

    [Fact]
    public void CountPage_PlusLessHeldAndTyped_StayWithinOneToMax_ConfirmHandsItOn()
    {
        var got = new List<long>();
        // With a maximum of 1 there is nothing to choose. The callback gets 1 straight away and
        // the page never opens.
        CountPage.OpenCountPage(n => got.Add(n), 1, 1);    // nothing to pick
        Assert.Equal(new[] { 1L }, got);
        GameObject page = game.Find("UICanvas/CountPage");
        Assert.False(page.activeSelf);

        // The second argument is the starting count and the third is the maximum.
        CountPage.OpenCountPage(n => got.Add(n), 2, 10);
        Assert.True(page.activeSelf);
        InputField num = game.Find("UICanvas/CountPage/page/num").GetComponent<InputField>();
        GameObject plus = game.Find("UICanvas/CountPage/page/plus");
        GameObject less = game.Find("UICanvas/CountPage/page/less");
        Assert.Equal("2", num.text);
        Player.Click(plus);
        Assert.Equal("3", num.text);
        // held: +1 at once, then +2, +3 ... every 0.1 s
        Player.Pointer(plus, EventTriggerType.PointerDown);
        Player.Run(0.27f);
        Player.Pointer(plus, EventTriggerType.PointerUp);
        Assert.Equal("9", num.text);
        // From 9 the first click gives 10. The second stays at 10 because counts never pass the
        // maximum.
        Player.Click(plus);
        Player.Click(plus);
        Assert.Equal("10", num.text);
        // The click takes 10 to 9. Holding then gives 8, 6, 3, and −1 is clamped up to 1.
        // PointerExit ends the hold just as PointerUp does.
        Player.Click(less);
        Player.Pointer(less, EventTriggerType.PointerDown);
        Player.Run(0.5f);
        Player.Pointer(less, EventTriggerType.PointerExit);
        Assert.Equal("1", num.text);

        // Typed text is clamped as well. 99 becomes the maximum 10, and text that is not a number
        // becomes 1.
        Player.Type(num, "99");
        Assert.Equal("10", num.text);
        Player.Type(num, "七");
        Assert.Equal("1", num.text);
        Player.Type(num, "7");
        Click(page.transform.Find("page/btn"));
        Assert.False(page.activeSelf);
        Assert.Equal(new[] { 1L, 7L }, got);

        CountPage.OpenCountPage(n => got.Add(n), 4, 10);
        // Clicking the backdrop closes the page without calling back, so got keeps its two values.
        Click(page.transform.Find("bg"));
        Assert.False(page.activeSelf);
        Assert.Equal(2, got.Count);
    }
}

// the helpers' rules that the pages and the battle view rest on
public class UiRulesTests
{
    /// <summary>
    /// 123456 shows as "12.34万", not "12.35万", so extra decimals are cut rather than rounded. 52000
    /// shows as "5.2万", so a trailing zero is dropped.
    /// </summary>
    [Theory]
    [InlineData(9999, "9999")]
    [InlineData(10000, "1万")]
    [InlineData(52000, "5.2万")]
    [InlineData(123456, "12.34万")]
    [InlineData(100000000, "1亿")]
    [InlineData(250000000, "2.5亿")]
    public void NumShowChinese_Uses10ThousandAnd100Million(long n, string shown)
    {
        Assert.Equal(shown, n.NumShowChinese());
    }

    /// <summary>
    /// Only the two largest non-zero units show. 3661 s is 1 hour, 1 minute and 1 second but shows
    /// without the seconds, and a negative time shows as 0 seconds.
    /// </summary>
    [Theory]
    [InlineData(5, "5秒")]
    [InlineData(61, "1分1秒")]
    [InlineData(3661, "1小时1分")]
    [InlineData(90061, "1天1小时")]
    [InlineData(-3, "0秒")]
    public void GetDay_ShowsTheTwoLargestUnits(long seconds, string shown)
    {
        Assert.Equal(shown, UtilsExtend.GetDay(seconds));
    }

    [Fact]
    public void FindDigit_OrdersNamesByTheirNumber()
    {
        var names = new[] { "10", "火球3", "2", "无数字", "1" };
        // "10" sorting after "火球3" shows the order is numeric, not by string. The name with no
        // digit sorts before "1".
        Assert.Equal(new[] { "无数字", "1", "2", "火球3", "10" }, names.OrderBy(n => n.FindDigit()));
    }

    [Fact]
    public void EightRound_GivesTheEightNeighbours()
    {
        var p = new Vector2Int(3, -4);
        List<Vector2Int> round = UtilsExtend.EightRound(p);
        // Eight distinct cells, each within one step on both axes and none equal to p, can only be
        // the eight neighbours. The negative y checks that nothing is clamped at zero.
        Assert.Equal(8, round.Distinct().Count());
        Assert.All(round, c => Assert.True(c != p && Math.Abs(c.x - p.x) <= 1 && Math.Abs(c.y - p.y) <= 1));
    }

    [Theory]
    [InlineData("我是管理员", "我是***", true)]
    [InlineData("gm小号", "**小号", true)]
    [InlineData("小明", "小明", false)]
    [InlineData("", "", false)]
    public void MaskWords_StarsTheListedWords(string text, string masked, bool contains)
    {
        // Each character of a matched word becomes one star, so "管理员" turns into three stars and
        // "gm" into two. The out flag reports whether anything matched, and an empty text stays
        // empty with false.
        Assert.Equal(masked, text.maskWords(out bool found));
        Assert.Equal(contains, found);
    }
}
