// The game as the example host joins it (the logic-server stand-in on the setting's port, the scene, GameStart),
// started once for the tests of the "Game" collection, which drive it through the UI and the stand-in's commands.
using System;
using System.Collections.Generic;
using System.IO;
using LogicServerStandIn;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityStandIn;
using Xunit;
using Object = UnityEngine.Object;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

[CollectionDefinition("Game")]
public class GameCollection : ICollectionFixture<GameFixture>
{
}

public class GameFixture : IDisposable
{
    public readonly LogicServerStandIn.Server server;

    public GameFixture()
    {
        for (int i = 0; i < 4; i++)
        {
            ("DrugSetting" + i).StoreInUnity(31 + i);
        }
        server = StartGame();
        Wait(0.2f);
    }

    // the stand-in on the setting's port and the scene as the example host builds it, run until the game is entered
    public static LogicServerStandIn.Server StartGame()
    {
        string address = Resources.Load<TextAsset>("setting_p/logicServer").text.Trim();
        int port = int.Parse(address.Substring(address.LastIndexOf(':') + 1));
        var server = LogicServerStandIn.Server.Start(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "player.json"), port);
        var camera = new GameObject("Main Camera");
        camera.tag = "MainCamera";
        camera.AddComponent<Camera>();
        Object.Instantiate(Resources.Load<GameObject>("prefab_p/ui/worldCanvas")).name = "WorldSpaceCanvas";
        Object.Instantiate(Resources.Load<GameObject>("prefab_p/ui/uiCanvas")).name = "UICanvas";
        new GameObject("Main").AddComponent<GameStart>();
        Player.RunUntil(() => ServerData.GetRoleData() != null, 10);
        return server;
    }

    public void Dispose()
    {
        server.Stop();
        LogicService.GetInstance().net.CloseAll();
        Player.Reset();
    }

    // runs the loop for that much real time (messages cross the loopback meanwhile)
    public void Wait(float seconds)
    {
        Player.RunUntil(() => false, seconds);
    }

    // an operator line for the stand-in, then time for its push to arrive
    public string Server(string line, float seconds = 0.3f)
    {
        string said = server.Command(line);
        Wait(seconds);
        return said;
    }

    public GameObject Find(string path)
    {
        GameObject found = Player.Find(path);
        Assert.True(found != null, "no object " + path);
        return found;
    }

    public string Text(string path)
    {
        return Find(path).GetComponent<Text>().text;
    }

    public void Click(string path, float seconds = 0.3f)
    {
        Player.Click(Find(path));
        Wait(seconds);
    }

    public void Pointer(string path, EventTriggerType type)
    {
        Player.Pointer(Find(path), type, new Vector2(640, 360));
    }

    // the active tips windows (prefab tips/tipPage), newest last
    public List<Transform> Windows()
    {
        var found = new List<Transform>();
        foreach (Transform t in Find("UICanvas").transform)
        {
            if (t.name == "tipPage(Clone)" && t.gameObject.activeSelf)
            {
                found.Add(t);
            }
        }
        return found;
    }

    // the texts of the floating messages still showing
    public List<string> FloatTexts()
    {
        var found = new List<string>();
        foreach (Transform t in Find("UICanvas").transform)
        {
            if (t.name == "floatMsg(Clone)" && t.gameObject.activeSelf)
            {
                found.Add(t.GetComponent<Text>().text);
            }
        }
        return found;
    }
}
