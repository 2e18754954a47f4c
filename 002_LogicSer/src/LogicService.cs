/*
 * Lazily created singleton that owns the TCP session to the logic server. The constructor reads
 * host:port from a text asset, creates a persistent GameObject for the socket, and registers
 * handlers for the broadcast, new mail and item change pushes. Each request method sends one
 * request type and passes the typed reply to a callback.
 */
using System;
using System.Collections.Generic;
using LogicSer;
using UnityEngine;

/// <summary>
/// 逻辑服会话: 连接 setting_p/logicServer 里的地址, 收邮件/公告/道具变化
/// </summary>
public class LogicService
{
    private static LogicService instance;

    /// <summary>
    /// 走马灯公告
    /// </summary>
    public static Queue<string> lineMsg = new Queue<string>();

    public SocketTcp net;

    /// <summary>
    /// 第一次连上时调用 (重连的回调由 Reconnect 传入)
    /// </summary>
    public Action onConnected;

    public static LogicService GetInstance()
    {
        if (instance == null)
        {
            instance = new LogicService();
        }
        return instance;
    }

    private LogicService()
    {
        // After trimming, the asset must hold host:port, e.g. "host:9000" gives port 9000. With no
        // colon, addr[1] throws IndexOutOfRangeException; a non-numeric port makes int.Parse throw
        // FormatException.
        string[] addr = ILRuntimeAdapter.HUResources.Load<TextAsset>("setting_p/logicServer").text.Trim().Split(':');
        var obj = new GameObject("LogicService");
        GameObject.DontDestroyOnLoad(obj);
        // The lambda reads onConnected when the connection fires, not now, so a handler assigned
        // after construction is still called.
        net = SocketTcp.NewInstance(addr[0], int.Parse(addr[1]), obj.transform, () => onConnected?.Invoke());

        net.RegistFunc<GameLineNoticeNotify>(MsgId.GameLineNoticeNotify, n =>
        {
            // Broadcasts are only queued here; the string event New_Broadcast tells listeners that
            // the queue grew.
            lineMsg.Enqueue(n.Msg);
            EventManager.Singleton.Invoke("New_Broadcast");
        });
        net.RegistFunc<NewMailNotify>(MsgId.NewMailNotify, n =>
        {
            ServerData.mailBox.Add(n.NewMail);
            EventManager.Singleton.Invoke(EType.NewMail_Received);
        });
        net.RegistFunc<ItemChangeNotify>(MsgId.ItemChangeNotify, n => ServerData.ReadItemChange(n.List, n.Show));
    }

    /// <summary>
    /// 进入游戏, 回复为角色数据
    /// </summary>
    public void EnterGame(Action<AccountInfo> onEnter)
    {
        net.SendAndListen<ReqEnterGame, AccountInfo>(MsgId.EnterGame, null, onEnter);
    }

    /// <summary>
    /// 加载邮件列表
    /// </summary>
    public void LoadMails()
    {
        net.SendAndListen<ReqMailList, ResMailList>(MsgId.MailList, null, res =>
        {
            // This replaces the mailbox rather than merging into it, so a mail pushed earlier
            // through NewMailNotify is kept only if the server's list contains it.
            ServerData.mailBox = res.MailList;
            EventManager.Singleton.Invoke(EType.NewMail_Received);
        }, false);
    }

    public void ReadMail(Action<ResReadMail> onDone, string[] mailIds)
    {
        // mailIds is appended to MailUidList; a null array makes AddRange throw
        // ArgumentNullException.
        net.SendAndListen<ReqReadMail, ResReadMail>(MsgId.ReadMail, req => req.MailUidList.AddRange(mailIds), onDone);
    }

    public void DeleteMail(Action<ResDeleteMail> onDone, string[] mailIds)
    {
        net.SendAndListen<ReqDeleteMail, ResDeleteMail>(MsgId.DeleteMail, req => req.MailUidList.AddRange(mailIds), onDone);
    }

    public void TakeMailReward(Action<ResTakeRewardMail> onDone, string[] mailIds)
    {
        net.SendAndListen<ReqTakeRewardMail, ResTakeRewardMail>(MsgId.TakeRewardMail, req => req.MailUidList.AddRange(mailIds), onDone);
    }
}
