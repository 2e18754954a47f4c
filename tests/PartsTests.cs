// The first commit's small parts (issue 9) through their public calls on objects the tests make (TcpNet against a
// TcpListener sending hand-made frames); PartsSceneTests loads scenes; PartsGameTests runs parts in the game.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using LogicSer;
using PathologicalGames;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityStandIn;
using Xunit;
using Object = UnityEngine.Object;

/// <summary>
/// These tests are not in the "Game" collection and get no fixture. Parallelization is off for the
/// assembly, so they never overlap the game tests on the shared Unity world.
/// </summary>
public class PartsTests
{
    // what Debug.Log* raise while the action runs, as "Type:text"
    static List<string> Logs(Action action)
    {
        var logs = new List<string>();
        // The lock lets the handler add entries from whatever thread a log is raised on.
        Application.LogCallback add = (text, stack, type) => { lock (logs) logs.Add(type + ":" + text); };
        Application.logMessageReceived += add;
        try
        {
            action();
        }
        finally
        {
            // Unsubscribing in the finally block keeps a failed action from leaving the handler
            // attached for later tests.
            Application.logMessageReceived -= add;
        }
        return logs;
    }

    // TcpNet's frame: int32 length (4 + payload), int32 id, the DES-encrypted text (no payload for null)
    static byte[] Frame(int id, string text)
    {
        // A null text sends an empty payload, so the frame is 8 bytes: the length field holds 4
        // and the id follows.
        byte[] payload = new byte[0];
        if (text != null)
        {
            // DES in CBC mode with PKCS7 padding always gives a multiple of 8 bytes. "甲" is 3
            // UTF-8 bytes, which pads to 8, so its frame is 4 + 4 + 8 = 16 bytes.
            var des = new DESCryptoServiceProvider { Mode = CipherMode.CBC, Padding = PaddingMode.PKCS7 };
            byte[] plain = Encoding.UTF8.GetBytes(text);
            payload = des.CreateEncryptor(Encoding.Default.GetBytes("KEY_HERE"), Encoding.Default.GetBytes("IV__HERE"))
                .TransformFinalBlock(plain, 0, plain.Length);
        }
        // The length field counts the id's 4 bytes plus the payload, and BitConverter writes both
        // ints in the machine's byte order.
        return BitConverter.GetBytes(4 + payload.Length).Concat(BitConverter.GetBytes(id)).Concat(payload).ToArray();
    }

    [Fact]
    public void TcpNet_FramesSplitJoinedAndHeartbeat_LostConnection_Reconnect()
    {
        // Port 0 lets the system pick a free port, which is read back from LocalEndpoint when the
        // net is made.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var go = new GameObject("PartsNet");
        var got = new List<string>();
        bool connected = false, reconnected = false;
        int lost = 0;
        try
        {
            TcpNet net = TcpNet.NewInstance("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port, go.transform, () => connected = true);
            net.RegistFunc(1, bytes => got.Add("1:" + Encoding.UTF8.GetString(bytes)));
            net.RegistFunc(2, bytes => got.Add("2:" + Encoding.UTF8.GetString(bytes)));
            net.RegistFunc(3); // registered with no handler: its frames are passed over
            net.OnDisconnected(() => lost++);
            byte[] a = Frame(1, "甲"), d = Frame(2, null), e = Frame(1, "丁");
            // A bare frame with id 10 and no payload that no handler is registered for. The net
            // must use it up without a delivery or a log.
            byte[] heartbeat = { 4, 0, 0, 0, 10, 0, 0, 0 };
            var logs = Logs(() =>
            {
                // The accept runs inside Logs, so whatever the net logs while frames are read and
                // the peer closes is captured.
                using (TcpClient peer = listener.AcceptTcpClient())
                {
                    Assert.True(Player.RunUntil(() => connected, 5));
                    // The 16-byte frame a is sent as 1, 5 and 10 bytes. The third write holds
                    // several frames plus the first byte of d. The 8-byte d is finished in the
                    // next write, followed by the 8-byte header and 1 payload byte of e. The last
                    // write brings the rest of e.
                    var writes = new[]
                    {
                        a.Take(1), a.Skip(1).Take(5), a.Skip(6), // one frame over three reads
                        Frame(2, "乙").Concat(heartbeat).Concat(Frame(3, "空")).Concat(Frame(1, "丙")).Concat(d.Take(1)), // frames and a byte of the next
                        d.Skip(1).Concat(e.Take(9)), e.Skip(9),
                    };
                    foreach (var bytes in writes)
                    {
                        peer.GetStream().Write(bytes.ToArray(), 0, bytes.Count());
                        // The 60 ms pause makes each write likely to arrive as its own read, which
                        // tests that the net joins partial frames.
                        Thread.Sleep(60);
                    }
                    Player.RunUntil(() => got.Count >= 5, 5);
                    Player.Run(0.1f);
                    // The frames for id 3 and the heartbeat deliver nothing, and d's empty payload
                    // arrives as the empty text after "2:".
                    Assert.Equal(new[] { "1:甲", "2:乙", "1:丙", "2:", "1:丁" }, got);
                    Assert.Equal(0, lost);
                }
                // Disposing the peer closes the connection, and the net reports it through
                // OnDisconnected exactly once.
                Assert.True(Player.RunUntil(() => lost == 1, 5), "the closed connection reached OnDisconnected");
            });
            Assert.DoesNotContain(logs, l => l.Contains("没有注册") || l.StartsWith("Error") || l.StartsWith("Exception"));

            // Reconnect uses the same TcpNet and the same listener. The handlers registered before
            // still apply, as the sixth entry shows.
            net.Reconnect(() => reconnected = true);
            using (TcpClient peer = listener.AcceptTcpClient())
            {
                Assert.True(Player.RunUntil(() => reconnected, 5));
                peer.GetStream().Write(Frame(1, "又"), 0, Frame(1, "又").Length);
                Assert.True(Player.RunUntil(() => got.Count == 6, 5));
                Assert.Equal("1:又", got[5]);
            }
            Assert.True(Player.RunUntil(() => lost == 2, 5), "a second loss after the reconnect");
        }
        finally
        {
            Object.Destroy(go);
            listener.Stop();
        }
    }

    /// <summary>
    /// The cases cover an empty string, repeated text and non-ASCII text. Byte arrays round-trip
    /// too, including an empty one, and bytes that were never compressed make Decompress throw.
    /// </summary>
    [Fact]
    public void Compress_RoundTripsTextAndBytes()
    {
        foreach (string s in new[] { "", "hello hello hello", "中文与 ünïcödé ✓\n" })
        {
            string packed = Compress.CompressString(s);
            Assert.Equal(s, Compress.DecompressString(packed));
        }
        var data = new byte[] { 0, 255, 1, 1, 1, 1, 128 };
        Assert.Equal(data, Compress.Decompress(Compress.CompressData(data)));
        Assert.Empty(Compress.Decompress(Compress.CompressData(new byte[0])));
        Assert.ThrowsAny<Exception>(() => Compress.Decompress(new byte[] { 1, 2, 3, 4 }));
    }

    // Reads the keys back in a fresh domain: a restart that reads the prefs file again.
    public class Restarted : MarshalByRefObject
    {
        /// <summary>
        /// Lists are printed joined by commas and other values through ToString.
        /// </summary>
        static string Show<T>(string key) => key.RestoreInUnity<T>() is System.Collections.IEnumerable list
            ? string.Join(",", list.Cast<object>()) : key.RestoreInUnity<T>().ToString();

        /// <summary>
        /// Runs in a new AppDomain, so the values come from the stored prefs file and not from
        /// anything held in this domain's memory.
        /// </summary>
        public string Read(string k) => string.Join("|", Show<int>(k + "int"), Show<long>(k + "long"), Show<float>(k + "float"),
            Show<double>(k + "double"), Show<byte>(k + "byte"), Show<int[]>(k + "ints"), Show<long[]>(k + "longs"),
            Show<float[]>(k + "floats"), Show<double[]>(k + "doubles"), Show<byte[]>(k + "bytes"), (k + "gone").HasKey());
    }

    [Fact]
    public void PlayerCache_StoresAndRestoresNumbersAndArrays_AcrossARestart_ConvertsTypes()
    {
        const string k = "PartsTests.";
        // The value 300 under "gone" is stored to show that an out-of-range read gives the
        // default, before the key is removed.
        var stored = new Dictionary<string, object>
        {
            ["int"] = 7, ["long"] = 1L << 40, ["float"] = 2.5f, ["double"] = 0.1, ["byte"] = (byte)200,
            ["ints"] = new[] { 1, -2 }, ["longs"] = new[] { 1L << 40, 3L }, ["floats"] = new[] { 0.5f, 2f },
            ["doubles"] = new[] { 0.1, 2.5 }, ["bytes"] = new byte[] { 0, 255 }, ["gone"] = 300,
        };
        try
        {
            foreach (var pair in stored)
            {
                (k + pair.Key).StoreInUnity(pair.Value);
            }
            Assert.True((k + "gone").HasKey());
            // 300 does not fit in a byte, so RestoreInUnity gives 0 instead of throwing.
            Assert.Equal((byte)0, (k + "gone").RestoreInUnity<byte>()); // 300 is out of range
            (k + "gone").RemoveKey();
            Assert.False((k + "gone").HasKey());
            // For a removed key, a number reads as 0 and an array reads as null.
            Assert.Equal(0, (k + "gone").RestoreInUnity<int>());
            Assert.Null((k + "gone").RestoreInUnity<int[]>());
            // A stored int converts to long, double, float and byte when its value fits each type.
            Assert.Equal((7L, 7.0, 7f, (byte)7), ((k + "int").RestoreInUnity<long>(), (k + "int").RestoreInUnity<double>(),
                (k + "int").RestoreInUnity<float>(), (k + "int").RestoreInUnity<byte>()));
            // 2.5 converts to a double, but it is not whole, so reading it as an int gives 0.
            Assert.Equal((2.5, 0), ((k + "float").RestoreInUnity<double>(), (k + "float").RestoreInUnity<int>())); // 0: not whole
            // 1L << 40 is 1099511627776, which is above int.MaxValue, so it reads as 0.
            Assert.Equal(0, (k + "long").RestoreInUnity<int>()); // too big for an int
            Assert.Null((k + "int").RestoreInUnity<string>());

            var domain = AppDomain.CreateDomain("restart", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory });
            try
            {
                var restarted = (Restarted)domain.CreateInstanceAndUnwrap(typeof(Restarted).Assembly.FullName, typeof(Restarted).FullName);
                // The restarted domain reads every stored value back, and the removed key reports
                // False for HasKey.
                Assert.Equal($"7|{1L << 40}|2.5|0.1|200|1,-2|{1L << 40},3|0.5,2|0.1,2.5|0,255|False", restarted.Read(k));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }
        finally
        {
            // The finally block removes every key so the prefs file keeps no test data.
            foreach (string key in stored.Keys)
            {
                (k + key).RemoveKey();
            }
        }
    }

    [Fact]
    public void Log_PrintsWhatItIsGiven_LoggerHelperStaysQuiet()
    {
        // An Error or Debug call logs the text and then each extra argument as its own message of
        // the same type. For example, "e1".Error("e2", 3) gives three Error entries, and Debug is
        // raised as the Log type.
        var logs = Logs(() =>
        {
            "e".Error();
            "e1".Error("e2", 3);
            "d".Debug("d2");
            Log.Debugs(1, 2);
            "w".Warning();
            Log.Warnings("w1", "w2");
        });
        Assert.Equal(new[] { "Error:e", "Error:e1", "Error:e2", "Error:3", "Log:d", "Log:d2", "Log:1", "Log:2",
            "Warning:w", "Warning:w1", "Warning:w2" }, logs);

        // The LoggerHelper calls raise nothing through Application.logMessageReceived.
        Assert.Empty(Logs(() =>
        {
            LoggerHelper.Error("x");
            LoggerHelper.Debug("x");
            LoggerHelper.Warning("x");
            LoggerHelper.Except(new Exception("x"), "path");
        }));
    }

    [Fact]
    public void SrcAnimator_StepsFramesAtItsSpeed_LoopsOrStops_FiresEvents()
    {
        var go = new GameObject("PartsAnim");
        try
        {
            var anim = go.AddComponent<SrcAnimator>();
            var render = go.GetComponent<SpriteRenderer>();
            Sprite[] clips = Resources.LoadAll<Sprite>("skill_p/魔法盾");
            var events = new List<string>();
            // Steps 25 fixed frames of 0.02 s (0.5 s in all) and joins the name of the sprite
            // shown after each one.
            string Play() // the sprite names of 25 frames
            {
                string shown = "";
                for (int i = 0; i < 25; i++)
                {
                    Player.Frame(0.02f);
                    shown += render.sprite.name;
                }
                return shown;
            }
            anim.OnComplete(() => events.Add("too early")); // no clips yet: ignored
            anim.SetClips(clips, 10, false); // 10 sprites a second: a new one every 5 fixed steps
            anim.OnEvent(1, () => events.Add("one"));
            anim.OnComplete(() => events.Add("end"), false); // kept: fires each time the last sprite is set
            // There are 9 frames of sprite 1, because it is set at the start and set again after 5
            // steps. Then come 5 frames of sprite 2 and 11 of sprite 3, and since the animation
            // does not loop, the last sprite is set three times.
            Assert.Equal("1111111112222233333333333", Play()); // the first sprite is set again after 5 steps
            // The kept OnComplete handler fires once for each of those three settings of the last
            // sprite.
            Assert.Equal(new[] { "one", "end", "end", "end" }, events);

            events.Clear();
            anim.SetClips(clips, 10, true);
            anim.OnEvent(2, () => events.Add("two"));
            // Registering a second handler for index 2 fires the pending first handler at once.
            anim.OnEvent(2, () => events.Add("two again")); // the pending one fires now
            Assert.Equal(new[] { "two" }, events);
            // With looping on, sprite 3 wraps back to sprite 1 after 5 steps, and the last frame
            // is sprite 2 again.
            Assert.Equal("1111111112222233333111112", Play());
            // The handler fires on the first return to sprite 2 and not on the second, because
            // handlers are one-shot.
            Assert.Equal(new[] { "two", "two again" }, events); // one-shot by default
        }
        finally
        {
            Object.Destroy(go);
        }
    }

    [Fact]
    public void GameObjectActiveListener_ReportsEnableAndDisable()
    {
        var go = new GameObject("PartsListen");
        var seen = new List<bool>();
        // The handler receives the object's new active state, so the two calls to SetActive add
        // false and then true.
        go.ListenActiveEvent(seen.Add);
        go.SetActive(false);
        go.SetActive(true);
        // The Transform overload replaces the earlier handler, so the last deactivation adds the
        // inverted value true.
        go.transform.ListenActiveEvent(active => seen.Add(!active)); // replaces the first
        go.SetActive(false);
        Object.Destroy(go);
        Assert.Equal(new[] { false, true, true }, seen);
    }

    [Fact]
    public void Extend_ButtonClick_SoundPunchAndAction()
    {
        var root = new GameObject("PartsCanvas");
        try
        {
            var btn = new GameObject("btn", typeof(Image));
            btn.transform.SetParent(root.transform);
            int clicks = 0, quick = 0;
            // The click plays the "click" sound on a "BtnClickSoundObj" made under the root. The
            // action runs only after the punch animation ends.
            btn.transform.Btn(() => clicks++);
            Player.Click(btn);
            AudioSource sound = root.transform.Find("BtnClickSoundObj").GetComponent<AudioSource>();
            Assert.True(sound.isPlaying && sound.clip.name == "click");
            Assert.Equal(0, clicks); // after the punch
            // The button is disabled while it punches, so this second click is lost and the count
            // after 0.1 s is 1. The scale is back to one and the button is enabled again.
            Player.Click(btn); // the button is off while it punches
            Player.Run(0.1f);
            Assert.Equal((1, Vector3.one, true), (clicks, btn.transform.localScale, btn.GetComponent<Button>().enabled));

            btn.ButtonEvent(() => quick++, false);
            Player.Click(btn);
            // The click counter stays at 1, so ButtonEvent replaced the handler that Btn set, and
            // with false the action ran at once.
            Assert.Equal((1, 1), (quick, clicks));

            btn.transform.Btn(null);
            Player.Click(btn);
            Player.Run(0.1f);
            // After Btn(null), a click leaves the button disabled and calls neither of the earlier
            // actions.
            Assert.False(btn.GetComponent<Button>().enabled);
            Assert.Equal(1, quick);
        }
        finally
        {
            Object.Destroy(root);
        }
    }

    [Fact]
    public void Extend_RedDotAndLockMarks_OnAndOff()
    {
        var parent = new GameObject("PartsMarks").transform;
        try
        {
            parent.SetOnRedDot();
            parent.SetOnRedDot();
            parent.SetOnLock();
            Transform dot = parent.Find("red dot"), mark = parent.Find("locked Mark");
            // Two calls to SetOnRedDot make only one dot, so the parent has two children: the dot
            // and the lock mark.
            Assert.Equal((2, "red", "locked"), (parent.childCount, dot.GetComponent<Image>().sprite.name, mark.GetComponent<Image>().sprite.name));
            parent.SetRedDotOff();
            parent.SetLockOff();
            // Turning a mark off deactivates it, and turning it on again reactivates the same
            // child.
            Assert.False(dot.gameObject.activeSelf || mark.gameObject.activeSelf);
            parent.SetOnRedDot();
            parent.SetOnLock();
            Assert.True(dot.gameObject.activeSelf && mark.gameObject.activeSelf && parent.childCount == 2);
            parent.SetRedDotOff();
            parent.gameObject.SetActive(false);
            // SetOnRedDot does nothing while the parent is inactive.
            parent.SetOnRedDot(); // not on a hidden parent
            Assert.False(dot.gameObject.activeSelf);
        }
        finally
        {
            Object.Destroy(parent.gameObject);
        }
    }

    [Fact]
    public void Extend_ScrollTo_AndAnimationEvent()
    {
        var go = new GameObject("PartsScroll", typeof(ScrollRect));
        try
        {
            var rect = go.GetComponent<ScrollRect>();
            // ScrollToY is measured from the top: 0.25 becomes a verticalNormalizedPosition of 1 -
            // 0.25 = 0.75. ScrollToX keeps 0.75 as it is. Running 0.3 s outlasts both 0.2 s
            // scrolls.
            rect.ScrollToY(0.25f, 0.2f);
            rect.ScrollToX(0.75f, 0.2f);
            Player.Run(0.3f);
            Assert.Equal(0.75f, rect.verticalNormalizedPosition, 3);
            Assert.Equal(0.75f, rect.horizontalNormalizedPosition, 3);

            int ended = 0;
            // The returned helper is the AnimationHelper added to the object. For an empty clip,
            // the callback runs on a later update and not during this call.
            AnimationHelper helper = go.AddAnimationEvent(new AnimationClip(), () => ended++);
            Assert.Same(helper, go.GetComponent<AnimationHelper>());
            Assert.Equal(0, ended);
            Player.Run(0.1f);
            Assert.Equal(1, ended);
        }
        finally
        {
            Object.Destroy(go);
        }
    }

    [Fact]
    public void Extend_AttributesItemsPositionsAndGuild()
    {
        var a = new LogicSer.Attribute { Hpmax = 101, Mpmax = 50, Atkmin = 3, Critical = 5, Hit = 9 };
        // Rate scales and truncates: Hpmax 101 → 50, Mpmax 50 → 25, Atkmin 3 → 1 and Critical 5 →
        // 2, while Hit stays at 9.
        a.Rate(0.5f);
        Assert.Equal((50, 25, 1, 2, 9), (a.Hpmax, a.Mpmax, a.Atkmin, a.Critical, a.Hit));
        a.Add(new LogicSer.Attribute { Hpmax = 10, Defmax = 4, Hit = 100, Luck = 1, AtkSpeed = 2, ExpUp = 3 });
        Assert.Equal((60, 4, 109, 1, 2, 3), (a.Hpmax, a.Defmax, a.Hit, a.Luck, a.AtkSpeed, a.ExpUp));
        // Each "key#value" string adds to one field: Hpmax 60 → 65, Hit 109 → 111 and ExpUp 3 → 6.
        // Add(10, 7) then sets CriticalDmg to 7.
        a.Add("1#5", "11#2", "14#3");
        a.Add(10, 7);
        Assert.Equal((65, 111, 6, 7), (a.Hpmax, a.Hit, a.ExpUp, a.CriticalDmg));
        Assert.Equal((3, 7), "3#7".SplitAttribute());

        var drug = extendOfConfig.GetConfigById<PlanTable.Item>(31);
        // The asserted fields equal the item config's Ac, Ac2, Hp and Dc. They take the config's
        // values and are not added to what was there before.
        a.ReadItemCnf(drug);
        Assert.Equal((drug.Ac, drug.Ac2, drug.Hp, drug.Dc), (a.Defmin, a.Defmax, a.Hpmax, a.Atkmin));

        // Four attributes of 1 give a battle count of 9063.
        Assert.Equal(9000 + 2 + 5 + 6 + 50, new LogicSer.Attribute { Hpmax = 1, Atkmin = 1, Defmin = 1, Luck = 1 }.BattleCnt());

        int need = extendOfConfig.GetConfigById<PlanTable.Item>(100).NeedLevel;
        // For a weapon, the point is 5 + NeedLevel × 10000 + ItemId × 100, which is 10005 +
        // NeedLevel × 10000 for item 100. For type 20 it is 20 × (100000 + 100) = 2002000. A null
        // item gives 0.
        Assert.Equal(5 + need * 10000 + 100 * 100, new LogicSer.Item { ItemId = 100, ItemType = EquipType.ItemTypeWEAPON }.ItemPoint());
        Assert.Equal(20 * (100000 + 100), new LogicSer.Item { ItemId = 100, ItemType = (EquipType)20 }.ItemPoint());
        Assert.Equal(0, ((LogicSer.Item)null).ItemPoint());

        Assert.Equal(new Vector3Int(3, -4, 0), new WorldBattle.Position { X = 3, Y = -4 }.Convert());
        Assert.Equal(new Vector2(3, -4), new LogicSer.Position { X = 3, Y = -4 }.Convert());
        // Converting a Vector2 to a position truncates toward zero: 2.7 → 2 and -1.2 → -1.
        var back = new Vector2(2.7f, -1.2f).Convert();
        Assert.Equal((2, -1), (back.X, back.Y));
        // Gap is the straight-line distance: offsets of 3 and 4 give 5.
        Assert.Equal(5f, new LogicSer.Position { X = 1, Y = 1 }.Gap(new LogicSer.Position { X = 4, Y = 5 }), 4);

        GuildPerson P(GuildPersonType t, bool online, long last = 0) => new GuildPerson { TypeOfPerson = t, Online = online, LastOnlineTime = last };
        var list = new List<GuildPerson>
        {
            P(GuildPersonType.Member, false, 100), P(GuildPersonType.Member, true), P(GuildPersonType.Officer, false),
            P(GuildPersonType.GuilderFu, true), P(GuildPersonType.GuilderPlus, false), P(GuildPersonType.Member, false, 50),
            P(GuildPersonType.Officer, true), P(GuildPersonType.GuilderFu, false),
        };
        Extend.SortGuildPerson(list);
        // After the sort, the eight members are in descending GuildPoint, and all eight values
        // differ, so the order is fully fixed.
        Assert.Equal(new[] { 1000, 600, 500, 200, 100, 50, -50, -100 }, list.Select(p => p.GuildPoint()));
    }

    [Fact]
    public void NodePool_GetsPutsAndReusesThroughTheMirPool()
    {
        var poolObj = new GameObject("MirPool");
        var parent = new GameObject("PartsParent").transform;
        try
        {
            SpawnPool pool = poolObj.AddComponent<SpawnPool>();
            // A SpawnPool on an object named "MirPool" is registered under the name "Mir".
            Assert.Same(pool, PoolManager.Pools["Mir"]);
            var prefab = new GameObject("hitEffect", typeof(Image));
            prefab.transform.SetParent(pool.transform);
            prefab.SetActive(false);
            // The prefab sits inactive under the pool before AddSpawnObj, so the copies Get makes
            // from it can be reused by name.
            NodePool.AddSpawnObj(prefab.transform);

            Transform first = NodePool.Get("hitEffect");
            // Get without a parent leaves the object at the scene root and active. With a parent,
            // the object is placed at local position zero under it.
            Assert.Null(first.parent);
            Assert.True(first.gameObject.activeSelf);
            parent.localPosition = new Vector3(1, 2, 0);
            Image second = NodePool.Get<Image>("hitEffect", parent);
            Assert.Same(parent, second.transform.parent);
            Assert.Equal(Vector3.zero, second.transform.localPosition);
            Assert.NotSame(first, second.transform);

            // Put returns the object to the pool inactive. Putting it again, or putting null,
            // changes nothing.
            NodePool.Put(first);
            NodePool.Put(first.gameObject); // already back: nothing
            NodePool.Put((Transform)null);
            Assert.Same(pool.transform, first.parent);
            Assert.False(first.gameObject.activeSelf);
            // The object put back is the one the next Get hands out.
            Assert.Same(first, NodePool.Get<Transform>("hitEffect"));
        }
        finally
        {
            Object.Destroy(poolObj);
            Object.Destroy(parent.gameObject);
        }
    }

    [Fact]
    public void Shrink_PulsesTheImageAlpha_LoadHeplerHides_ConstPlatform()
    {
        var go = new GameObject("PartsShrink", typeof(Image));
        try
        {
            go.AddComponent<Shrink>();
            var image = go.GetComponent<Image>();
            var alphas = new List<float>();
            for (int i = 0; i < 6; i++)
            {
                // Shrink changes alpha by 0.01 per fixed step of 0.02 s, which is 0.5 per second.
                // Starting from 1, it reads 0.7, 0.4 and 0.1, reaches 0 at 2 s, and then rises to
                // 0.2, 0.5 and 0.8.
                Player.Run(0.6f); // 0.01 per fixed step: 0.5 a second
                alphas.Add(image.color.a);
            }
            var expected = new[] { 0.7f, 0.4f, 0.1f, 0.2f, 0.5f, 0.8f }; // down to 0 after 2 s, then up again
            // The tolerance of 0.03 allows a step or so of timing slack at each sample.
            Assert.All(expected.Zip(alphas, (e, a) => Math.Abs(e - a)), d => Assert.True(d < 0.03f));

            var hidden = new GameObject("PartsLoading");
            hidden.AddComponent<LoadHepler>();
            Assert.True(hidden.activeSelf);
            Player.Frame(0.02f);
            // LoadHepler hides its object on the first frame.
            Assert.False(hidden.activeSelf);
            Object.Destroy(hidden);
        }
        finally
        {
            Object.Destroy(go);
        }
        Assert.Equal(PlatForm.PC, Const.GetCurPlatForm()); // the stand-in runs as a LinuxPlayer
    }
}

// SceneLoader destroys the scene's roots: kept out of the game's collection.
public class PartsSceneTests
{
    [Fact]
    public void SceneLoader_LoadSceneByNameAndIndex_CallsBackOnceLoaded()
    {
        // The scene is registered only once, so running the test again adds no duplicate name.
        if (!Player.scenes.Contains("PartsScene"))
        {
            Player.scenes.Add("PartsScene");
        }
        var loader = new GameObject("PartsLoader").AddComponent<SceneLoader>();
        var old = new GameObject("PartsOldRoot");
        var calls = new List<string>();
        try
        {
            SceneLoader.LoadScene("PartsScene", () => calls.Add("name " + SceneManager.GetActiveScene().name));
            Player.Run(0.3f);
            Assert.Equal(new[] { "name PartsScene" }, calls);
            // Loading a scene destroys the old roots, but the loader's own object survives and
            // runs the callback after the new scene is active.
            Assert.True(old == null);
            Assert.True(loader != null);

            SceneLoader.LoadScene(0, () => calls.Add("index " + SceneManager.GetActiveScene().name));
            Player.Run(0.3f);
            // Index 0 loads the first registered scene, and the callback sees its name.
            Assert.Equal(new[] { "name PartsScene", "index " + Player.scenes[0] }, calls);
        }
        finally
        {
            Object.Destroy(loader.gameObject);
        }
    }
}

// Parts the running game uses: FlyText over a role, TaskHelper under UIManager, UIAnimation with its tips mask.
[Collection("Game")]
public class PartsGameTests
{
    private readonly GameFixture game;

    public PartsGameTests(GameFixture game)
    {
        this.game = game;
    }

    // the damage texts over the roles (prefab battle/battle_hit): those showing, or all made so far
    private List<Text> HitTexts(bool all = false)
    {
        // Inactive texts are the ones put back for reuse, so all = true also counts those.
        var found = new List<Text>();
        foreach (Transform t in game.Find("WorldSpaceCanvas").transform)
        {
            if (t.name == "battle_hit(Clone)" && (all || t.gameObject.activeSelf))
            {
                found.Add(t.GetComponent<Text>());
            }
        }
        return found;
    }

    [Fact]
    public void FlyText_DamageTextFloatsUpFadesAndIsReused()
    {
        // game.Server waits 0.3 s after each command, so the player and monster 9901 at 4,4 are
        // known to the client before the damage.
        game.Server("self");
        game.Server("mon 9901 1 4 4 hp=100/100");
        try
        {
            Assert.Empty(HitTexts());
            // Calling the server directly skips the wait, and RunUntil polls until the text shows.
            game.server.Command("dmg 10001 1 9901 3");
            Assert.True(Player.RunUntil(() => HitTexts().Count == 1, 5));
            Text text = HitTexts()[0];
            Vector3 start = text.transform.localPosition;
            Assert.Equal("-3", text.text);
            Assert.Equal(Color.red, text.color);
            Player.Run(0.5f);
            // By 0.5 s the text has risen and faded below half alpha. By 0.9 s it is put back,
            // having moved (0.2, 0.4) from where it started.
            Assert.True(text.transform.localPosition.y > start.y && text.color.a < 0.5f);
            Player.Run(0.4f);
            Assert.Empty(HitTexts());
            Assert.Equal(start + new Vector3(0.2f, 0.4f, 0), text.transform.localPosition);

            int made = HitTexts(true).Count;
            game.server.Command("dmg 10001 1 9901 4");
            Assert.True(Player.RunUntil(() => HitTexts().Count == 1, 5));
            // The count of all texts does not grow, so the new damage reused a text that was put
            // back.
            Assert.Equal(made, HitTexts(true).Count); // one of the put-back texts
            Assert.Equal("-4", HitTexts()[0].text);
            Assert.Equal(Color.red, HitTexts()[0].color);

            // the put-back texts destroyed (as by a new scene): a new one shows
            Player.Run(0.9f);
            // Destroying every put-back text checks that the next damage skips the destroyed
            // entries and shows a text anyway.
            HitTexts(true).ForEach(t => Object.Destroy(t.gameObject));
            game.server.Command("dmg 10001 1 9901 5");
            Assert.True(Player.RunUntil(() => HitTexts().Count == 1, 5));
            Assert.Equal("-5", HitTexts()[0].text);
        }
        finally
        {
            // The finally block removes the monster so later tests do not meet it.
            game.Server("leave 9901");
        }
    }

    [Fact]
    public void TaskHelper_DelayedAndRoundTasks_AudioSources_Escape()
    {
        var log = new List<string>();
        UIManager.NewTask(100, () => log.Add("once"));
        TaskHelper.GameTaskCell round = UIManager.NewRoundTask(100, cell => log.Add("round"));
        TaskHelper.NewTask(() => log.Add("next frame"));
        Player.Run(0.06f);
        // At 0.06 s only the next-frame task has run, and both 100 ms tasks run by 0.12 s.
        Assert.Equal(new[] { "next frame" }, log);
        Player.Run(0.06f);
        Assert.Equal(new[] { "next frame", "once", "round" }, log);
        Player.Run(0.3f);
        Assert.Equal(1, log.Count(l => l == "once"));
        int rounds = log.Count(l => l == "round");
        // The round task is due at 0.1, 0.2, 0.3 and 0.4 s and runs on the first frame after each.
        // Frame timing can put the last run past the 0.42 s mark, which gives 3 or 4 runs.
        Assert.InRange(rounds, 3, 4); // every 0.1 s, on the first frame after it is due
        round.Cancel();
        Player.Run(0.3f);
        // After Cancel, the round task does not run again.
        Assert.Equal(rounds, log.Count(l => l == "round"));

        AudioSource first = UIManager.taskHelper.GetAudioSource();
        first.clip = Resources.Load<AudioClip>("etc_p/click");
        first.loop = true;
        first.Play();
        AudioSource second = UIManager.taskHelper.GetAudioSource();
        // A source that is playing is not handed out again, so the second call returns a different
        // one.
        Assert.NotSame(first, second);
        first.Stop();
        Assert.Same(first, UIManager.taskHelper.GetAudioSource());
        // Once stopped, the first source is handed back with loop and playOnAwake reset.
        Assert.False(first.loop || first.playOnAwake);

        // The original escapeAction is saved and put back in the finally block so later tests keep
        // it.
        Action before = TaskHelper.escapeAction;
        int escapes = 0;
        TaskHelper.escapeAction = () => escapes++;
        try
        {
            Player.KeyDown(KeyCode.Escape);
            Player.Frame(0.02f);
            // A key held across two frames fires the action only once.
            Player.Frame(0.02f); // held: still once
            Player.KeyUp(KeyCode.Escape);
            Player.Frame(0.02f);
        }
        finally
        {
            TaskHelper.escapeAction = before;
        }
        Assert.Equal(1, escapes);
    }

    [Fact]
    public void UIAnimation_SlidesInAndOutUnderAMask()
    {
        var panel = new GameObject("PartsPanel", typeof(RectTransform)).transform;
        panel.SetParent(game.Find("UICanvas").transform);
        panel.localPosition = new Vector3(10, 20, 0);
        // UIAnimation shows a tips window as a mask while it runs, so the tips window count rises
        // by one during the slide.
        int masks = game.Windows().Count, ended = 0;
        try
        {
            panel.UIAnimation(1f, false, () => ended++);
            // With false, the panel starts one screen height above its position and slides down to
            // it over the given 1 s. The callback runs once and the mask is removed.
            Assert.Equal(new Vector3(10, 20 + Screen.height, 0), panel.localPosition);
            Assert.Equal(masks + 1, game.Windows().Count);
            Player.Run(0.5f);
            Assert.True(panel.localPosition.y > 20 && panel.localPosition.y < 20 + Screen.height);
            Player.Run(0.52f);
            Assert.Equal(new Vector3(10, 20, 0), panel.localPosition);
            Assert.Equal(1, ended);
            Assert.Equal(masks, game.Windows().Count);

            panel.UIAnimation(1f, true, () => ended++);
            Assert.Equal(masks + 1, game.Windows().Count);
            Player.Run(0.9f);
            // With true, the panel slides downward and is more than half a screen below its
            // position by 0.9 s. At the end it is put back where it started.
            Assert.True(panel.localPosition.y < 20 - Screen.height / 2);
            Player.Run(0.12f);
            Assert.Equal(new Vector3(10, 20, 0), panel.localPosition); // back where it was, for the next time
            Assert.Equal(2, ended);
            Assert.Equal(masks, game.Windows().Count);
        }
        finally
        {
            Object.Destroy(panel.gameObject);
        }
    }
}
