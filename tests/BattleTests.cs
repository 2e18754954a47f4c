// The battle view end to end (issue 7): BattleInstance, Role, BattlePage, Broadcast and TopUI as the game joins them, driven
// by the stand-in's pushes, clicks and touches. Each test pushes its own roles (uids 7xx) and puts back the map, the own
// role's place, hp and mp, the drugs used and the toggles set. Floating messages fade within about two seconds of game
// time: they are looked for after actions that do not wait.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Game;
using LogicSer;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityStandIn;
using Xunit;

[Collection("Game")]
public class BattleTests
{
    private const string Page = "UICanvas/BattlePage/battle/";
    private const string Hud = "UICanvas/BattleInstance/";
    private const string Top = "UICanvas/TopUI/";
    private static readonly string[] Effects = { "地狱火", "地狱火起手", "施毒术", "毒", "治愈术", "火球", "火球爆炸", "瞬息移动", "魔法盾" };
    private readonly GameFixture game;

    public BattleTests(GameFixture game)
    {
        this.game = game;
    }

    private static BattleInstance Battle => BattleInstance.GetBattleInstance();

    private static long Me => ServerData.GetRoleUid();

    private static Role R(long uid)
    {
        return Battle.FindRoleInMap(uid);
    }

    private static Text T(Component c, string path)
    {
        return c.transform.Find(path).GetComponent<Text>();
    }

    private static Image Img(Component c, string path)
    {
        return c.transform.Find(path).GetComponent<Image>();
    }

    private static bool Shown(Component c, string path)
    {
        return c.transform.Find(path).gameObject.activeSelf;
    }

    private bool Active(string path)
    {
        return game.Find(path).activeSelf;
    }

    private static void Until(Func<bool> done, float seconds = 5)
    {
        Assert.True(Player.RunUntil(done, seconds));
    }

    private bool Says(string text)
    {
        return Player.RunUntil(() => game.FloatTexts().Any(t => t.Contains(text)), 3);
    }

    private void Push(params string[] lines)
    {
        foreach (string line in lines)
        {
            game.Server(line);
        }
    }

    private void Click(string path)
    {
        Player.Click(game.Find(path));
    }

    // the own role pushed again; its hp and mp as the stand-in holds them
    private (int hp, int mp) Self()
    {
        game.Server("self");
        return (R(Me).roleNetBean.Hp, R(Me).roleNetBean.Mp);
    }

    private void PutBack((int hp, int mp) was)
    {
        var now = Self();
        game.Server($"recover {Me} {was.hp - now.hp} {was.mp - now.mp}");
    }

    // the fly texts and the skill effects (by atlas) on the map in each frame, after the stand-in's command, until done
    private HashSet<string> Watch(string command, Func<HashSet<string>, bool> done)
    {
        if (command != null)
        {
            game.server.Command(command);
        }
        var seen = new HashSet<string>();
        bool met = Player.RunUntil(() =>
        {
            foreach (Transform t in game.Find("WorldSpaceCanvas").transform)
            {
                if (t.gameObject.activeSelf && t.name == "battle_hit(Clone)")
                {
                    seen.Add(t.GetComponent<Text>().text);
                }
                else if (t.gameObject.activeSelf && t.name == "fly(Clone)")
                {
                    Sprite shown = t.GetComponent<Image>().sprite;
                    seen.UnionWith(Effects.Where(e => ResourcesLoader.LoadAtlas("skill_p/" + e).Contains(shown)));
                }
            }
            return done(seen);
        }, 5);
        Assert.True(met, command + " showed only: " + string.Join(" ", seen));
        return seen;
    }

    // a touch on the map at the cell of server position (x, y)
    private void Touch(int x, int y)
    {
        Vector3 cell = Battle.GetPositionByXY(x, y), cam = Camera.main.transform.position;
        Player.Pointer(game.Find("WorldSpaceCanvas/eventLayer"), EventTriggerType.PointerClick,
            new Vector2(640 + 100 * (cell.x - cam.x), 360 + 100 * (cell.y - cam.y)));
    }

    [Fact]
    public void Map_NameKindButtonsBelongTipAndTimer_FollowTheInstanceRow()
    {
        var kinds = new[]
        {
            (18, "危险", new Color(1.0f, 0.0f, 0.0f, 0.5f)), (35, "行会", new Color(1.0f, 0.96f, 0.016f, 0.5f)),
            (36, "世界", new Color(1.0f, 0.0f, 1.0f, 0.5f)), (42, "活动", new Color(0.0f, 0.0f, 1.0f, 0.5f)),
            (1, "安全", new Color(0, 1.0f, 0, 0.5f)),
        };
        try
        {
            foreach (var (map, label, color) in kinds)
            {
                var row = extendOfConfig.GetConfigById<PlanTable.Instance>(map);
                game.Server("field " + map);
                Assert.NotNull(Player.Find(row.Tmap + "(Clone)/block"));
                Assert.Equal((row.Name, label, color), (game.Text(Hud + "mapName"), game.Text(Hud + "mapType/Text"),
                    game.Find(Hud + "mapType").GetComponent<Image>().color));
                Assert.Equal((row.Kind != 1, row.Kind == 3, row.Kind == 4, row.EnterTimeLimit > 0), (Active(Page + "PkMode"),
                    Active(Page + "PkMode/btn3"), Active(Page + "BossBelong"), Active(Page + "time")));
            }
            Assert.Null(Player.Find("未知暗殿(Clone)"));

            // StartBattle loads the map of the role's own Instance row
            game.Server("field 18");
            Battle.StartBattle();
            Assert.Equal("新手村", game.Text(Hud + "mapName"));

            // 未知暗殿 allows 30 seconds: the timer counts them down by the clock
            game.Server("field 42");
            Func<int> left = () =>
            {
                DateTime end = DateTime.UtcNow.AddSeconds(1.1);
                while (DateTime.UtcNow < end)
                {
                    Player.Frame(0.02f);
                    Thread.Sleep(20);
                }
                return int.Parse(game.Text(Page + "time").Replace("副本停留时间剩余", "").Replace("秒", ""));
            };
            int first = left();
            Assert.InRange(first, 27, 29);
            Assert.InRange(left(), first - 2, first - 1); // 1.1 s by the clock cross one or two whole seconds

            // 世界 allows 15: its countdown replaces the first, which shows nothing more once this one ends
            game.Server("field 36");
            int second = left();
            Assert.InRange(second, 12, 14);
            Player.Run(14);
            Assert.InRange(left(), 0, second);
        }
        finally
        {
            game.Server("field 1");
        }
    }

    [Fact]
    public void Roles_AppearWithFrameNameGuildAndLooks_HpFollows_AndLeave()
    {
        Self();
        Push("mon 701 1 5 4 hp=40/80", "mon 702 2 6 4", "mon 703 5 7 4 summon=道士",
            "player 704 张三 4 6 guild=7:龙城 fashion=1,100,200,302", "player 705 李四 5 6 guild=9:外人 red",
            "player 706 x 6 6 clone owner=王五", "player 707 赵六 7 6 owner=钱七");
        try
        {
            Role me = R(Me), chicken = R(701), friend = R(704), red = R(705);
            // monsters: frame, name without digits, colour by MonLevel, the summoner; the hp bar and text
            Assert.Equal(new[] { ("鸡", "鸡", "999999", ""), ("鹿", "鹿", "00a0e9", ""), ("白野猪", "白野猪", "e4ff00", "<color=green>道士</color>") }
                .Select(m => (m.Item1, m.Item2, UtilsExtend.HexToColor(m.Item3), m.Item4)), new[] { 701, 702, 703 }.Select(u =>
                (Img(R(u), "imgRoot/roleFrame").sprite.name, T(R(u), "roleName").text, T(R(u), "roleName").color, T(R(u), "guild").text)));
            Assert.Equal(("40/80", 0.5f), (T(chicken, "hp/Text").text, Img(chicken, "hp/bar").fillAmount));
            // players: the own guild green, another yellow and dangerous; fashion frame, air, wing and title
            Func<Role, object> looks = r => (Img(r, "imgRoot/roleFrame").sprite.name, Img(r, "imgRoot/bg").sprite.name,
                T(r, "guild").text, T(r, "guild").color, Shown(r, "Air"), Shown(r, "wing"), Shown(r, "Title"));
            Assert.Equal(("p1", "同行会玩家 - 10", "龙城", Color.green, true, true, true), looks(friend));
            Assert.Equal(("p0", "危险玩家", "外人", Color.yellow, false, false, false), looks(red));
            Assert.Equal(new[] { "<color=red>李四</color>", "王五\n分身", "<color=black>赵六</color>\n<color=green>钱七</color>" },
                new[] { 705, 706, 707 }.Select(u => T(R(u), "roleName").text));
            // the own role: its mp bar and the camera
            Assert.True(Shown(me, "mp") && !Shown(red, "mp"));
            Until(() => Vector2.Distance(Camera.main.transform.position, me.transform.position) < 0.01f);

            game.Server("leave 701,704");
            Assert.True(R(701) == null && R(704) == null && R(705) != null);
            Assert.False(chicken.gameObject.activeInHierarchy || friend.gameObject.activeInHierarchy);
        }
        finally
        {
            game.Server("leave 701,702,703,704,705,706,707");
        }
    }

    [Fact]
    public void SkillDamage_EffectsTextsMpAndBuffs_ReachTheRolesAndTopUI()
    {
        var was = Self();
        game.Server("mon 711 1 5 4 hp=100/100");
        Role mon = R(711), me = R(Me);
        try
        {
            // fire ball: it flies and bursts on the target, the damage flies, the mp cost reaches the own bar and TopUI
            var seen = Watch($"dmg {Me} 2 711 30 cost=10", _ => T(mon, "hp/Text").text == "70/100");
            Assert.Superset(new HashSet<string> { "火球", "火球爆炸", "-30" }, seen);
            Assert.Equal(((was.mp - 10).ToString(), (float)(was.mp - 10) / me.roleNetBean.MaxMp),
                (game.Text(Top + "stateBg/mp/val"), Img(me, "mp/bar").fillAmount));

            // hell fire: its cast, then its range effect; a critical hit; a miss
            seen = Watch($"dmg {Me} 5 711 20 crit", _ => T(mon, "hp/Text").text == "50/100");
            Assert.Superset(new HashSet<string> { "地狱火起手", "地狱火", "暴击 -20" }, seen);
            Watch($"dmg 711 1 {Me} 0", s => s.Contains("MISS"));

            // poison on the target and a shield on the caster play for their time; a cure of the own role reaches TopUI
            Assert.Contains("施毒术", Watch($"dmg {Me} 7 711 0 buff=1:1500 selfbuff=2:1500", s => s.Contains("毒") && s.Contains("魔法盾")));
            int hp = Math.Min(was.hp + 15, me.roleNetBean.MaxHp);
            seen = Watch($"dmg {Me} 6 {Me} 0 cure=15", _ => game.Text(Top + "stateBg/hp/val") == hp.ToString());
            Assert.Superset(new HashSet<string> { "治愈术", "+15" }, seen);
            Assert.Equal($"{hp}/{me.roleNetBean.MaxHp}", T(me, "hp/Text").text);
            Player.Run(1.6f);
            seen = Watch(null, _ => true);
            Assert.False(seen.Contains("毒") || seen.Contains("魔法盾"));

            Watch("buffdmg 711 1 5", s => s.Contains("-5") && T(mon, "hp/Text").text == "45/100");

            // beyond 7 cells from the own role neither effects nor texts, and no effects with the option off
            Push("mon 712 1 11 9", "mon 713 1 11 8");
            Assert.Empty(Watch("dmg 712 2 713 10", _ => T(R(713), "hp/Text").text == "90/100"));
            OptionPage.skillEffect = false;
            Assert.Equal(new[] { "-10" }, Watch($"dmg {Me} 5 711 10", _ => T(mon, "hp/Text").text == "35/100"));
        }
        finally
        {
            OptionPage.skillEffect = true;
            game.Server("leave 711,712,713");
            PutBack(was);
        }
    }

    private List<string> DropTexts()
    {
        return game.Find(Hud + "textLayOut").transform.Cast<Transform>().Where(t => t.gameObject.activeSelf)
            .Select(t => t.GetComponent<Text>().text).ToList();
    }

    [Fact]
    public void Deaths_DropsAndExpForTheOwner_OwnDeathRevivesOrGoesSafe_KillMessage()
    {
        var was = Self();
        AccountInfo role = ServerData.GetRoleData();
        Push("mon 721 1 5 4", "player 722 李四 5 5 red", "mon 723 1 6 4");
        try
        {
            // the own kill: the drops fly to the own role, their texts show, the exp reaches ServerData and the bar
            long gold = ServerData.goldCnt, swords = ServerData.GetItemCountByItemId(100), exp = role.CurExp + 40;
            int level = role.Level;
            var drops = new HashSet<string>();
            game.server.Command($"dmg {Me} 1 721 999 drop=100*1,1*50,3*40 exp=40");
            Until(() =>
            {
                drops.UnionWith(game.Find("UICanvas").transform.Cast<Transform>()
                    .Where(t => t.name == "fly(Clone)" && t.gameObject.activeSelf).Select(t => t.GetComponent<Image>().sprite.name));
                return R(721) == null && drops.Count == 2;
            });
            Assert.Equal(new HashSet<string> { ResourcesLoader.LoadItemImg(100).name, ResourcesLoader.LoadItemImg(1).name }, drops);
            Assert.Equal((gold + 50, swords + 1), (ServerData.goldCnt, ServerData.GetItemCountByItemId(100)));
            Assert.Equal(level == role.Level ? exp : exp - extendOfConfig.GetConfigById<PlanTable.LvCnf>(level).upNeed, role.CurExp);
            long upNeed = extendOfConfig.GetConfigById<PlanTable.LvCnf>(role.Level).upNeed;
            Assert.Equal(($"{role.CurExp} / {upNeed}", (float)role.CurExp / upNeed),
                (game.Text(Top + "expBar/exp"), game.Find(Top + "expBar/bar").GetComponent<Image>().fillAmount));
            var texts = DropTexts();
            Assert.Equal(new[] { "木剑  被发现", "金币* 50  被发现", "40 经验增加" }, texts.Skip(texts.Count - 3));

            // another's kill: no drop texts, no exp
            exp = role.CurExp;
            game.Server("dmg 722 1 723 999 drop=100*1 exp=40 share=722");
            Assert.Null(R(723));
            Assert.Equal((texts.Count, exp), (DropTexts().Count, role.CurExp));

            // the own death on the safe map: the revive bar, and the killer's name in the world chat with the red dot
            game.Server($"dmg 722 1 {Me} 999");
            Assert.Null(R(Me));
            Assert.True(Active(Hud + "progressBar") && game.Text(Hud + "progressBar/Text") == "复活中...");
            Assert.Equal("<color=red>您被李四击杀了</color>", ChatService.hisChat_world.Last().Msg);
            Assert.True(game.Find("UICanvas/BattlePage/chatBtn").transform.Find("red dot").gameObject.activeSelf);
            game.Server("self");
            Assert.False(Active(Hud + "progressBar"));

            // elsewhere: back to the safe map
            Push("field 18", "self", "player 722 李四 5 5 red");
            game.server.Command($"dmg 722 1 {Me} 999");
            Assert.True(Says("野外地图死亡自动切换上次安全地图"));
            Assert.Equal("新手村", game.Text(Hud + "mapName"));
            Assert.Empty(Battle.RoleMap);
        }
        finally
        {
            game.Server("field 1");
            PutBack(was);
        }
    }

    [Fact]
    public void RecoveryMovesKindRefreshBossOwnerAutoKickAndFieldChange()
    {
        var was = Self();
        Push("mon 731 1 5 4 hp=50/100", "player 732 李四 6 5");
        try
        {
            Role mon = R(731), me = R(Me);
            Assert.Contains("+20", Watch("recover 731 20", _ => T(mon, "hp/Text").text == "70/100"));
            game.Server($"dmg {Me} 1 {Me} 0 cost=10");
            int mp = me.roleNetBean.Mp;
            Assert.Contains("+5", Watch($"recover {Me} 0 5", _ => game.Text(Top + "stateBg/mp/val") == (mp + 5).ToString()));

            // others move; the own role's move notice is left to its own walk
            Vector3 mine = me.transform.localPosition;
            Push("move 731 7 7", $"move {Me} 1 1");
            Assert.True(Vector3.Distance(Battle.GetPositionByXY(7, 7), mon.transform.localPosition) < 0.001f);
            Assert.Equal(mine, me.transform.localPosition);

            game.Server("kind 732 name=李四四 red guild=7:龙城");
            Assert.Equal(("<color=red>李四四</color>", "龙城", Color.green),
                (T(R(732), "roleName").text, T(R(732), "guild").text, T(R(732), "guild").color));

            // a world map: the boss owner and its select button; hp in hundredths
            Push("field 36", "self", "mon 733 5 6 4 hp=30/60", "boss 733");
            Assert.Equal(("BOSS归属:白野猪", "50/100"), (game.Text(Page + "BossBelong/Text"), T(R(733), "hp/Text").text));
            Click(Page + "BossBelong/btn");
            Assert.True(Says("目标选取成功"));

            // the auto kick: the safe map, no roles; a field change: its map, no roles
            game.server.Command("kick");
            Assert.True(Says("副本已自动退出"));
            Assert.Equal("新手村", game.Text(Hud + "mapName"));
            Assert.Empty(Battle.RoleMap);
            Push("self", "field 42");
            Assert.Equal("未知暗殿", game.Text(Hud + "mapName"));
            Assert.Empty(Battle.RoleMap);
        }
        finally
        {
            Push("boss 0", "field 1");
            PutBack(was);
        }
    }

    // the own role to server position (x, y) by a move request, as the stand-in takes it
    private void Place(int x, int y)
    {
        Self();
        Position at = R(Me).roleNetBean.Location;
        LogicService.GetInstance().net.SendAndListen<ReqMoveStick, ResMoveStick>(MsgId.MoveStick, req =>
        {
            req.X = x - at.X;
            req.Y = y - at.Y;
        }, _ => { }, false);
        game.Wait(0.3f);
        Self();
    }

    [Fact]
    public void ClickToMove_FindPathGoesRoundTheWall_GivesUpBoxedIn_IgnoresBlockedEmptyAndOwnCells()
    {
        Place(3, 4);
        GameObject mark = game.Find("WorldSpaceCanvas/point(Clone)");
        Role me = R(Me);
        try
        {
            // (6,2) beyond the wall (x = 5, rows 2 to 6): round its top end, a cell a step
            var steps = new List<(int, int)> { (3, 4) };
            Touch(6, 2);
            Assert.Equal((true, new Vector3(6.5f, -1.5f, 0)), (mark.activeSelf, mark.transform.Find("end").localPosition));
            Until(() =>
            {
                var at = (me.roleNetBean.Location.X, me.roleNetBean.Location.Y);
                if (steps.Last() != at)
                {
                    steps.Add(at);
                }
                return at == (6, 2) && !mark.activeSelf;
            }, 10);
            Assert.Equal(new[] { (3, 4), (4, 3), (4, 2), (5, 1), (6, 2) }, steps);
            Touch(3, 4);
            Until(() => me.roleNetBean.Location.X == 3 && me.roleNetBean.Location.Y == 4 && !mark.activeSelf, 15);

            // (7,4) straight behind the wall: at (4,4) every free neighbour is closed, boxed in: no step at all;
            // the wall, a cell with no ground and the own cell: nothing
            foreach (var (x, y) in new[] { (7, 4), (5, 4), (12, 4), (3, 4) })
            {
                Touch(x, y);
                Assert.False(mark.activeSelf);
            }
            game.Wait(0.5f);
            Assert.Equal((3, 4), (me.roleNetBean.Location.X, me.roleNetBean.Location.Y));

            // a moving error hides the mark
            Touch(3, 6);
            Assert.True(mark.activeSelf);
            game.server.Command("moveerror");
            Until(() => !mark.activeSelf);

            // a second tap while walking: the first way stops, the second goes on alone, a step every 0.6 s
            game.Wait(2);
            Place(3, 4);
            me = R(Me);
            Touch(6, 2);
            Until(() => me.roleNetBean.Location.X == 4);
            var was = (me.roleNetBean.Location.X, me.roleNetBean.Location.Y);
            var stepped = new List<float>();
            Touch(3, 6);
            Until(() =>
            {
                var now = (me.roleNetBean.Location.X, me.roleNetBean.Location.Y);
                if (now != was)
                {
                    was = now;
                    stepped.Add(Time.time);
                }
                return now == (3, 6) && !mark.activeSelf;
            }, 10);
            game.Wait(1);
            Assert.Equal((3, 6), (me.roleNetBean.Location.X, me.roleNetBean.Location.Y));
            Assert.All(stepped.Zip(stepped.Skip(1), (a, b) => b - a), gap => Assert.True(gap > 0.5f));
        }
        finally
        {
            game.Wait(1);
            Place(3, 4);
        }
    }

    private void Down(long uid)
    {
        Player.Pointer(R(uid).transform.Find("imgRoot/bg").gameObject, EventTriggerType.PointerDown);
    }

    [Fact]
    public void TargetSelection_MonsterAtOnce_PlayerAfterConfirm_GuildMapAny_PkModePicks()
    {
        Self();
        Push("mon 741 1 5 4", "player 742 李四 5 5");
        try
        {
            Down(741);
            Assert.True(Says("目标选取成功"));
            Role picked = R(741);
            Assert.Equal((picked, Color.green), (Battle.lastSelectRole, Img(picked, "imgRoot/roleFrame").color));
            // no player is picked on a safe map; a pick leaves with its role, its colour too
            int windows = game.Windows().Count;
            Down(742);
            game.Wait(0.3f);
            Assert.Equal((windows, picked), (game.Windows().Count, Battle.lastSelectRole));
            game.Server("leave 741");
            Assert.Equal((null, Color.white), (Battle.lastSelectRole, Img(picked, "imgRoot/roleFrame").color));

            // elsewhere a player asks first
            game.Server("field 18");
            Self();
            Push("player 743 李四 5 5", "player 744 王五 6 5 red", "player 745 同伴 6 6 guild=7:龙城 red");
            Down(745);
            Transform confirm = game.Windows().Last();
            Assert.Equal("是否选择同伴为强制目标？", T(confirm, "window/text").text);
            Player.Click(confirm.Find("window/confirm").gameObject);
            Assert.True(Says("目标选取成功"));
            Assert.Equal(R(745), Battle.lastSelectRole);

            // red mode, nothing picked: within three seconds the red player of another guild, past the others
            game.Server("leave 745");
            Click(Page + "PkMode/btn2");
            Assert.True(Says("开始自动选择红名玩家作为攻击目标"));
            Until(() => Battle.lastSelectRole != null, 8);
            Assert.Equal(R(744), Battle.lastSelectRole);
            Assert.True(Says("已自动攻击王五"));

            // a guild map: any role at once; the other-guild mode picks one not of the own guild
            game.Server("field 35");
            Self();
            Push("player 746 赵六 5 5 guild=7:龙城", "player 747 钱七 6 5");
            Down(746);
            Assert.True(Says("目标选取成功"));
            Assert.Equal(R(746), Battle.lastSelectRole);
            game.Server("leave 746");
            game.Click(Page + "PkMode/btn3");
            Until(() => Battle.lastSelectRole != null, 8);
            Assert.Equal(R(747), Battle.lastSelectRole);
            Assert.True(Says("已自动攻击  钱七"));
        }
        finally
        {
            game.Find(Page + "PkMode/btn1").GetComponent<Toggle>().isOn = true;
            game.Server("field 1");
        }
    }

    private static long Count(int itemId)
    {
        return ServerData.GetItemCountByItemId(itemId);
    }

    [Fact]
    public void Drugs_ClickUsesOneWithItsCooldown_LowHpOrMpUsesOneEveryTenSeconds_NoneLeftIsRefused()
    {
        var was = Self();
        var held = new[] { 31, 32, 33, 34 }.ToDictionary(i => i, Count);
        Image cd = game.Find(Hud + "drugList/cd").GetComponent<Image>();
        Func<List<Transform>> slots = () => game.Find(Hud + "drugList/Viewport/Content").transform.Cast<Transform>()
            .Where(t => t.gameObject.activeSelf).ToList();
        try
        {
            Assert.Equal(held.Select(kv => (ResourcesLoader.LoadItemImg(kv.Key), kv.Value.ToString())),
                slots().Select(t => (Img(t, "icon").sprite, T(t, "count").text)));

            // a click uses one; the cooldown takes 5.5 seconds, 0.55 for a Shape 2 drug (太阳水)
            Player.Click(slots()[0].gameObject);
            Until(() => Count(31) == held[31] - 1 && cd.gameObject.activeSelf);
            Assert.Equal((held[31] - 1).ToString(), T(slots()[0], "count").text);
            Player.Run(5);
            Assert.True(cd.gameObject.activeSelf && cd.fillAmount > 0);
            Player.Run(0.6f);
            Assert.False(cd.gameObject.activeSelf);
            Player.Click(slots()[3].gameObject);
            Until(() => Count(34) == held[34] - 1 && cd.gameObject.activeSelf);
            Player.Run(0.6f);
            Assert.False(cd.gameObject.activeSelf);

            // none left: the server's error
            while (Count(34) > 0)
            {
                long left = Count(34);
                Player.Click(slots()[3].gameObject);
                Until(() => Count(34) == left - 1);
            }
            Player.Click(slots()[3].gameObject);
            Assert.True(Says("药品不足"));

            // under 30% hp one hp drug (the first saved, not the second), then none for ten seconds
            Player.Run(10);
            long small = Count(31), strong = Count(33);
            game.Server($"dmg {Me} 1 {Me} {R(Me).roleNetBean.Hp - R(Me).roleNetBean.MaxHp / 5}");
            Until(() => Count(31) == small - 1);
            game.Server($"dmg {Me} 1 {Me} 1");
            Assert.Equal((small - 1, strong), (Count(31), Count(33)));
            Player.Run(10);
            game.Server($"dmg {Me} 1 {Me} 1");
            Until(() => Count(31) == small - 2);
            Assert.Equal(strong, Count(33));
            // under 30% mp one mp drug, though two slots hold it
            long mp = Count(32);
            "DrugSetting0".StoreInUnity(32);
            game.Server($"dmg {Me} 1 {Me} 0 cost={R(Me).roleNetBean.Mp - R(Me).roleNetBean.MaxMp / 5}");
            Until(() => Count(32) == mp - 1);
            game.Wait(0.3f);
            Assert.Equal(mp - 1, Count(32));
        }
        finally
        {
            "DrugSetting0".StoreInUnity(31);
            // the drugs used come back as the drops of a monster the own role kills
            var back = held.Where(kv => Count(kv.Key) < kv.Value).Select(kv => $"{kv.Key}*{kv.Value - Count(kv.Key)}").ToList();
            if (back.Count > 0)
            {
                game.Server("mon 751 1 4 4");
                game.Server($"dmg {Me} 1 751 999 drop={string.Join(",", back)}");
            }
            PutBack(was);
        }
    }

    [Fact]
    public void BattlePage_StopBattleSaysBoth_ChatOpensOnATapNotAfterADrag_NewChatLightsTheDot()
    {
        Toggle stop = game.Find(Page + "StopBattle").GetComponent<Toggle>();
        Transform dot = null;
        GameObject chatPage = game.Find("UICanvas/ChatPage");
        try
        {
            Click(Page + "StopBattle");
            Assert.True(stop.isOn && Says("人物停止战斗了"));
            Click(Page + "StopBattle");
            Assert.True(!stop.isOn && Says("人物进入备战了"));

            EventManager.Singleton.Invoke(EType.NewChat);
            dot = game.Find("UICanvas/BattlePage/chatBtn").transform.Find("red dot");
            Assert.True(dot.gameObject.activeSelf);
            // a drag then up does not open it; after leaving the button a tap does
            game.Pointer("UICanvas/BattlePage/chatBtn", EventTriggerType.Drag);
            game.Pointer("UICanvas/BattlePage/chatBtn", EventTriggerType.PointerUp);
            Assert.False(chatPage.activeSelf);
            game.Pointer("UICanvas/BattlePage/chatBtn", EventTriggerType.PointerExit);
            game.Click("UICanvas/BattlePage/chatBtn");
            Assert.True(chatPage.activeSelf && !dot.gameObject.activeSelf);
            // no dot while the page is open
            EventManager.Singleton.Invoke(EType.NewChat);
            Assert.False(dot.gameObject.activeSelf);
        }
        finally
        {
            chatPage.SetActive(false);
            stop.isOn = false;
        }
    }

    [Fact]
    public void Broadcast_NoticesScrollByOneAfterTheOther_ThenTheBarFadesOut()
    {
        Text message = game.Find("UICanvas/Broadcast/Message").GetComponent<Text>();
        Image bar = game.Find("UICanvas/Broadcast").GetComponent<Image>();
        Push("notice 第一条公告", "notice 第二条");
        Assert.Equal(("第一条公告", 1f), (message.text, bar.color.a));
        float x = message.GetComponent<RectTransform>().anchoredPosition.x;
        Player.Run(1);
        Assert.Equal(100, x - message.GetComponent<RectTransform>().anchoredPosition.x, 0);
        Assert.True(Player.RunUntil(() => message.text != "第一条公告", 20));
        Assert.Equal("第二条", message.text);
        Assert.True(Player.RunUntil(() => message.text == "", 20));
        Player.Run(0.5f);
        Assert.Equal(0f, bar.color.a);
    }

    [Fact]
    public void TopUI_GoldDiamondsNameLevelPk_ExpBarFromTheFirstGain_AndTheRatesOfEachMinute()
    {
        AccountInfo role = ServerData.GetRoleData();
        Func<string> line = () => $"{role.Name}  Lv.{role.Level} PK值:{role.PkPint}";
        Assert.Equal((ServerData.goldCnt.NumShowChinese(), ServerData.diamondCnt.NumShowChinese(), line()),
            (game.Text(Top + "topUI/gold/val"), game.Text(Top + "topUI/diamond/val"), game.Text(Top + "topUI/name/val")));

        var was = Self();
        Text expRate = game.Find(Top + "expRateVal/val").GetComponent<Text>();
        Text goldRate = game.Find(Top + "goldRateVal/val").GetComponent<Text>();
        Func<bool> minute = () =>
        {
            expRate.text = "";
            return Player.RunUntil(() => { Player.Run(1); return expRate.text != ""; }, 30);
        };
        try
        {
            // a minute starts: a level up shows its name line and the bar of the next level at once, then more exp
            Assert.True(minute());
            int level = role.Level;
            long need = extendOfConfig.GetConfigById<PlanTable.LvCnf>(level).upNeed, gain = need - role.CurExp + 10;
            Push("mon 761 1 5 4", $"dmg {Me} 1 761 999 drop=1*123 exp={gain}");
            need = extendOfConfig.GetConfigById<PlanTable.LvCnf>(level + 1).upNeed;
            Assert.Equal((level + 1, line(), $"10 / {need}", ServerData.goldCnt.NumShowChinese()), (role.Level,
                game.Text(Top + "topUI/name/val"), game.Text(Top + "expBar/exp"), game.Text(Top + "topUI/gold/val")));
            Push("mon 762 1 5 4", $"dmg {Me} 1 762 999 drop=1*7 exp=5");
            Assert.Equal(($"15 / {need}", 15f / need), (game.Text(Top + "expBar/exp"), game.Find(Top + "expBar/bar").GetComponent<Image>().fillAmount));

            // when it ends, what it gained
            Assert.True(minute());
            Assert.Equal(($"经验:{(gain + 5L).NumShow()}/分钟", "金币:130/分钟"), (expRate.text, goldRate.text));
        }
        finally
        {
            PutBack(was);
        }
    }
}
