/*
 * Fills one mail row from a Mail: its title, read marker, remaining time and attachment label.
 * Colours and status tags depend on whether the mail has expired and whether its attachment was
 * taken.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class MailItem : MonoBehaviour
{
    /// <summary>
    /// 刷新UI
    /// </summary>
    public void InitUI(LogicSer.Mail _mailData)
    {
        if (_mailData == null)
            return;
        DateTime nowTime = DateTime.Now;
        DateTime epoch = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
        TimeSpan sinceEpoch = nowTime - epoch;
        // Uses the same formula and rounding as MailBoxPage.MailIsExpired, so a row shows as
        // expired exactly when the panel treats the mail as expired.
        long time = Convert.ToInt64(_mailData.EndTime - sinceEpoch.TotalSeconds);
        //邮件数据
        Utils.Find<Text>(transform, "Title").text = _mailData.Title;
        //已读
        transform.Find("taked").gameObject.SetActive(_mailData.Read);
        //剩余领取时间

        if (time > 0)
        {
            Utils.Find<Text>(transform, "Time").text = "有效时长：" + UtilsExtend.GetDay(time);
        }
        else
        {
            Utils.Find<Text>(transform, "Time").text = "已过期，下次登录时自动<color=#C33535>删除</color>";
        }

        //有没有附件
        Text Append = Utils.Find<Text>(transform, "Append");

        // The label is hidden when there are no items. Its text and colour are still set in the
        // expired branch.
        Append.gameObject.SetActive(_mailData.ItemList.Count > 0);
        //是否过期
        if (time > 0)
        {
            Append.text = "附件";
            if (_mailData.ItemList.Count > 0)
            {
                if (_mailData.TakeReward)
                {
                    // Overwrites the plain title set above, adding a status tag.
                    Utils.Find<Text>(transform, "Title").text = _mailData.Title + " <color=#67AD2E>已领取</color>";
                    Append.color = Color.gray;
                }
                else
                {
                    Utils.Find<Text>(transform, "Title").text = _mailData.Title + " <color=#4C8DAE>待领取</color>";
                    Append.color = Color.green;
                }
            }
        }
        else
        {
            Utils.Find<Text>(transform, "Title").text = _mailData.Title + " <color=#C33535>已过期</color>";
            Append.text = "已过期";
            Append.color = Color.red;
        }
    }
}
