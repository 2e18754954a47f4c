/*
 * Popup and floating-text service. String extensions forward to TipsManager, a lazily created
 * singleton. It hands each alert, confirm, input, item or loading request to a TipsNode, taken
 * from a free queue or instantiated from the tipPage prefab; nodes come back through ReturnNode.
 * Floating messages are static and pooled separately: each Text rises and fades, then re-enters
 * its own queue. Pooled TipsNodes are dropped whenever GetInstance sees a different active scene
 * name.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using LogicSer;
using UnityEngine.SceneManagement;

public static class ExtentOfTips
{
    public static void Fly(this string line, Color color)
    {
        TipsManager.FloatMsg(line, color);
    }

    public static void Fly(this string line)
    {
        TipsManager.FloatMsg(line, Color.red);
    }

    public static void Alert(this string line, Action a = null, bool maskClose = false)
    {
        TipsManager.GetInstance().Alert(line, a, maskClose);
    }

    public static void Confirm(this string line, Action a = null, Action cancel = null)
    {
        TipsManager.GetInstance().Confirm(line, a, cancel);
    }
}

//tips
public class TipsManager
{
    private static TipsManager instance;
    private static Transform tipsPrefab;
    private string curScene;
    private static int count = 1;
    private static Queue<Text> floatingMsgList = new Queue<Text>();
    private static Queue<TipsNode> freeNodes = new Queue<TipsNode>();

    public static TipsManager GetInstance()
    {
        if (instance == null) Init();
        // Runs on every call so a scene change is noticed before the next node is taken from the
        // pool.
        instance?.InitAll();
        return instance;
    }

    static void Init()
    {
        instance = new TipsManager();
        tipsPrefab = ResourcesLoader.LoadPrefab("tips/tipPage");
    }

    private void InitAll()
    {
        var scene = SceneManager.GetActiveScene().name;
        if (scene == curScene) return;
        // Nodes pooled under the previous scene are discarded rather than reused.
        freeNodes.Clear();
        curScene = scene;
    }

    public static void FloatMsg(string msg, Color color)
    {
        Text node;
        // Reuses a finished message when one is queued; otherwise it creates a new Text under the
        // canvas.
        if (floatingMsgList.Count == 0)
        {
            node = UnityEngine.Object.Instantiate(ResourcesLoader.LoadPrefab("tips/floatMsg"), Utils.GetCanvas().transform).GetComponent<Text>();
        }
        else
        {
            node = floatingMsgList.Dequeue();
            // The fade runs 0.3 s longer than the move whose completion recycles the node, so a
            // reused node may still be fading. Killing its tweens stops that fade before the new
            // ones start.
            node.DOKill();
            node.transform.SetAsLastSibling();
            node.gameObject.SetActive(true);
        }

        node.color = color;
        node.text = msg;
        var rectTra = node.GetComponent<RectTransform>();
        // count is the number of messages in flight plus one, so stacked messages start lower: the
        // first at -40, the third at -120. The offset is capped at a third of the screen height,
        // for example 300 on a 900-pixel screen.
        var nextH = count * 40;
        if (nextH > Screen.height / 3) nextH = Screen.height / 3;
        rectTra.localPosition = new Vector3(0, -nextH, 0);
        node.DOFade(0.01f, 1.5f).SetDelay(1f);
        rectTra.DOLocalMoveY(Screen.height / 4, 1.2f).SetDelay(1f).SetEase(Ease.OutFlash).OnComplete(() =>
            {
                node.gameObject.SetActive(false);
                node.color = Color.white;
                floatingMsgList.Enqueue(node);
                count--;
            }
        );
        count++;
    }


    public void ReturnNode(TipsNode node)
    {
        freeNodes.Enqueue(node);
    }

    private TipsNode getNode()
    {
        TipsNode tipsNode;
        if (freeNodes.Count > 0)
            tipsNode = freeNodes.Dequeue();
        else
        {
            // New nodes are parented to the UIManager's transform, not to the canvas used by
            // floating messages.
            tipsNode = UnityEngine.Object.Instantiate(tipsPrefab, UIManager.GetInstance().transform).gameObject
                .AddComponent<TipsNode>();
            tipsNode.SetManager(this);
        }

        return tipsNode;
    }

//虚化
    public TipsNode Mask(float endTime = 2f)
    {
        var node = getNode();
        node.Mask(endTime);
        return node;
    }

//加载
    public TipsNode Loading(string tips = "loading", float endTime = 5f)
    {
        var node = getNode();
        node.Loading(tips, endTime);
        return node;
    }

//提示
    public void Alert(string notice, Action call = null, bool maskClose = false)
    {
        getNode().Alert(notice, call, maskClose);
    }

    public void Confirm(string notice, Action confirm = null, Action cancel = null)
    {
        getNode().Confirm(notice, confirm, cancel);
    }

    public void InputWindows(string notice, string inputDefault = "请输入....", Func<string, bool> confirm = null,
        Func<string, bool> cancel = null)
    {
        getNode().InputWindows(notice, inputDefault, confirm, cancel);
    }

    public void ItemShowWindows(List<Item> items, string line, Action afterCall = null, Action cancelCall = null)
    {
        getNode().ItemShowWindows(items, line, afterCall, cancelCall);
    }


    public void ItemShowFunctionWin(IEnumerable<Item> items, string line, Action<Item> itemSlotFunc,
        Action cancelCall = null)
    {
        getNode().ItemShowFunctionWin(items, line, itemSlotFunc, cancelCall);
    }
}
