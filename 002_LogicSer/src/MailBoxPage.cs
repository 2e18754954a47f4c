/*
 * Runs a mail list panel. Each time the panel is enabled, and each time a new-mail or mail-state
 * event fires, it rebuilds one row per entry in ServerData.mailBox. It then sorts the mail into a
 * deletable list and a claimable list, and these drive the red dots on the two buttons. Clicking a
 * row marks unread mail as read through LogicService and opens the detail page for that mail's id.
 * The delete and claim-all buttons act on the lists cached at the last rebuild. Claiming all
 * raises the state-changed event, which rebuilds the panel.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System;
using System.Runtime.CompilerServices;

//邮件管理
public class MailBoxPage : MonoBehaviour
{
    Transform mailInfoPage;

    /// <summary>
    /// Unity runs Awake before the first OnEnable, so the fields LoadMailList uses are set before
    /// it runs. The two listeners added here are removed again in OnDestroy.
    /// </summary>
    public void Awake()
    {
        _mailBox = transform.Find("MailBox/Viewport/Content").gameObject;
        _delete = transform.Find("DeleteReaded");
        mailInfoPage = transform.Find("MailPage");
        Extend.Btn(_delete, DeleteReaded);
        _get = transform.Find("GetAll");
        Extend.Btn(_get, GetAllAppend);

        //事件监听
        EventManager.Singleton.Add(EType.NewMail_Received, OnNewMailReceived);
        EventManager.Singleton.Add(EType.Mail_StateChanged, OnMailStateChanged);
    }

    void OnDestroy()
    {
        EventManager.Singleton.Remove(EType.NewMail_Received, OnNewMailReceived);
        EventManager.Singleton.Remove(EType.Mail_StateChanged, OnMailStateChanged);
    }

    void OnEnable()
    {
        //打开界面获取邮件列表
        LoadMailList();
    }

    void OnNewMailReceived()
    {
        //新邮件刷新邮件列表
        LoadMailList();
    }

    void OnMailStateChanged()
    {
        LoadMailList();
    }

    /// <summary>
    /// 加载邮件列表
    /// </summary>
    void LoadMailList()
    {
        int pos = 0;

        // pos starts at 0, and each ReloadViewListWithOldChild call returns the value passed to
        // the next one, so each mail gets the next row slot.
        _mailBox.transform.CloseAllChild(false);
        foreach (var _newMailData in ServerData.mailBox)
        {
            pos = _mailBox.transform.ReloadViewListWithOldChild(pos, (child) =>
            {
                var _mailItem = child.GetComponent<MailItem>();
                _mailItem.InitUI(_newMailData);
                // The handler captures this row's mail. Read is set locally only in the server's
                // reply, which then rebuilds the list. The detail page opens at once, without
                // waiting for that reply.
                child.Btn(() =>
                {
                    _mailItem.InitUI(_newMailData);
                    if (!_newMailData.Read)
                    {
                        LogicService.GetInstance().ReadMail((_) => {
                            _newMailData.Read = true;
                            LoadMailList();
                        }, new string[] { _newMailData.MailId });
                    }
                    mailInfoPage.GetComponent<MailPage>().UID = _newMailData.MailId;
                    mailInfoPage.gameObject.SetActive(true);
                });
            });
        }
        // Refreshing after the rows keeps the cached lists, used by DeleteReaded and GetAllAppend,
        // in step with each rebuild.
        RefreshButton();
    }

    void RefreshButton()
    {
        FilterMailData();

        if (_canDeleteMailList.Count > 0)
        {
            _delete.SetOnRedDot();
        }
        else
        {
            _delete.SetRedDotOff();
        }
        if (_canReceiveMailList.Count > 0)
        {
            _get.SetOnRedDot();
        }
        else
        {
            _get.SetRedDotOff();
        }
    }

    /// <summary>
    /// 筛选邮件信息
    /// </summary>
    void FilterMailData()
    {
        // No mail lands in both lists. A deletable mail with an untaken attachment must be
        // expired, and expired mail is never claimable.
        _canDeleteMailList.Clear();
        _canReceiveMailList.Clear();

        foreach (var mail in ServerData.mailBox)
        {
            if (CanDelete(mail))
            {
                _canDeleteMailList.Add(mail);
            }
            if (CanReceive(mail))
            {
                _canReceiveMailList.Add(mail);
            }
        }

    }

    /// <summary>
    /// Refilled by FilterMailData on every rebuild and read by the two button handlers.
    /// </summary>
    List<LogicSer.Mail> _canDeleteMailList = new List<LogicSer.Mail>();
    List<LogicSer.Mail> _canReceiveMailList = new List<LogicSer.Mail>();

    /// <summary>
    /// 是否可以删除
    /// </summary>
    /// <param name="mail"></param>
    /// <returns></returns>
    bool CanDelete(LogicSer.Mail mail)
    {
        //未读邮件不能删除
        if (!mail.Read)
            return false;

        //未过期的有附件的邮件不能删除
        if (!MailIsExpired(mail) && mail.ItemList.Count > 0 && !mail.TakeReward)
        {
            // Example: a read mail with two untaken items is kept until it expires, then becomes
            // deletable along with its attachment.
            return false;
        }

        return true;
    }

    /// <summary>
    /// 是否可以收取附件
    /// </summary>
    /// <param name="mail"></param>
    /// <returns></returns>
    bool CanReceive(LogicSer.Mail mail)
    {
        if (mail.ItemList.Count == 0)
            return false;

        if (mail.TakeReward)
            return false;

        if (MailIsExpired(mail))
            return false;

        return true;
    }

    //邮件是否过期
    bool MailIsExpired(LogicSer.Mail mail)
    {
        DateTime nowTime = DateTime.Now;
        DateTime epoch = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
        TimeSpan sinceEpoch = nowTime - epoch;

        // EndTime is compared with the seconds elapsed since 1970-01-01, taken in local time.
        // Convert.ToInt64 rounds to the nearest value, so an EndTime of 1000 with 999.6 seconds
        // elapsed gives 0 and already counts as expired.
        return Convert.ToInt64(mail.EndTime - sinceEpoch.TotalSeconds) <= 0;
    }

    /// <summary>
    /// 删除已读
    /// </summary>
    void DeleteReaded()
    {
        // Judged on the list from the last refresh, not on current data.
        if (_canDeleteMailList.Count <= 0)
        {
            ExtentOfTips.Fly("没有已读邮件");
            return;
        }
        List<string> mailUIDList = new List<string>();
        //留待扩展邮件 (已读并且不能领取附件)  
        foreach (var mail in _canDeleteMailList)
        {
            mailUIDList.Add(mail.MailId);
            // Each mail is removed from local data before the request is sent. No reply handler is
            // passed, so the rebuild below uses local data alone.
            ServerData.DeleteMail(mail.MailId);
        }
        LogicService.GetInstance().DeleteMail(null, mailUIDList.ToArray());
        LoadMailList();
    }

    //匹配前一个邮件（对旧的数据修改 保持新旧数据变化的一致性）
    LogicSer.Mail FindOldMail(List<LogicSer.Mail> oldMailList, string uid)
    {
        // Linear search by MailId that returns the first match, or null when none matches.
        foreach (var mail in oldMailList)
        {
            if (mail.MailId == uid)
            {
                return mail;
            }
        }
        return null;
    }


    GameObject _mailBox;

    /// <summary>
    /// 全部领取
    /// </summary>
    void GetAllAppend()
    {
        if (_canReceiveMailList.Count <= 0)
        {
            ExtentOfTips.Fly("没有可以领取的附件");
            return;
        }

        List<string> mailUIDList = new List<string>();

        foreach (var mail in _canReceiveMailList)
        {
            mailUIDList.Add(mail.MailId);
        }

        // Only the ids in the reply's MailUidList are marked, not the ids requested, and each
        // match is set both read and taken.
        LogicService.GetInstance().TakeMailReward((res) =>
        {
            foreach (var mail in ServerData.mailBox)
            {
                if (res.MailUidList.Contains(mail.MailId))
                {
                    mail.Read = true;
                    mail.TakeReward = true;
                }
            }
            // OnMailStateChanged handles this event and rebuilds the panel.
            EventManager.Singleton.Invoke(EType.Mail_StateChanged);
        }, mailUIDList.ToArray());
    }

    Transform _delete;
    Transform _get;
}

/// <summary>
/// A UnityEvent whose listeners receive one string argument.
/// </summary>
public class MailEvent : UnityEngine.Events.UnityEvent<string>
{
}
