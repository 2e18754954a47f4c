/*
 * Runs the game's scene outside the editor and drives it from text commands on standard input.
 * Main reads the logic server's port from a resource, starts a Server with player.json, builds a
 * camera, two canvases and a GameStart object, then starts a background thread that queues input
 * lines. The main loop steps Player.Frame by 0.02 s about every 20 ms and runs at most one queued
 * command between frames. Execute parses each command and finds its target object through Target.
 * "server" lines go to the Server, and "show" prints the active object tree through Show and
 * ColorText.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using Game;
using LogicServerStandIn;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityStandIn;
using Object = UnityEngine.Object;

// 示例宿主: 做 Unity 的那部分 (逻辑服替身、场景、帧循环), 从标准输入读命令
public static class Program
{
    /// <summary>
    /// Printed after every rejected command by BadArguments.
    /// </summary>
    private const string Usage =
        "commands: open <path> | click <path> | down|up|exit <path> | type <path> <text> | touch <screenX> <screenY> [path]\n" +
        "          key <KeyCode> | wait <seconds> | show [path] | server|s <line> | quit";

    /// <summary>
    /// Set once in Main before the loop starts; "server"/"s" lines are passed to its Command and
    /// the reply is printed.
    /// </summary>
    private static Server server;
    /// <summary>
    /// The reader thread fills this queue and the main loop drains it, so it must be thread-safe; a
    /// null entry marks the end of input.
    /// </summary>
    private static readonly ConcurrentQueue<string> lines = new ConcurrentQueue<string>();
    private static readonly Stopwatch clock = Stopwatch.StartNew();
    /// <summary>
    /// Clock time in seconds before which no command is taken from the queue; frames keep running
    /// meanwhile, and the initial 0 lets the first command run at once.
    /// </summary>
    private static double waitUntil;

    public static int Main()
    {
        // The encoding is built with false so no byte order mark is written to the output.
        Console.OutputEncoding = new UTF8Encoding(false);

        // 逻辑服替身, 端口取自 setting_p/logicServer.txt
        string address = Resources.Load<TextAsset>("setting_p/logicServer").text.Trim();
        // The port is the text after the last colon, so "host:7001" gives 7001. With no colon,
        // LastIndexOf gives -1 and the whole text is parsed; any non-number throws before the loop
        // starts.
        int port = int.Parse(address.Substring(address.LastIndexOf(':') + 1));
        // player.json is looked up beside the assembly that contains Server, not in the working
        // directory.
        string settings = Path.Combine(Path.GetDirectoryName(typeof(Server).Assembly.Location), "player.json");
        server = Server.Start(settings, port);

        // 场景
        GameObject camera = new GameObject("Main Camera");
        // The MainCamera tag lets Camera.main in ScreenOf find this camera.
        camera.tag = "MainCamera";
        camera.AddComponent<Camera>();
        // The names are set so command paths, such as touch's default WorldSpaceCanvas/eventLayer,
        // begin with these names.
        Object.Instantiate(Resources.Load<GameObject>("prefab_p/ui/worldCanvas")).name = "WorldSpaceCanvas";
        Object.Instantiate(Resources.Load<GameObject>("prefab_p/ui/uiCanvas")).name = "UICanvas";
        new GameObject("Main").AddComponent<GameStart>();

        // 读命令的线程, 输入结束时放入 null (直接读标准输入流: 终端里由终端自己回显和编辑)
        bool echo = Console.IsInputRedirected;
        TextReader input = new StreamReader(Console.OpenStandardInput(), new UTF8Encoding(false));
        Thread reader = new Thread(() =>
        {
            string line;
            while ((line = input.ReadLine()) != null)
            {
                lines.Enqueue(line);
            }
            lines.Enqueue(null);
        });
        // As a background thread, a reader still blocked in ReadLine does not keep the process
        // alive once Main returns.
        reader.IsBackground = true;
        reader.Start();

        // 帧循环: 约每 20 ms 一帧, 帧之间执行一条命令
        bool running = true;
        while (running && !Player.quitRequested)
        {
            long frameStart = clock.ElapsedMilliseconds;
            // The queue is left untouched until the wait deadline passes, so queued lines keep
            // their order and run one per frame.
            if (clock.Elapsed.TotalSeconds >= waitUntil && lines.TryDequeue(out string line))
            {
                if (echo && line != null)
                {
                    Console.WriteLine("> " + line);
                }
                // The loop ends on end of input (null) or when Execute returns false for quit.
                // Trim also strips a trailing carriage return.
                running = line != null && Execute(line.Trim());
            }
            // Game time always advances by a fixed 0.02 s, however long the frame really took.
            Player.Frame(0.02f);
            // The frame sleeps for whatever is left of 20 ms. A 7 ms frame sleeps 13 ms; a 25 ms
            // frame does not sleep, and the next frame starts at once.
            int rest = 20 - (int)(clock.ElapsedMilliseconds - frameStart);
            if (rest > 0)
            {
                Thread.Sleep(rest);
            }
        }

        // Application.Quit is called only when the loop ended by quit or end of input, not when
        // Player.quitRequested ended it.
        if (!Player.quitRequested)
        {
            Application.Quit();
        }
        server.Stop();
        return 0;
    }

    // 执行一条命令; quit 时返回 false
    private static bool Execute(string line)
    {
        // The line is split at the first space only: "type UICanvas/a/name hello world" gives
        // "type" and "UICanvas/a/name hello world".
        string[] words = line.Split(new[] { ' ' }, 2);
        string rest = words.Length > 1 ? words[1].Trim() : "";
        try
        {
            // Split always returns at least one element, so an empty line gives "" and reaches its
            // own case.
            switch (words[0])
            {
                case "quit":
                    return false;
                case "open":
                    Target(rest, go => go.SetActive(true));
                    break;
                case "click":
                    Target(rest, go =>
                    {
                        // The touch point is set to the object's screen position before Click, so
                        // the click happens where the object is.
                        Player.SetTouch(ScreenOf(go));
                        Player.Click(go);
                    });
                    break;
                case "down":
                case "up":
                case "exit":
                    // Any word other than down or up maps to PointerExit, which only "exit" can
                    // reach here.
                    EventTriggerType type = words[0] == "down" ? EventTriggerType.PointerDown
                        : words[0] == "up" ? EventTriggerType.PointerUp : EventTriggerType.PointerExit;
                    Target(rest, go => Player.Pointer(go, type, ScreenOf(go)));
                    break;
                case "type":
                    // The path ends at the first space, and the rest, spaces included, is typed;
                    // with no text an empty string is typed.
                    string[] pathText = rest.Split(new[] { ' ' }, 2);
                    Target(pathText[0], go =>
                    {
                        InputField field = go.GetComponent<InputField>();
                        if (field == null || !go.activeInHierarchy)
                        {
                            Console.WriteLine("error: no active InputField at " + pathText[0]);
                            return;
                        }
                        Player.Type(field, pathText.Length > 1 ? pathText[1] : "");
                    });
                    break;
                case "touch":
                    // RemoveEmptyEntries tolerates repeated spaces. "touch 100 200" clicks
                    // WorldSpaceCanvas/eventLayer with the touch at (100, 200).
                    string[] xyPath = rest.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
                    if (xyPath.Length < 2 || !Number(xyPath[0], out float x) || !Number(xyPath[1], out float y))
                    {
                        return BadArguments(line);
                    }
                    Target(xyPath.Length > 2 ? xyPath[2] : "WorldSpaceCanvas/eventLayer", go =>
                    {
                        Player.SetTouch(new Vector2(x, y));
                        Player.Click(go);
                    });
                    break;
                case "key":
                    // Key names are matched case-insensitively, so "key escape" works.
                    if (!Enum.TryParse(rest, true, out KeyCode key))
                    {
                        return BadArguments(line);
                    }
                    // Execute runs one frame of its own between press and release, so the key is
                    // held through exactly one frame before the main loop's frame.
                    Player.KeyDown(key);
                    Player.Frame(0.02f);
                    Player.KeyUp(key);
                    break;
                case "wait":
                    if (!Number(rest, out float seconds))
                    {
                        return BadArguments(line);
                    }
                    // This only sets a deadline and does not block. "wait 1.5" at clock 10 s holds
                    // the next command until 11.5 s; zero or a negative value gives no delay.
                    waitUntil = clock.Elapsed.TotalSeconds + seconds;
                    break;
                case "show":
                    // With no path, every root object of the active scene is printed.
                    if (rest == "")
                    {
                        foreach (GameObject root in SceneManager.GetActiveScene().GetRootGameObjects())
                        {
                            Show(root, 0);
                        }
                    }
                    else
                    {
                        Target(rest, go => Show(go, 0));
                    }
                    break;
                case "server":
                case "s":
                    Console.WriteLine(server.Command(rest));
                    break;
                case "":
                    break;
                default:
                    return BadArguments(line);
            }
        }
        catch (Exception e)
        {
            // 和 Unity 一样: 事件里的异常记日志, 不中断
            UnityEngine.Debug.LogException(e);
        }
        // Every command except quit returns true, including rejected ones, so the loop keeps
        // running.
        return true;
    }

    /// <summary>
    /// Looks up the object at path and runs action on it; an empty path skips the lookup. A missing
    /// object prints an error, skips the action, and still lets the command count as done.
    /// </summary>
    private static void Target(string path, Action<GameObject> action)
    {
        GameObject go = path == "" ? null : Player.Find(path);
        if (go == null)
        {
            Console.WriteLine("error: no object " + path);
            return;
        }
        action(go);
    }

    // 手指落在物体上: 界面画布上 1 单位 = 1 像素, 画布中心在屏幕中心; 世界里的物体按镜头换算
    private static Vector2 ScreenOf(GameObject go)
    {
        Vector3 p = go.transform.position;
        Transform root = go.transform.root;
        // A canvas root not tagged WorldSpaceCanvas is treated as a screen canvas. On an 800x600
        // screen, with the root at (0, 0), an object at (50, -20) maps to (450, 280). Anything
        // else goes through the main camera.
        if (root.GetComponent<Canvas>() != null && root.gameObject.tag != "WorldSpaceCanvas")
        {
            return new Vector2(p.x - root.position.x + Screen.width / 2f, p.y - root.position.y + Screen.height / 2f);
        }
        return Camera.main.WorldToScreenPoint(p);
    }

    private static bool Number(string text, out float value)
    {
        // InvariantCulture makes "1.5" parse with a dot on any machine locale; Float style allows
        // a sign and an exponent but not thousands separators.
        return float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
    }

    private static bool BadArguments(string line)
    {
        Console.WriteLine("error: can't do: " + line);
        Console.WriteLine(Usage);
        return true;
    }

    // 一行一个激活的物体, 按深度缩进: 名字和代码设置的内容
    private static void Show(GameObject go, int depth)
    {
        // Inactive objects are skipped together with their subtrees; only an inactive root is
        // still listed, marked "(inactive)".
        if (!go.activeSelf)
        {
            if (depth == 0)
            {
                Console.WriteLine(go.name + " (inactive)");
            }
            return;
        }
        // Indentation is two spaces per level of depth.
        StringBuilder sb = new StringBuilder(new string(' ', depth * 2)).Append(go.name);
        Text text = go.GetComponent<Text>();
        Image image = go.GetComponent<Image>();
        Toggle toggle = go.GetComponent<Toggle>();
        InputField field = go.GetComponent<InputField>();
        if (text != null)
        {
            // Newlines are escaped so each object stays on one output line; a null text prints as
            // empty.
            sb.Append(" text=\"" + (text.text ?? "").Replace("\n", "\\n") + "\"").Append(ColorText(text.color));
        }
        if (image != null)
        {
            // Fill is shown only below 1, with two decimals.
            sb.Append(image.sprite != null ? " sprite=" + image.sprite.name : "").Append(ColorText(image.color))
                .Append(image.fillAmount < 1 ? " fill=" + image.fillAmount.ToString("0.00", CultureInfo.InvariantCulture) : "");
        }
        sb.Append(toggle != null ? " isOn=" + toggle.isOn : "").Append(field != null ? " input=\"" + field.text + "\"" : "");
        // 会移动的物体: 角色、镜头、移动目标标记和它的 start/end
        Transform parent = go.transform.parent;
        // The positions shown are local, so they are relative to the parent.
        if (go.GetComponent<Role>() != null || go.GetComponent<Camera>() != null || go.GetComponent<RootMark>() != null
            || (parent != null && parent.GetComponent<RootMark>() != null))
        {
            Vector3 p = go.transform.localPosition;
            sb.Append(string.Format(CultureInfo.InvariantCulture, " pos=({0:0.##}, {1:0.##}, {2:0.##})", p.x, p.y, p.z));
        }
        Console.WriteLine(sb);
        for (int i = 0; i < go.transform.childCount; i++)
        {
            Show(go.transform.GetChild(i).gameObject, depth + 1);
        }
    }

    // 不是白色时: " color=RRGGBBAA"
    private static string ColorText(Color c)
    {
        // Each channel is rounded to 0-255 and written as two hex digits. Math.Round sends 0.5 *
        // 255 = 127.5 to the even 128, so (1, 0.5, 0, 1) gives FF8000FF.
        Func<float, string> hex = v => ((int)Math.Round(v * 255)).ToString("X2");
        // Opaque white gives an empty string, so only non-white colours appear in the output.
        return c.r >= 1 && c.g >= 1 && c.b >= 1 && c.a >= 1 ? "" : " color=" + hex(c.r) + hex(c.g) + hex(c.b) + hex(c.a);
    }
}
