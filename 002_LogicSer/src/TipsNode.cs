/*
 * Reusable popup node that serves as a mask, loading tip, alert, confirm dialog, text input or
 * item list. Every public mode goes through Open, which kills any pending timer and resets the
 * buttons. Close then hides the node and returns it to its TipsManager. The masking flag marks
 * nodes opened by Mask or Loading, so EndMask, which SocketTcp calls when a reply arrives, closes
 * only a node that is still serving that mask.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using LogicSer;
using UnityEngine;
using UnityEngine.UI;

//提示窗口节点，关闭后回到TipsManager复用
public class TipsNode : MonoBehaviour
{
    /// <summary>
    /// SetManager must be called before any Close, because Close calls ReturnNode on this field.
    /// </summary>
    private TipsManager manager;
    private Transform mask;
    private GameObject window;
    private Text text;
    private InputField input;
    private Text placeholder;
    private Transform items;
    private Transform confirmBtn;
    private Transform cancelBtn;
    /// <summary>
    /// The auto-close tween started by Loading. It is killed on every Open and Close so that a
    /// stale timer can't close a node that has been reused.
    /// </summary>
    private Tween timer;
    private bool masking; //Mask/Loading打开的，EndMask只关这种

    private void Awake()
    {
        mask = transform.Find("mask");
        window = transform.Find("window").gameObject;
        text = Utils.Find<Text>(window, "text");
        input = Utils.Find<InputField>(window, "input");
        placeholder = Utils.Find<Text>(input.transform, "Placeholder");
        items = window.transform.Find("items");
        confirmBtn = window.transform.Find("confirm");
        cancelBtn = window.transform.Find("cancel");
    }

    public void SetManager(TipsManager m)
    {
        manager = m;
    }

    //打开窗口，notice为空时只显示遮罩
    private void Open(string notice, bool showInput, bool showItems, Action onConfirm, Action onCancel)
    {
        // Resets all state from any earlier use, because nodes are pooled.
        timer?.Kill();
        timer = null;
        masking = false;
        gameObject.SetActive(true);
        // Moves the node to the last sibling so the newest popup draws over the others.
        transform.SetAsLastSibling();
        // Clears any mask click handler left over from an earlier Alert.
        mask.Btn(null);
        // A null notice shows only the mask and hides the window.
        window.SetActive(notice != null);
        text.text = notice;
        input.gameObject.SetActive(showInput);
        items.gameObject.SetActive(showItems);
        // Each button appears only when a handler is given for it.
        confirmBtn.gameObject.SetActive(onConfirm != null);
        confirmBtn.Btn(onConfirm);
        cancelBtn.gameObject.SetActive(onCancel != null);
        cancelBtn.Btn(onCancel);
    }

    //关闭并回收
    private void Close()
    {
        // Makes Close idempotent, so a node goes back to the manager once even if a button and the
        // timer both fire.
        if (!gameObject.activeSelf) return;
        timer?.Kill();
        timer = null;
        gameObject.SetActive(false);
        manager.ReturnNode(this);
    }

    //虚化遮罩
    public void Mask(float endTime)
    {
        Loading(null, endTime);
    }

    //超时关闭后节点可能已被别的窗口复用，此时不关
    public void EndMask()
    {
        // After a timeout the node may already hold another dialog. Open has reset masking to
        // false by then, so nothing is closed.
        if (masking) Close();
    }

    //加载, endTime秒后自动关闭
    public void Loading(string tips, float endTime)
    {
        Open(tips, false, false, null, null);
        // Set after Open, because Open clears it.
        masking = true;
        // The timer clears itself before calling Close, so Close does not kill the tween that is
        // finishing.
        timer = transform.WaitForSeconds(endTime).OnComplete(() =>
        {
            timer = null;
            Close();
        });
    }

    //提示
    public void Alert(string notice, Action call, bool maskClose)
    {
        Open(notice, false, false, () =>
        {
            // Closes before running the callback, so the callback can open a new popup, possibly
            // on this same node.
            Close();
            call?.Invoke();
        }, null);
        if (maskClose)
        {
            // Tapping the mask closes the popup without running call.
            mask.Btn(Close);
        }
    }

    //确认
    public void Confirm(string notice, Action confirm, Action cancel)
    {
        Open(notice, false, false, () =>
        {
            Close();
            confirm?.Invoke();
        }, () =>
        {
            Close();
            cancel?.Invoke();
        });
    }

    //输入框，回调返回false时不关闭
    public void InputWindows(string notice, string inputDefault, Func<string, bool> confirm, Func<string, bool> cancel)
    {
        Open(notice, true, false, () =>
        {
            // A null callback or a true result closes the window; false keeps it open for another
            // try.
            if (confirm == null || confirm(input.text)) Close();
        }, () =>
        {
            if (cancel == null || cancel(input.text)) Close();
        });
        // The input is cleared each time, and the default text appears only as the placeholder.
        input.text = "";
        placeholder.text = inputDefault;
    }

    //道具展示
    public void ItemShowWindows(List<Item> itemList, string line, Action after, Action cancel)
    {
        Open(line, false, true, () =>
        {
            Close();
            after?.Invoke();
        }, () =>
        {
            Close();
            cancel?.Invoke();
        });
        ShowItems(itemList, null);
    }

    //道具选择，点击道具后关闭并回调
    public void ItemShowFunctionWin(IEnumerable<Item> itemList, string line, Action<Item> onSlot, Action cancel)
    {
        Open(line, false, true, null, () =>
        {
            Close();
            cancel?.Invoke();
        });
        ShowItems(itemList, onSlot);
    }

    private void ShowItems(IEnumerable<Item> itemList, Action<Item> onSlot)
    {
        items.CloseAllChild();
        var index = 0;
        foreach (var item in itemList)
        {
            // Slots are reused by index and cloned from the item slot prefab when the list runs
            // out.
            index = items.ReloadViewListWithOldChild(index, ResourcesLoader.getItemSlotPrefab(), child =>
            {
                child.GetComponent<ItemSlot>().Show(item.ItemId, item.Count);
                if (onSlot == null)
                {
                    // Display-only mode resets the click handler on reused slots.
                    child.Btn(null);
                }
                else
                {
                    child.Btn(() =>
                    {
                        // Closes before the callback, as Alert does.
                        Close();
                        onSlot(item);
                    });
                }
            });
        }
    }
}
