/*
 * Item slot view that finds its icon and count children once, on the first Show. It then sets the
 * icon from the item id and writes the count as plain text, e.g. 1500 shows as "1500".
 */
using UnityEngine;
using UnityEngine.UI;

//道具格子
public class ItemSlot : MonoBehaviour
{
    private Image icon;
    private Text count;
    private bool load_;

    private void load()
    {
        if (load_) return;
        load_ = true;
        icon = Utils.Find<Image>(transform, "icon");
        count = Utils.Find<Text>(transform, "count");
    }

    public void Show(int itemId, long cnt)
    {
        load();
        icon.sprite = itemId.LoadItemImg();
        count.text = cnt.ToString();
    }
}
