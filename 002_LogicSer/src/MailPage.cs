/*
 * Mail detail panel that shows the mail in ServerData.mailBox whose MailId matches UID: its title,
 * body and one ItemSlot per attachment. It redraws on enable and whenever UID is set while the
 * panel is active. Setting UID while inactive only stores it for the next enable.
 */
using UnityEngine;
using UnityEngine.UI;

//邮件详情
public class MailPage : MonoBehaviour
{
    private string uid;
    private Text title;
    private Text content;
    private Transform items;
    private bool load_;

    //要显示的邮件
    public string UID
    {
        get => uid;
        set
        {
            uid = value;
            if (gameObject.activeInHierarchy) Show();
        }
    }

    private void load()
    {
        if (load_) return;
        load_ = true;
        title = Utils.Find<Text>(transform, "Title");
        content = Utils.Find<Text>(transform, "Content");
        items = transform.Find("Items");
        transform.Find("close").Btn(() => { gameObject.SetActive(false); });
    }

    private void OnEnable()
    {
        Show();
    }

    private void Show()
    {
        load();
        items.CloseAllChild();
        // The lookup runs on every Show. A mail that is no longer in the mailbox, for example
        // after a list reload, shows a blank title and body and no items, because the item rows
        // were cleared above.
        var mail = ServerData.mailBox.Find(m => m.MailId == uid);
        if (mail == null)
        {
            title.text = "";
            content.text = "";
            return;
        }
        title.text = mail.Title;
        content.text = mail.Content;
        var index = 0;
        foreach (var item in mail.ItemList)
        {
            index = items.ReloadViewListWithOldChild(index, ResourcesLoader.getItemSlotPrefab(), child =>
            {
                child.GetComponent<ItemSlot>().Show(item.ItemId, item.Count);
            });
        }
    }
}
