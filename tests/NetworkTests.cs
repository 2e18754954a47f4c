// The game against the logic-server stand-in: entering the game, a request's answer and an ErrorCode, a reconnect.
// The game runs in an AppDomain of its own (GameDomain): its singletons (LogicService, ServerData, TipsManager, the
// Unity stand-in's world) start there fresh and meet no other test's.
using System;
using System.Collections.Generic;
using LogicSer;
using LogicServerStandIn;
using UnityEngine;
using UnityEngine.UI;
using UnityStandIn;
using Xunit;

public class NetworkTests : IClassFixture<NetworkTests.GameDomain>
{
    private readonly Game game;

    public NetworkTests(GameDomain domain)
    {
        game = domain.game;
    }

    [Fact]
    public void EnterGame_TopUIShowsTheRole()
    {
        Assert.Equal("逍遥子  Lv.3 PK值:0", game.Text("UICanvas/TopUI/topUI/name/val"));
        Assert.Equal("3000", game.Text("UICanvas/TopUI/topUI/diamond/val"));
    }

    [Fact]
    public void Response_ReachesItsCaller_ErrorCode_ReleasesTheWaitingRequest()
    {
        Assert.Equal("right 4,4|left 3,4", game.MoveRightAndBack());
        Assert.Equal("loading 2|drug 31|loading 0|20 -> 19|<color=red>药品不足</color>", game.DrugNoneThenOne());
    }

    [Fact]
    public void Reconnect_AfterTheServerClosesTheConnection()
    {
        Assert.Equal("链接断开，是否重新链接|entered again|right 4,4", game.CloseAndReconnect());
    }

    public class GameDomain : IDisposable
    {
        private readonly AppDomain domain;
        public readonly Game game;

        public GameDomain()
        {
            domain = AppDomain.CreateDomain("game", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory });
            game = (Game)domain.CreateInstanceAndUnwrap(typeof(Game).Assembly.FullName, typeof(Game).FullName);
            game.Start();
        }

        public void Dispose()
        {
            game.Stop();
            AppDomain.Unload(domain);
        }
    }

    // Runs in the game's domain: the scene as the example host builds it, the stand-in on the setting's port.
    public class Game : MarshalByRefObject
    {
        private Server server;

        public void Start()
        {
            server = GameFixture.StartGame();
            Player.Run(0.1f);
        }

        public void Stop()
        {
            server.Stop();
            LogicService.GetInstance().net.CloseAll();
            Player.Reset();
        }

        public string Text(string path)
        {
            return Player.Find(path).GetComponent<Text>().text;
        }

        // Two moves of one id: each answer reaches its own caller, in order.
        public string MoveRightAndBack()
        {
            var net = LogicService.GetInstance().net;
            var log = new List<string>();
            net.SendAndListen<ReqMoveStick, ResMoveStick>(MsgId.MoveStick, req => req.X = 1,
                res => log.Add($"right {res.NewPosition.X},{res.NewPosition.Y}"), false);
            net.SendAndListen<ReqMoveStick, ResMoveStick>(MsgId.MoveStick, req => req.X = -1,
                res => log.Add($"left {res.NewPosition.X},{res.NewPosition.Y}"), false);
            Player.RunUntil(() => log.Count == 2, 5);
            Player.Run(0.1f);
            return string.Join("|", log);
        }

        // A drug the player lacks (ErrorCode level 1: released, not answered, a fly text), then one it has.
        public string DrugNoneThenOne()
        {
            var net = LogicService.GetInstance().net;
            var log = new List<string>();
            long before = ServerData.GetItemCountByItemId(31);
            net.SendAndListen<ReqBattleQuickDrug, ResBattleQuickDrug>(MsgId.BattleQuickDrug, req => req.ItemUid = 999, res => log.Add("drug 999"));
            net.SendAndListen<ReqBattleQuickDrug, ResBattleQuickDrug>(MsgId.BattleQuickDrug, req => req.ItemUid = 31, res => log.Add("drug 31"));
            log.Insert(0, "loading " + Windows("loading").Count);
            Player.RunUntil(() => log.Count == 2, 5);
            Player.Run(0.5f);
            log.Add("loading " + Windows("loading").Count);
            log.Add($"{before} -> {ServerData.GetItemCountByItemId(31)}");
            log.Add(Player.Find("UICanvas/floatMsg(Clone)").GetComponent<Text>().text);
            return string.Join("|", log);
        }

        // The stand-in closes the connection: the player is asked, confirms, and the game is entered again.
        public string CloseAndReconnect()
        {
            var log = new List<string>();
            var before = ServerData.GetRoleData();
            server.Command("close");
            const string ask = "链接断开，是否重新链接";
            Player.RunUntil(() => Windows(ask).Count > 0, 5);
            log.Add(Windows(ask).Count > 0 ? ask : "not asked");
            Player.Click(Windows(ask)[0].Find("window/confirm").gameObject);
            Player.RunUntil(() => ServerData.GetRoleData() != before, 5);
            log.Add(ServerData.GetRoleData() != before ? "entered again" : "not entered");
            log.Add(MoveRightAndBack().Split('|')[0]);
            return string.Join("|", log);
        }

        // the active tips windows (prefab tips/tipPage) showing the text
        private static List<Transform> Windows(string text)
        {
            var found = new List<Transform>();
            foreach (Transform t in Player.Find("UICanvas").transform)
            {
                if (t.name == "tipPage(Clone)" && t.gameObject.activeSelf && t.Find("window/text").GetComponent<Text>().text == text)
                {
                    found.Add(t);
                }
            }
            return found;
        }
    }
}
