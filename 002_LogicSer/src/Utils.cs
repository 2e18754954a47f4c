/*
 * Static helpers that find a component by child path and reach the Canvas on the UIManager object.
 */
using UnityEngine;

//常用查找
public static class Utils
{
    //按路径查找子节点上的组件
    public static T Find<T>(Transform root, string path)
    {
        // A missing path returns default instead of throwing.
        var child = root.Find(path);
        if (child == null)
        {
            return default;
        }
        return child.GetComponent<T>();
    }

    public static T Find<T>(GameObject root, string path)
    {
        return Find<T>(root.transform, path);
    }

    //UI画布
    public static Canvas GetCanvas()
    {
        // Needs UIManager's Awake to have run, since that sets the instance.
        return UIManager.GetInstance().GetComponent<Canvas>();
    }
}
