/*
 * Singleton that tracks UI pages by UIType in a static map and hosts the TaskHelper used for timed
 * tasks. On Awake it registers each child whose name equals a UIType name, and other code can
 * register pages later with SetUI. GetUI returns a component from the registered page, or default
 * when the type has no page; ServerData checks the result for null.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

//UI画布管理
public class UIManager : MonoBehaviour
{
    public enum UIType
    {
        BattlePage,
        ChatPage,
        TopUI,
        SkillPage,
    }

    private static UIManager instance;
    public static TaskHelper taskHelper;
    /// <summary>
    /// Static, so entries outlive any one instance; SetUI overwrites an earlier page of the same
    /// type.
    /// </summary>
    private static Dictionary<UIType, GameObject> uiMap = new Dictionary<UIType, GameObject>();

    public Transform btnGroup;

    public static UIManager GetInstance()
    {
        return instance;
    }

    private void Awake()
    {
        instance = this;
        taskHelper = gameObject.AddComponent<TaskHelper>();
        btnGroup = transform.Find("btnGroup");
        //注册以页面类型命名的子页面
        foreach (UIType type in Enum.GetValues(typeof(UIType)))
        {
            // Lookup uses the exact enum name, so a child named "TopUI" registers as UIType.TopUI.
            var page = transform.Find(type.ToString());
            if (page != null)
            {
                // show false leaves the page's active state as it is in the scene.
                SetUI(page.gameObject, type, false);
            }
        }
    }

    public static T GetUI<T>(UIType type)
    {
        var page = uiMap.GetValue(type);
        if (page == null)
        {
            return default;
        }
        // Also yields default when the page lacks that component.
        return page.GetComponent<T>();
    }

    public static void SetUI(GameObject obj, UIType type, bool show)
    {
        uiMap[type] = obj;
        if (show)
        {
            obj.SetActive(true);
        }
    }

    /// <summary>
    /// Thin forwarders to TaskHelper's static methods; the names give waitMills and gapMills in
    /// milliseconds.
    /// </summary>
    public static TaskHelper.GameTaskCell NewTask(float waitMills, Action call)
    {
        return TaskHelper.NewTask(waitMills, call);
    }

    public static TaskHelper.GameTaskCell NewRoundTask(float gapMills, Action<TaskHelper.GameTaskCell> call)
    {
        return TaskHelper.NewRoundTask(gapMills, call);
    }
}
