/*
 * Static extension helpers used by the UI and game logic. They attach click handlers to Buttons
 * with a shared click sound and an optional punch animation, and move scroll views and panels with
 * DOTween. They show or hide red-dot and lock markers, found or created by child name. They add,
 * scale and score LogicSer.Attribute values, convert and measure positions, score items and guild
 * members, and hook disconnect and error-code handling onto a SocketTcp. Shared state is limited
 * to the punch vector and the per-transform home positions used by UIAnimation.
 */
using DG.Tweening;
using LitJson;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 继承UI框架扩展
/// </summary>
public static class Extend
{
    #region 点击
    public static void ButtonEvent(this GameObject obj, Action action, bool needAnimation = true) => AddBtnEvent(obj, action, needAnimation);

    public static void Btn(this Transform obj, Action action, bool needAnimation = true) => AddBtnEvent(obj, action, needAnimation);

    public static void AddBtnEvent(Transform btnTrans, Action event_, bool needAnimation = true) => AddBtnEvent(btnTrans.gameObject, event_, needAnimation);

    /// <summary>
    /// Punch amount for a click: 0.1 on every axis, added to the button's scale while the short
    /// tween runs.
    /// </summary>
    static Vector3 clickPunchScale = Vector3.one * 0.1f;
    /// <summary>
    /// 添加UI点击事件
    /// </summary>
    /// <param name="btnObj"></param>
    /// <param name="event_"></param>
    /// <param name="needAnimation"></param>
    static void AddBtnEvent(GameObject btnObj, Action event_, bool needAnimation)
    {
        // This fresh event object is assigned to btn.onClick at the end, so any listeners the
        // button had before this call are dropped and only this handler remains.
        Button.ButtonClickedEvent onClick = new Button.ButtonClickedEvent();//声名点击事件
        Button btn = btnObj.GetComponent<Button>();
        if(btn == null)
        {
            btn = btnObj.AddComponent<Button>();
        }
        // A null action leaves the Button present but disabled, so the object stops reacting to
        // clicks; a later call with an action re-enables it.
        if (event_ == null)
        {
            btn.enabled = false;
            return;
        }
        btn.enabled = true;
        onClick.AddListener(delegate()
        {
            Vector3 oldScale = btn.transform.localScale;
            // Every button under the same root shares one sound holder, found by name and created
            // on first use.
            Transform c = btn.transform.root.Find("BtnClickSoundObj");
            if(c == null)
            {
                c = new GameObject("BtnClickSoundObj", typeof(RectTransform)).transform;
                c.SetParent(btn.transform.root);
            }
            AudioSource[] sources = c.GetComponents<AudioSource>();
            AudioSource source = null;
            // Reuse the first idle AudioSource so that overlapping clicks each get their own
            // source; a new source with the click clip is added only when every existing one is
            // playing.
            foreach(var s in sources)
            {
                if (!s.isPlaying)
                {
                    source = s;
                    break;
                }
            }
            if(source == null)
            {
                source = c.gameObject.AddComponent<AudioSource>();
                source.clip = ResourcesLoader.Load<AudioClip>("etc_p/click", null, true);
                source.playOnAwake = false;
            }
            source.Play();
            if (needAnimation)
            {
                // The button is disabled while the 0.05-second punch runs so it cannot be clicked
                // again. On completion the scale captured before the tween is restored and the
                // button is re-enabled. Only then does the action run, so it fires after the
                // animation ends.
                btn.enabled = false;
                btn.transform.DOPunchScale(clickPunchScale, 0.05f, 10, 1).OnComplete(()=> {
                    btn.transform.localScale = oldScale;
                    btn.enabled = true;
                    event_();
                } );
            }
            else
            {
                event_();
            }
        });
        btn.onClick = onClick;
    }
    #endregion
    /// <summary>
    /// Unity's vertical normalized position is 1 at the top, so endVal counts from the top: endVal
    /// 0.25 tweens to 0.75.
    /// </summary>
    public static Tweener ScrollToY(this ScrollRect rect, float endVal, float duration)
    {
        return rect.DOVerticalNormalizedPos(1f - endVal, duration);
    }

    /// <summary>
    /// The horizontal value is passed through unchanged, 0 being the left end.
    /// </summary>
    public static Tweener ScrollToX(this ScrollRect rect, float endVal, float duration)
    {
        return rect.DOHorizontalNormalizedPos(endVal, duration);
    }

    /// <summary>
    /// Home position of each transform, recorded on its first UIAnimation call. Later calls slide
    /// to or from this home even if the transform is mid-move, so repeated slides do not drift.
    /// </summary>
    static Dictionary<Transform, Vector3> animationPositionCache = new Dictionary<Transform, Vector3>(10);
    public static void UIAnimation(this Transform transform, float timeLong = 1f, bool back = false, Action end = null)
    {
        Vector3 p;
        if (animationPositionCache.ContainsKey(transform))
        {
            p = animationPositionCache[transform];
        }
        else
        {
            animationPositionCache[transform] = transform.localPosition;
            p = transform.localPosition;
        }
     
        if (back)
        {
            // Leaving: tween from the current position to one screen height below home. When the
            // tween completes, localPosition is reset to home, the mask is ended and end runs.
            Vector2 v2 = new Vector2(p.x, p.y - UnityEngine.Screen.height);
            var node = TipsManager.GetInstance().Mask(2f);
            transform.DOLocalMove(v2, timeLong).SetEase(Ease.InOutExpo).OnComplete(() => {
                transform.localPosition = p;
                node.EndMask();
                end?.Invoke(); });
        }
        else
        {
            // Entering: jump one screen height above home and slide down to it. For example, home
            // y 0 on a 1080-pixel-high screen starts at local y 1080.
            transform.localPosition = new Vector2(p.x, p.y + UnityEngine.Screen.height);
            var node = TipsManager.GetInstance().Mask(2f);
            transform.DOLocalMove(p, timeLong).SetEase(Ease.InOutExpo).OnComplete(() => { 
                transform.localPosition = p;node.EndMask(); end?.Invoke(); });
        }
    }

    public static AnimationHelper AddAnimationEvent(this GameObject obj, AnimationClip clip, Action a)
    {
       return AnimationHelper.GetInstance(obj, clip, a);
    }

    /// <summary>
    /// Does nothing for an inactive parent. Otherwise a child named "red dot" visited by AllChild
    /// is re-activated, and the callback returns false on that match. A new Image child is created
    /// with the given or default sprite only when no match is found.
    /// </summary>
    public static void SetOnRedDot(this Transform parent, Sprite sp = null)
    {
        if (!parent.gameObject.activeSelf)
        {
            return;
        }
        if (sp == null)
        {
            sp = ResourcesLoader.Load<Sprite>("etc_p/red", null, true);
        }
        bool contain = false;
        parent.AllChild((c) => {
            if (c.name == "red dot")
            {
                c.gameObject.SetActive(true);
                contain = true;
                return false;
            }
            return true;
        });
        if (contain)
        {
            return;
        }
        GameObject gameObject = new GameObject("red dot", typeof(Image));
        gameObject.transform.SetParent(parent);
       RectTransform rectTransform = gameObject.GetComponent<RectTransform>();
        rectTransform.localPosition = Vector3.zero;
        // Anchored at the parent's top-right corner; maskable is false so masks on ancestors do
        // not clip the dot.
        rectTransform.anchorMin = new Vector2(1f, 1f);
        rectTransform.anchorMax = new Vector2(1f, 1f);
        rectTransform.localScale = Vector3.one;
        Image image = gameObject.GetComponent<Image>();
        image.sprite = sp;
        image.SetNativeSize();
        image.maskable = false;
    }

    /// <summary>
    /// Hides the matched marker without destroying it; a parent that never had one is left
    /// unchanged.
    /// </summary>
    public static void SetRedDotOff(this Transform parent)
    {
        parent.AllChild((c) => {
            if (c.name == "red dot")
            {
                c.gameObject.SetActive(false);
                return false;
            }
            return true;
        });
    }

    /// <summary>
    /// Same find-or-create pattern as SetOnRedDot with the name "locked Mark", but with no active
    /// check and with the default centred anchors.
    /// </summary>
    public static void SetOnLock(this Transform parent, Sprite sp = null)
    {
        if (sp == null)
        {
            sp = ResourcesLoader.Load<Sprite>("etc_p/locked", null, true);
        }
        bool contain = false;
        parent.AllChild((c) => {
            if (c.name == "locked Mark")
            {
                c.gameObject.SetActive(true);
                contain = true;
                return false;
            }
            return true;
        });
        if (contain)
        {
            return;
        }
        GameObject gameObject = new GameObject("locked Mark", typeof(Image));
        gameObject.transform.SetParent(parent);
        RectTransform rectTransform = gameObject.GetComponent<RectTransform>();
        rectTransform.localPosition = Vector2.zero;
        rectTransform.localScale = Vector3.one;
        Image image = gameObject.GetComponent<Image>();
        image.sprite = sp;
        image.SetNativeSize();
    }

    public static void SetLockOff(this Transform parent)
    {
        parent.AllChild((c) => {
            if (c.name == "locked Mark")
            {
                c.gameObject.SetActive(false);
                return false;
            }
            return true;
        });
    }

    /// <summary>
    /// Scales ten stats and truncates each toward zero: Hpmax 105 at rate 1.5 becomes 157. Hit,
    /// Luck, AtkSpeed and ExpUp keep their values.
    /// </summary>
    public static void Rate(this LogicSer.Attribute attribute, float rate)
    {
        attribute.Hpmax = (int)(attribute.Hpmax * rate);
        attribute.Mpmax = (int)(attribute.Mpmax * rate);
        attribute.Atkmin = (int)(attribute.Atkmin * rate);
        attribute.Atkmax = (int)(attribute.Atkmax * rate);
        attribute.Defmin = (int)(attribute.Defmin * rate);
        attribute.Defmax = (int)(attribute.Defmax * rate);
        attribute.DmgIncr = (int)(attribute.DmgIncr * rate);
        attribute.DmgDesc = (int)(attribute.DmgDesc * rate);
        attribute.CriticalDmg = (int)(attribute.CriticalDmg * rate);
        attribute.Critical = (int)(attribute.Critical * rate);
    }

    /// <summary>
    /// Adds all fourteen stats of add into attribute in place; add itself is not changed.
    /// </summary>
    public static void Add(this LogicSer.Attribute attribute, LogicSer.Attribute add)
    {
        attribute.Hpmax += add.Hpmax;
        attribute.Mpmax += add.Mpmax;
        attribute.Atkmin += add.Atkmin;
        attribute.Atkmax += add.Atkmax;
        attribute.Defmin += add.Defmin;
        attribute.Defmax += add.Defmax;
        attribute.DmgIncr += add.DmgIncr;
        attribute.DmgDesc += add.DmgDesc;
        attribute.CriticalDmg += add.CriticalDmg;
        attribute.Critical += add.Critical;
        attribute.Hit += add.Hit;
        attribute.Luck += add.Luck;
        attribute.AtkSpeed += add.AtkSpeed;
        attribute.ExpUp += add.ExpUp;
    }

    /// <summary>
    /// Each string must be "id#value" with integer parts, because int.Parse throws on anything
    /// else. The id goes through the switch below, so "3#20" adds 20 to Atkmin.
    /// </summary>
    public static void Add(this LogicSer.Attribute t, params string[] strs)
    {
        int len = strs.Length;
        for (int i = 0; i < len; i++)
        {
            string[] kv = strs[i].Split('#');
            t.Add(int.Parse(kv[0]), int.Parse(kv[1]));
        }
    }

    public static void Add(this LogicSer.Attribute t, int id, int val)
    {
        // Ids 1 to 14 each pick one stat; note that 9 is Critical and 10 is CriticalDmg. Any other
        // id is ignored.
        switch (id)
        {
            case 1:
                t.Hpmax += val;
                break;
            case 2:
                t.Mpmax += val;
                break;
            case 3:
                t.Atkmin += val;
                break;
            case 4:
                t.Atkmax += val;
                break;
            case 5:
                t.Defmin += val;
                break;
            case 6:
                t.Defmax += val;
                break;
            case 7:
                t.DmgIncr += val;
                break;
            case 8:
                t.DmgDesc += val;
                break;
            case 9:
                t.Critical += val;
                break;
            case 10:
                t.CriticalDmg += val;
                break;
            case 11:
                t.Hit += val;
                break;
            case 12:
                t.Luck += val;
                break;
            case 13:
                t.AtkSpeed += val;
                break;
            case 14:
                t.ExpUp += val;
                break;
        }
    }

    /// <summary>
    /// Unlike Add, an unparsable part becomes 0 instead of throwing, but the line needs a '#' or
    /// indexing keyValue[1] throws.
    /// </summary>
    public static (int, int) SplitAttribute(this string line)
    {
        string[] keyValue = line.Split('#');
        int.TryParse(keyValue[0], out var attrId);
        int.TryParse(keyValue[1], out var attrVal);
        return (attrId, attrVal);
    }

    /// <summary>
    /// Overwrites only the attack, defence, HP and MP fields from the item config; other stats keep
    /// their values.
    /// </summary>
    public static void ReadItemCnf(this LogicSer.Attribute a, PlanTable.Item cnf)
    {
        a.Atkmin = cnf.Dc;
        a.Atkmax = cnf.Dc2;
        a.Defmin = cnf.Ac;
        a.Defmax = cnf.Ac2;
        a.Hpmax = cnf.Hp;
        a.Mpmax = cnf.Mp;
    }

    public static Vector3Int Convert(this WorldBattle.Position p)
    {
        return new Vector3Int(p.X, p.Y, 0);
    }

    public static Vector2 Convert(this LogicSer.Position p)
    {
        return new Vector2(p.X, p.Y);
    }

    /// <summary>
    /// The (int) casts truncate toward zero: (2.7, -1.2) becomes (2, -1).
    /// </summary>
    public static LogicSer.Position Convert(this Vector2 p)
    {
        return new LogicSer.Position() { X = (int)p.x, Y = (int)p.y };
    }

    /// <summary>
    /// Straight-line distance between the two positions: (0,0) to (3,4) gives 5.
    /// </summary>
    public static float Gap(this LogicSer.Position  self, LogicSer.Position other)
    {
        Vector2 f = new Vector2(self.X, self.Y);
        Vector2 t = new Vector2(other.X, other.Y);
        return Vector2.Distance(f, t);
    }

    /// <summary>
    /// 道具的战力评估值
    /// </summary>
    /// <param name="item"></param>
    /// <returns></returns>
    public static int ItemPoint(this LogicSer.Item item)
    {
        if (item == null)
        {
            return 0;
        }
        // The config manager instance is fetched, and the result discarded, before the config
        // lookup.
        PlanTable.ConfigManager.GetInstance();
        int p = (int)item.ItemType;
        // Types up to 17 score by required level, then item id, with the type in the lowest
        // digits. For example, type 3, NeedLevel 5 and ItemId 12 give 3 + 50000 + 1200 = 51203.
        // With no config the bare type is returned.
        if (p <= 17)
        {
            PlanTable.Item cnf = extendOfConfig.GetConfigById<PlanTable.Item>(item.ItemId);
            if (cnf != null) { p += cnf.NeedLevel * 10000 + item.ItemId * 100;  }
            return p;
        }
        // Higher types are multiplied by 100000 plus the id: type 20 with ItemId 7 gives 2000140.
        return p * (100000 + item.ItemId);
    }

    /// <summary>
    /// 角色属性评估值
    /// </summary>
    /// <param name="a"></param>
    /// <returns></returns>
    public static int BattleCnt(this LogicSer.Attribute a )
    {
        // Weighted sum of stats, where AtkSpeed counts inversely so that lower values score
        // higher. AtkSpeed 800 adds (900 - 800) * 10 = 1000, and values above 900 subtract. Hit
        // and ExpUp are not counted.
        int point = 0 ;
        point += a.Hpmax * 2 + a.Mpmax;
        point += a.Atkmin * 5 + a.Atkmax * 4;
        point += a.Defmin * 6 + a.Defmax * 5;
        point += a.Critical * 50 + a.CriticalDmg * 20 + a.DmgIncr * 20 + a.DmgDesc * 30 + a.Luck * 50 + (900 - a.AtkSpeed) * 10;
        return point;
    }

    /// <summary>
    /// 成员排序
    /// </summary>
    /// <param name="list"></param>
    public static void SortGuildPerson(List<LogicSer.GuildPerson> list)
    {
        // Bubble sort in place by GuildPoint, highest first; equal scores are never swapped, so
        // their relative order is kept.
        for (int i = 0; i < list.Count; i++)
        {
            for (int j = 0; j < list.Count - 1; j++)
            {
                if (list[j].GuildPoint() < list[j + 1].GuildPoint())
                {
                    LogicSer.GuildPerson person = list[j];
                    list[j] = list[j + 1];
                    list[j + 1] = person;
                }
            }
        }
    }
    /// <summary>
    /// Rank score: GuilderPlus is 1000 whether online or not, GuilderFu 600 online or 500 offline,
    /// Officer 200 or 100, and others 50 when online. Offline ordinary members score the negated
    /// LastOnlineTime, so for a non-negative time they fall below all positive scores and a larger
    /// LastOnlineTime ranks lower.
    /// </summary>
    public static int GuildPoint(this LogicSer.GuildPerson person)
    {
        if (person.TypeOfPerson == LogicSer.GuildPersonType.GuilderPlus)
        {
            return 1000;
        } else if (person.TypeOfPerson == LogicSer.GuildPersonType.GuilderFu)
        {
            if (person.Online)
            {
                return 600;
            }
            else
            {
                return 500;
            }
        }
        else if (person.TypeOfPerson == LogicSer.GuildPersonType.Officer)
        {
            if (person.Online)
            {
                return 200;
            }
            else
            {
                return 100;
            }
        }
        else
        {
            if (person.Online)
            {
                return 50;
            }
            else
            {
                return -(int)person.LastOnlineTime;
            }
        }
    }
    public static void RegisterErrorMsg(this SocketTcp net ,  Action reconnectCall = null, bool needConfirm = true)
    {
        // Captured by this registration's disconnect handler, so repeated disconnects open only
        // one confirm dialog until the player accepts the reconnect.
        bool show = false;
        net.OnDisconnected(() => {
            if (needConfirm)
            {
                if (!show)
                {
                    show = true;
                    TipsManager.GetInstance().Confirm("链接断开，是否重新链接", () =>
                    {
                        show = false;
                        // A Reconnect that throws turns into an alert whose only button quits the
                        // application.
                        try
                        {
                            net.Reconnect(reconnectCall);
                        }
                        catch (Exception e)
                        {
                            TipsManager.GetInstance().Alert($"连接失败，请重新登录\n{e}", () =>
                            {
                                Application.Quit();
                            }, false);
                        }
                    },()=>
                    {
                        Application.Quit();
                    });
                }
            }
            else
            {
                // Without confirmation, the reconnect is scheduled through UIManager.NewTask with
                // 5000 and no dialog is shown.
                UIManager.NewTask(5000, ()=> { net.Reconnect(reconnectCall); });
            }
        });
        net.RegistFunc<CommonProtocol.ErrorCode>(CommonProtocol.MsgIdCommonProtocol.MsgIdErrorInfo, (res) => {
            // The waiting event for res.RpcCode is invoked, with true, before any message is
            // shown.
            net.InvokeWaitingEvent(res.RpcCode, true);
            // Level picks the response: 1 shows a floating red tip, 2 a red alert, 3 closes all
            // connections and offers reconnect or quit, and 4 shows an alert that quits. Any other
            // level shows nothing.
            switch (res.Level)
            {
                case 1:
                    ExtentOfTips.Fly(res.Info.ColorText("red"));
                    break;
                case 2:
                    ExtentOfTips.Alert(res.Info.ColorText("red"), null, false);
                    break;
                case 3:
                    net.CloseAll();
                    TipsManager.GetInstance().Confirm(res.Info, () =>{
                        net.Reconnect(null);
                    },()=>{
                        Application.Quit();
                    });
                    break;
                case 4:
                    TipsManager.GetInstance().Alert(res.Info, () =>
                   {
                       Application.Quit();
                   }, false);
                    break;
            }
        });
    }
}
