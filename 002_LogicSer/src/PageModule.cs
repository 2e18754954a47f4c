/*
 * Holds two UI behaviours. BattlePage drives the battle screen: a draggable chat button, a
 * stop-battle toggle, a dungeon countdown, a boss-owner tip, and PK-mode toggles backed by a
 * repeating task that picks targets automatically. Broadcast is a marquee. Each New_Broadcast
 * event moves messages from LogicService.lineMsg into its own list. Update then scrolls them
 * across the bar one at a time and fades the bar out when none remain. Both classes respond to
 * events from EventManager.Singleton.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System;
using DG.Tweening;
using UnityEngine.EventSystems;

public class BattlePage : MonoBehaviour
{
    Transform chatFloatBtn;
    /// <summary>
    /// Set in Awake, so it refers to the most recently awoken BattlePage.
    /// </summary>
    public static BattlePage instance;
    void Awake()
    {
        instance = this;

        chatFloatBtn = transform.Find("chatBtn");
        // A local shared by the drag, pointer-up and pointer-exit handlers below. Drag sets it,
        // and only PointerExit clears it.
        bool drag = false;
        Toggle battleToggle = Utils.Find<Toggle>(UIManager.GetInstance().btnGroup, "battleBtn");

        //开启拖拽
        chatFloatBtn.OnEvent(EventTriggerType.Drag, (_) =>
        {
            chatFloatBtn.localPosition = transform.CurClickPosition(true);
            drag = true;
        });
        //触摸事件发生时 如果没有拖动才响应，拖动过，需要点击屏幕重置后才能再点
        chatFloatBtn.OnEvent(EventTriggerType.PointerUp, (_) =>
        {
            //如果拖拽过 忽略此事件
            if (drag)
            {
                return;
            }

            chatFloatBtn.SetRedDotOff();
            // The NewChat handler below reads this flag and skips the red dot while it is set.
            ChatPage.openPage = true;
            UIManager.GetUI<ChatPage>(UIManager.UIType.ChatPage).gameObject.SetActive(true);


            battleToggle.transform.SetRedDotOff();

        });
        //松标后，跳过开启拖拽
        chatFloatBtn.OnEvent(EventTriggerType.PointerExit, (_) =>
        {
            drag = false;
        });
        //新聊天提示小红点
        EventManager.Singleton.Add(EType.NewChat, () => {
            if (!ChatPage.openPage)
            {
                chatFloatBtn.SetOnRedDot();
            }
        });

        // Restarts the countdown from the new map's EnterTimeLimit. With no map config it returns
        // early, and any running countdown keeps going.
        EventManager.Singleton.Add(EType.InstanceMapChange, () => {
            var cnf = BattleInstance.GetBattleInstance().curMapCnf;
            if (cnf == null) return;
            SetTimeInfo(cnf.EnterTimeLimit);
        });
        Utils.Find<Toggle>(transform, "battle/StopBattle").onValueChanged.AddListener((val) => {
            // The toggle's new value is sent as Stop. The tip appears only once the server
            // replies.
            LogicService.GetInstance().net.SendAndListen<LogicSer.ReqPlayerStopBattleLogic, LogicSer.ResPlayerStopBattleLogic>(
                LogicSer.MsgId.PlayerStopBattleLogic, (req)=>{
                    req.Stop = val;
                }, (res)=>{
                    if (val)
                    {
                        ExtentOfTips.Fly("人物停止战斗了");
                    }
                    else {
                        ExtentOfTips.Fly("人物进入备战了");
                    }
                }, true
                );
        });
        timeInfo = Utils.Find<Text>(transform, "battle/time");

        setBtnEvent();

        bossBelongTip = transform.Find("battle/BossBelong").gameObject;
        bossBelong = Utils.Find<Text>(bossBelongTip, "Text");
    }
    Text bossBelong;
    GameObject bossBelongTip;
    public void SetBelongTips(bool show) {
        bossBelongTip.SetActive(show);
    }

    /// <summary>
    /// Does nothing while the tip is hidden, so SetBelongTips(true) has to come first. The button
    /// sends a SelectTarget request with the uid given in this call.
    /// </summary>
    public void SetBossBelong(long uid, string roleName)
    {
        if (!bossBelongTip.activeSelf) return;
        bossBelong.text = "BOSS归属:" + roleName;
        bossBelongTip.transform.Find("btn").Btn(() => {
            LogicService.GetInstance().net.SendAndListen<LogicSer.ReqSelectTarget, LogicSer.ResSelectTarget>(LogicSer.MsgId.SelectTarget, (req) => {
                req.TargetUid = uid;
            }, (res) => {
                ExtentOfTips.Fly("目标选取成功");
            }, false);
        });
    }

    Text timeInfo;
    Tween timeTween;
    /// <summary>
    /// Killing the old tween first keeps a single countdown running. sec of 0 or less hides the
    /// label.
    /// </summary>
    public void SetTimeInfo(int sec)
    {
        timeTween?.Kill();
        if (sec > 0)
        {
            timeInfo.gameObject.SetActive(true);
            long nowSec = UtilsExtend.CurTimeOfSeconds();

            //节约优化 只在倒计时的时候进行服务器时间检查
            timeTween = timeInfo.transform.WaitForSeconds(sec).OnUpdate(() =>
            {
                long newNowSec = UtilsExtend.CurTimeOfSeconds();
                // Text changes only when the whole second changes. Example: sec 600 and five
                // seconds later diff is 5, so the label shows GetDay(595).
                if (nowSec == newNowSec)
                {
                    return;
                }
                long diff = newNowSec - nowSec;
                timeInfo.text = "副本停留时间剩余" + UtilsExtend.GetDay(sec - diff);
            });
        }
        else { 
            timeInfo.gameObject.SetActive(false);
        }
    }


    /// <summary>
    /// 1 turns automatic targeting off. 2 targets roles whose Red flag is set. 3 targets any
    /// non-monster role outside the player's guild.
    /// </summary>
    int  atkType = 1;

    void setBtnEvent()
    {

        var listGroup =  transform.Find("battle/PkMode");
        // Each map change resets the mode to 1. Kind 1 hides the group, Kind 3 also shows btn3,
        // and a missing config (null) shows the group without btn3.
        EventManager.Singleton.Add(EType.InstanceMapChange, () => {
            var maptype = BattleInstance.GetBattleInstance().curMapCnf?.Kind;
            atkType = 1;
            Utils.Find<Toggle>(listGroup, "btn1").isOn = true;
            if (maptype == 1)
            {
                listGroup.gameObject.SetActive(false);
            }
            else {
                listGroup.gameObject.SetActive(true);
                listGroup.Find("btn3").gameObject.SetActive(maptype == 3);
            }
        });

        Utils.Find<Toggle>(listGroup, "btn1").onValueChanged.AddListener((val) => {
            if (val) atkType = 1;
        });
        Utils.Find<Toggle>(listGroup, "btn2").onValueChanged.AddListener((val) => {
            if (val)
            {
                atkType = 2;
                ExtentOfTips.Fly("开始自动选择红名玩家作为攻击目标");
                    
            }
        });
        Utils.Find<Toggle>(listGroup, "btn3").onValueChanged.AddListener((val) => {
            if (val)
            {
                atkType = 3;
                ExtentOfTips.Fly("开始自动选择非本行会作为攻击目标");
            }
        });

        // On each tick this returns at once in mode 1, while a target is selected, or when no
        // roles exist. It skips monsters and own-guild roles, and sends at most one SelectTarget
        // per tick, for the first role that qualifies. In mode 2, non-red roles are passed over.
        // Selection state changes only in the reply.
        UIManager.NewRoundTask(3000, (_) => { 
            var battle = BattleInstance.GetBattleInstance();
            if (atkType == 1 || battle.lastSelectRole != null || battle.RoleMap.Count == 0) return;
            foreach (var role in battle.RoleMap.Values)
            {
                var kind = role.roleNetBean.BattleKind;
                if (kind.RoleKind == LogicSer.RoleKind.RoleTypeMonster) continue;
                if (kind.GuildId == ServerData.GetRoleData().GuildId) continue;

                if (atkType == 2) {
                    if (kind.Red)
                    {
                        LogicService.GetInstance().net.SendAndListen<LogicSer.ReqSelectTarget, LogicSer.ResSelectTarget>(LogicSer.MsgId.SelectTarget, (req) =>
                        {
                            req.TargetUid = role.roleNetBean.Uid;
                        }, (res) =>
                        {
                            battle.lastSelectRole?.SetSelect(false);
                            role.SetSelect(true);
                            battle.lastSelectRole = role;
                            ExtentOfTips.Fly("已自动攻击" + kind.RoleName);
                        }, false);
                        return;
                    }
                }
                else if (atkType == 3) {
                    LogicService.GetInstance().net.SendAndListen<LogicSer.ReqSelectTarget, LogicSer.ResSelectTarget>(LogicSer.MsgId.SelectTarget, (req) =>
                    {
                        req.TargetUid = role.roleNetBean.Uid;
                    }, (res) =>
                    {
                        battle.lastSelectRole?.SetSelect(false);
                        role.SetSelect(true);
                        battle.lastSelectRole = role;
                        ExtentOfTips.Fly("已自动攻击  " + kind.RoleName);
                    }, false);
                    return;
                }
            }
        });
    }
}

public class Broadcast:MonoBehaviour
{
    /// <summary>
    /// Opacity the background fades to when the bar opens.
    /// </summary>
    [Range(0f, 1f)]
    public float Alpha = 1f;//背景alpha

    [Range(1, 200)]
    public int Speed = 100;//跑马灯速度

    Text _textMsg;//消息文本

    /// <summary>
    /// While true, Update does nothing. PlayBroadcast clears it, and Update sets it again when the
    /// list runs dry.
    /// </summary>
    private bool _closed = true;//当前背景关闭状态
    void Awake()
    {
        EventManager.Singleton.Add("New_Broadcast", PlayBroadcast);
        _textMsg = transform.Find("Message").GetComponent<Text>();
        _textPosition = _textMsg.GetComponent<RectTransform>();
    }

    void OnDestroy()
    {
        EventManager.Singleton.Remove("New_Broadcast", PlayBroadcast);
    }
    /// <summary>
    /// Moves every queued line, in order, into _broadcastList. The fade-in runs only when the bar
    /// is closed, so events that arrive during playback just append.
    /// </summary>
    private void PlayBroadcast()
    {
        while (LogicService.lineMsg.Count > 0) {
            _broadcastList.Add(LogicService.lineMsg.Dequeue());
        }

        if (_closed)
        {
            //激活
            GetComponent<Image>().DOFade(Alpha, 0.4f);
            _closed = false;
        }
    }

    private readonly List<string> _broadcastList = new List<string>();//消息队列
    private string _currentMsg = "";//临时消息
    RectTransform _textPosition;//消息文本坐标
    float _textStart;//开始坐标
    float _textOffset;//偏移量
    private PlayState _playState = PlayState.Stoped;//当前状态
    /// <summary>
    /// A two-state loop. Stopped loads the next message or closes the bar, and Playing scrolls
    /// until the offset reaches zero.
    /// </summary>
    void Update()
    {
        if (_closed)
        {
            return;
        }
        switch (_playState)
        {
            case PlayState.Playing:
                if (_textOffset > 0)
                {
                    // The offset drops by Speed units per second. Example: Speed 100 with a 0.02 s
                    // frame moves the text 2 units.
                    _textOffset -= Time.deltaTime * Speed;
                    var newX = _textStart + _textOffset;
                    _textPosition.anchoredPosition = new Vector2(newX, 0);
                }
                else
                {
                    _playState = PlayState.Stoped;
                }

                break;
            case PlayState.Stoped:
                if (_broadcastList.Count > 0)
                {
                    _currentMsg = _broadcastList[0];
                    _broadcastList.RemoveAt(0);
                    _textPosition.anchoredPosition = new Vector2(750, 0);
                    _textMsg.text = _currentMsg;
                    // x starts at 750 and _textStart is 750 minus the offset, so start plus offset
                    // begins at 750. Example: width 300 gives an offset of 1080 and a start of
                    // -330, so the text travels from 750 to -330.
                    _textOffset = 720 + _textMsg.preferredWidth + 60;
                    _textStart = _textPosition.anchoredPosition.x - _textOffset;
                    _playState = PlayState.Playing;
                }
                else
                {
                    //关闭
                    GetComponent<Image>().DOFade(0, 0.4f);
                    _textMsg.text = "";
                    _closed = true;
                }

                break;
        }
    }

    enum PlayState
    {
        Playing,//播放中
        Stoped//停止
    }
}
