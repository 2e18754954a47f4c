/*
 * World chat panel that redraws every entry of ChatService.hisChat_world as a row of sender name
 * and message each time it is enabled. UI lookups happen once, lazily, before the first draw. The
 * close button only deactivates the object, and OnDisable then clears the static openPage flag.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

//世界聊天页
public class ChatPage : MonoBehaviour
{
    /// <summary>
    /// Shared by all instances; within this class only OnDisable writes it.
    /// </summary>
    public static bool openPage;

    private Transform content;
    private bool load_;

    private void load()
    {
        if (load_) return;
        load_ = true;
        content = transform.Find("list/Viewport/Content");
        transform.Find("close").Btn(() => { gameObject.SetActive(false); });
    }

    private void OnEnable()
    {
        Show(ChatService.hisChat_world);
    }

    private void OnDisable()
    {
        openPage = false;
    }

    //每行：名字 + 消息
    public void Show(List<Chat.ResChat> history)
    {
        load();
        // Old rows are cleared before refilling. Each ReloadViewListWithOldChild call returns the
        // index that the next call receives, starting from 0.
        content.CloseAllChild();
        var index = 0;
        foreach (var chat in history)
        {
            index = content.ReloadViewListWithOldChild(index, child =>
            {
                Utils.Find<Text>(child, "name").text = chat.SelfName;
                Utils.Find<Text>(child, "msg").text = chat.Msg;
            });
        }
    }
}
