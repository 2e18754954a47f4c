/*
 * Collection of extension and static helpers used across the UI. It covers child reuse for lists,
 * pointer-event wiring, timers, time formatting, colors, curves, number abbreviation, mask-word
 * filtering, and JSON and collection shortcuts. The list helpers work as a pair: CloseAllChild
 * hides every child, then ReloadViewListWithOldChild shows and fills one child per index, cloning
 * only when children run out. Mask words load into a static list the first time maskWords runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using DG.Tweening;
using LitJson;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.U2D;

//常用工具与扩展
public static class UtilsExtend
{
    #region 节点

    public static T Find<T>(this Transform t, string path)
    {
        return Utils.Find<T>(t, path);
    }

    //遍历子节点，返回false时停止
    public static void AllChild(this Transform t, Func<Transform, bool> visit)
    {
        // Stops at the first false, so later children are not visited.
        for (var i = 0; i < t.childCount; i++)
        {
            if (!visit(t.GetChild(i)))
            {
                return;
            }
        }
    }

    //关闭所有子节点
    public static void CloseAllChild(this Transform t, bool active = false)
    {
        // Passing true shows all children instead.
        for (var i = 0; i < t.childCount; i++)
        {
            t.GetChild(i).gameObject.SetActive(active);
        }
    }

    //复用第index个子节点，不够时复制第一个子节点，返回下一个位置
    public static int ReloadViewListWithOldChild(this Transform parent, int index, Action<Transform> fill)
    {
        return ReloadViewListWithOldChild(parent, index, null, fill);
    }

    //复用第index个子节点，不够时复制prefab（为空时复制第一个子节点），返回下一个位置
    public static int ReloadViewListWithOldChild(this Transform parent, int index, Transform prefab, Action<Transform> fill)
    {
        // Without a prefab the clone comes from child 0, so the parent needs at least one child.
        Transform child;
        if (index < parent.childCount)
        {
            child = parent.GetChild(index);
        }
        else
        {
            // Clones are appended at the end, so when indices run in sequence from 0 the new child
            // sits at position index.
            child = UnityEngine.Object.Instantiate(prefab != null ? prefab : parent.GetChild(0), parent);
        }
        // Activated before fill, so fill sees an active node.
        child.gameObject.SetActive(true);
        fill?.Invoke(child);
        // E.g. a parent with 2 children filled with 3 items reuses children 0 and 1, clones a
        // third and returns 3.
        return index + 1;
    }

    #endregion

    #region 事件

    public static void OnEvent(this Transform t, EventTriggerType type, Action<BaseEventData> call)
    {
        // Reuses an existing EventTrigger, so several OnEvent calls stack entries on one trigger.
        var trigger = t.GetComponent<EventTrigger>();
        if (trigger == null)
        {
            trigger = t.gameObject.AddComponent<EventTrigger>();
        }
        // Each call adds a new entry and nothing removes duplicates, so repeated calls run the
        // callback once per registration.
        var entry = new EventTrigger.Entry { eventID = type, callback = new EventTrigger.TriggerEvent() };
        entry.callback.AddListener(data => call(data));
        trigger.triggers.Add(entry);
    }

    //移除OnEvent添加的事件
    public static void EventCancel(this Transform t)
    {
        var trigger = t.GetComponent<EventTrigger>();
        if (trigger != null)
        {
            // Clears every entry on the trigger, including ones not added by OnEvent.
            trigger.triggers.Clear();
        }
    }

    //按住时每0.1秒执行一次，松开或移出时停止
    public static Transform OnPress(this Transform t, Action whilePress)
    {
        // task is shared by the three closures, so a new press cancels any earlier repeat and a
        // release stops it.
        TaskHelper.GameTaskCell task = null;
        t.OnEvent(EventTriggerType.PointerDown, _ =>
        {
            task?.Cancel();
            // Fires once at once, then every 100 ms while held.
            whilePress();
            task = TaskHelper.NewRoundTask(100, cell =>
            {
                // The repeat cancels itself if the node is destroyed or hidden while still
                // pressed.
                if (t == null || !t.gameObject.activeInHierarchy)
                {
                    cell.Cancel();
                    return;
                }
                whilePress();
            });
        });
        Action<BaseEventData> stop = _ =>
        {
            task?.Cancel();
            task = null;
        };
        t.OnEvent(EventTriggerType.PointerUp, stop);
        t.OnEvent(EventTriggerType.PointerExit, stop);
        return t;
    }

    //松开或移出时执行
    public static void OnPressCancel(this Transform t, Action onRelease)
    {
        t.OnEvent(EventTriggerType.PointerUp, _ => onRelease());
        t.OnEvent(EventTriggerType.PointerExit, _ => onRelease());
    }

    //当前点击位置（UI坐标），local为true时相对t
    public static Vector3 CurClickPosition(this Transform t, bool local)
    {
        // Reads the first touch, so an active touch is required.
        Vector2 screen = Input.GetTouch(0).position;
        var canvas = Utils.GetCanvas().transform.position;
        // Converts screen pixels to canvas world space by centring on the screen and adding the
        // canvas position, one pixel per world unit. E.g. on a 1920x1080 screen with the canvas at
        // the origin, a touch at (960,540) maps to (0,0,0).
        var p = new Vector3(screen.x - Screen.width / 2f + canvas.x, screen.y - Screen.height / 2f + canvas.y, 0);
        if (local)
        {
            p = p - t.position;
        }
        return p;
    }

    #endregion

    #region 时间

    //延时，可接OnUpdate/OnComplete
    public static Tween WaitForSeconds(this Transform t, float seconds)
    {
        // An empty DOTween delayed call with ignoreTimeScale false, so it slows or pauses along
        // with Time.timeScale.
        return DOVirtual.DelayedCall(seconds, () => { }, false);
    }

    public static long CurTimeOfMills()
    {
        return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
    }

    public static long CurTimeOfSeconds()
    {
        return DateTimeOffset.UtcNow.ToUnixTimeSeconds();
    }

    //剩余时间显示
    public static string GetDay(long seconds)
    {
        if (seconds < 0)
        {
            seconds = 0;
        }
        // Shows only the two largest units. E.g. 90061 seconds is 1 day with 3661 left, 1 hour, so
        // the result is "1天1小时".
        var day = seconds / 86400;
        var hour = seconds % 86400 / 3600;
        var minute = seconds % 3600 / 60;
        var second = seconds % 60;
        if (day > 0)
        {
            return $"{day}天{hour}小时";
        }
        if (hour > 0)
        {
            return $"{hour}小时{minute}分";
        }
        if (minute > 0)
        {
            return $"{minute}分{second}秒";
        }
        return $"{second}秒";
    }

    //特效播放时长（毫秒），统一按1秒
    public static float GetParticleSystemPlayLongMills(this Transform t)
    {
        return 1000f;
    }

    #endregion

    #region 图形

    //"RRGGBB" 或 "RRGGBBAA"
    public static Color HexToColor(string hex)
    {
        // A leading # is allowed; fewer than six hex digits make Substring throw.
        hex = hex.TrimStart('#');
        var r = Convert.ToInt32(hex.Substring(0, 2), 16);
        var g = Convert.ToInt32(hex.Substring(2, 2), 16);
        var b = Convert.ToInt32(hex.Substring(4, 2), 16);
        // Alpha defaults to fully opaque when only six digits are given.
        var a = hex.Length >= 8 ? Convert.ToInt32(hex.Substring(6, 2), 16) : 255;
        return new Color(r / 255f, g / 255f, b / 255f, a / 255f);
    }

    //从from到to的抛物线路径点
    public static Vector3[] DrawCurve(Vector3 from, Vector3 to)
    {
        const int count = 10;
        var dx = to.x - from.x;
        var dy = to.y - from.y;
        // Arc height is half the x-y distance plus 0.5, so even a zero-length move rises.
        var height = (float)Math.Sqrt(dx * dx + dy * dy) / 2 + 0.5f;
        // The control point sits midway between the ends, above the higher one.
        var control = new Vector3((from.x + to.x) / 2, Math.Max(from.y, to.y) + height, (from.z + to.z) / 2);
        var path = new Vector3[count];
        // Samples a quadratic Bezier at s = 0.1 to 1.0, so from is left out and the last point is
        // exactly to.
        for (var i = 1; i <= count; i++)
        {
            var s = (float)i / count;
            var a = (1 - s) * (1 - s);
            var b = 2 * (1 - s) * s;
            var c = s * s;
            path[i - 1] = new Vector3(a * from.x + b * control.x + c * to.x,
                a * from.y + b * control.y + c * to.y,
                a * from.z + b * control.z + c * to.z);
        }
        return path;
    }

    //周围八格
    public static List<Vector2Int> EightRound(Vector2Int p)
    {
        // The four edge neighbours come first, then the four diagonals.
        return new List<Vector2Int>
        {
            new Vector2Int(p.x, p.y + 1),
            new Vector2Int(p.x, p.y - 1),
            new Vector2Int(p.x - 1, p.y),
            new Vector2Int(p.x + 1, p.y),
            new Vector2Int(p.x - 1, p.y + 1),
            new Vector2Int(p.x + 1, p.y + 1),
            new Vector2Int(p.x - 1, p.y - 1),
            new Vector2Int(p.x + 1, p.y - 1),
        };
    }

    public static Sprite[] AllSprite(this SpriteAtlas atlas)
    {
        // The array is sized to spriteCount so GetSprites fills every slot.
        var sprites = new Sprite[atlas.spriteCount];
        atlas.GetSprites(sprites);
        return sprites;
    }

    #endregion

    #region 文字

    //富文本颜色
    public static string ColorText(this string s, string color)
    {
        return $"<color={color}>{s}</color>";
    }

    //数字缩写 K M B
    public static string NumShow(this long n)
    {
        // Thresholds are checked largest first, so each value gets the biggest unit that fits.
        if (n >= 1000000000)
        {
            return UnitShow(n, 1000000000, "B");
        }
        if (n >= 1000000)
        {
            return UnitShow(n, 1000000, "M");
        }
        if (n >= 1000)
        {
            return UnitShow(n, 1000, "K");
        }
        return n.ToString();
    }

    //数字缩写 万 亿
    public static string NumShowChinese(this long n)
    {
        if (n >= 100000000)
        {
            return UnitShow(n, 100000000, "亿");
        }
        if (n >= 10000)
        {
            return UnitShow(n, 10000, "万");
        }
        return n.ToString();
    }

    //保留两位小数（舍去），去掉末尾的0
    private static string UnitShow(long n, long unit, string name)
    {
        // Truncates rather than rounds. With unit 1000, 1567 gives whole 1 and frac 56, so
        // "1.56K"; 1500 gives frac 50, trimmed to "1.5K"; 1005 gives frac 0, so "1K".
        var whole = n / unit;
        var frac = n % unit * 100 / unit;
        if (frac == 0)
        {
            return whole + name;
        }
        return whole + "." + frac.ToString("00").TrimEnd('0') + name;
    }

    //名字中的数字
    public static int FindDigit(this string s)
    {
        // Joins all digits even when they are apart, so "a1b2" gives 12. No digits, or more than
        // an int holds, gives 0.
        var digits = new StringBuilder();
        foreach (var c in s)
        {
            if (c >= '0' && c <= '9')
            {
                digits.Append(c);
            }
        }
        int.TryParse(digits.ToString(), out var n);
        return n;
    }

    //去掉所有数字
    public static string replaceAllDigit(this string s)
    {
        return Regex.Replace(s, "[0-9]", "");
    }

    private static List<string> maskWordList;

    //屏蔽字替换为*
    public static string maskWords(this string s, out bool contains)
    {
        contains = false;
        if (string.IsNullOrEmpty(s))
        {
            return s;
        }
        if (maskWordList == null)
        {
            maskWordList = new List<string>();
            // Loaded once. A missing asset leaves an empty list for the rest of the session.
            var asset = ResourcesLoader.Load<TextAsset>("setting_p/maskWords");
            if (asset != null)
            {
                // Splits on newline, and Trim drops the carriage return left by CRLF line ends.
                foreach (var line in asset.text.Split('\n'))
                {
                    var word = line.Trim();
                    if (word.Length > 0)
                    {
                        maskWordList.Add(word);
                    }
                }
            }
        }
        foreach (var word in maskWordList)
        {
            // Matching ignores case. Each match becomes as many stars as the word has characters,
            // and Regex.Escape makes the word match literally.
            if (s.IndexOf(word, StringComparison.OrdinalIgnoreCase) >= 0)
            {
                contains = true;
                s = Regex.Replace(s, Regex.Escape(word), new string('*', word.Length), RegexOptions.IgnoreCase);
            }
        }
        return s;
    }

    #endregion

    #region 数据

    public static T DecodeJson<T>(string json)
    {
        return JsonMapper.ToObject<T>(json);
    }

    public static string ToJson(this object o)
    {
        return JsonMapper.ToJson(o);
    }

    //没有key时返回默认值
    public static V GetValue<K, V>(this Dictionary<K, V> d, K key)
    {
        // A null dictionary or a missing key returns default.
        if (d == null || !d.TryGetValue(key, out var v))
        {
            return default;
        }
        return v;
    }

    public static List<TTo> ToTypeList<TFrom, TTo>(IEnumerable<TFrom> src)
    {
        // Cast throws if any element is not a TTo.
        return src.Cast<TTo>().ToList();
    }

    public static int Count<T>(IEnumerable<T> e)
    {
        return Enumerable.Count(e);
    }

    #endregion
}
