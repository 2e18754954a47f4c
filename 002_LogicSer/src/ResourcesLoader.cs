/*
 * Loads assets through ILRuntimeAdapter.HUResources and caches them by path in resourceCache. The
 * cached object's type is checked on lookup, so the same path can be reloaded as a different type.
 * The prefab, sound, item-image and role-frame helpers add a folder prefix and go through Load.
 * Atlas sprites and LoadAll arrays can be reordered by a number read from each asset's name, using
 * pooled SrcBean wrappers that are returned after each sort. LoadAtlas keeps its sorted arrays in
 * atlasMap whatever store is.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LitJson;
using PlanTable;
using UnityEngine;

public static class ResourcesLoader 
{

    /// <summary>
    /// Keyed by the full prefixed path; single objects from Load and arrays from LoadAll share this
    /// dictionary.
    /// </summary>
    static Dictionary<string, object> resourceCache = new Dictionary<string, object> { };
    /// <summary>
    /// Sorted sprite arrays per atlas path; once an entry exists, LoadAtlas returns the same array
    /// instance on each call.
    /// </summary>
    static Dictionary<string, Sprite[]> atlasMap = new Dictionary<string, Sprite[]>();

    /// <summary>
    /// 加载一个prefab
    /// </summary>
    public static Transform LoadPrefab(string path, Action<GameObject> call,bool store = true)
    {
        // Unlike the one-argument overload, this one still invokes call, with null, when the
        // prefab is missing.
        GameObject res = Load<GameObject>("prefab_p/" + path, null ,store);
        if (res == null)
        {
            Debug.LogWarning("Not Found Prefab " + path);
            call?.Invoke(res);
            return null;
        }
        call?.Invoke(res);
        return res.transform;
    }

    /// <summary>
    /// 加载一个Atlas
    /// </summary>
    /// <param name="path"></param>
    /// <returns></returns>
    public static Sprite[] LoadAtlas(string path, Action<Sprite[]> call = null, bool store = true)
    {
        if (atlasMap.ContainsKey(path))
        {
            var sprites = atlasMap[path];
            call?.Invoke(sprites);
            return sprites;
        }
        UnityEngine.U2D.SpriteAtlas res = Load<UnityEngine.U2D.SpriteAtlas>(path, null,store);
        // A missing atlas returns null without invoking call and without adding to atlasMap.
        if(res == null)
        {
            Debug.LogError("图集资源不存在" + path);
            return null;
        }
        // Sort ascending by each wrapper's nameNum, so values 10, 2, 1 become 1, 2, 10. The outer
        // loop stops early once a pass makes no swap.
        Sprite[] srcs = res.AllSprite();
        List<SrcBean> srcBeans = new List<SrcBean>();
        foreach(Sprite s in srcs)
        {
            srcBeans.Add(SrcBean.ReadOne(s));
        }
        //bubble
        for (int i = 0; i < srcBeans.Count; i ++ )
        {
            bool swap = false;   // 标记变量，设置一个标志，如果发生了换位的情况，则设为真，如果没有，则为 假。
            for (int  j = 0; j < srcBeans.Count - 1; j ++)
            {
                SrcBean prev = srcBeans[j];
                SrcBean next = srcBeans[j + 1];
                if (prev.nameNum> next.nameNum)
                {
                    srcBeans[j] = next;
                    srcBeans[j + 1] = prev;
                    swap = true;
                }
            }
            if (!swap) { break; }
        }
        // The sorted order is written back into the array from AllSprite, which has one entry per
        // wrapper, and then each wrapper returns to the pool.
        for(int i = 0; i < srcBeans.Count; i++)
        {
            srcs[i] = srcBeans[i].obj as Sprite;
            srcBeans[i].Return();
        }
        atlasMap[path] = srcs;
        call?.Invoke(srcs);
        return srcs;
    }

   public static Sprite LoadAtlasSprite(string path, string spriteName)
    {
        UnityEngine.U2D.SpriteAtlas res = Load<UnityEngine.U2D.SpriteAtlas>(path, null, true);
        if (res == null)
        {
            Debug.LogWarning(path + " not found in resource");
            return null;
        }
        return res.GetSprite(spriteName);
    }

    /// <summary>
    /// 加载一个配置或资源
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="path"></param>
    /// <returns></returns>
    public static T Load<T>(string path, Action<T> call = null, bool store = true) where T : UnityEngine.Object
    {
        object result;
        // A cache hit needs the path to hold an object of type T. A missing entry, or one of
        // another type, is loaded afresh and, with store set, overwrites the old entry.
        if (!(resourceCache.GetValue(path) is T))
        {
            result = ILRuntimeAdapter.HUResources.Load<T>(path);
            // On failure nothing is cached and call is not invoked.
            if (result == null) {
                UnityEngine.Debug.LogWarning("can not find resources ->" + path);
                return default(T);
            }
            if (store)
                resourceCache[path] = result;
        }
        else
        {
            result = resourceCache[path];
        }
        T t = result as T;
        call?.Invoke(t);
        return t;
    }

    /// <summary>
    /// Returns true on success, including cache hits, and hands the array to call; false means
    /// nothing was found and call was not invoked.
    /// </summary>
    public static bool LoadAll<T>(string path, Action<T[]> call, bool sort = false,bool store = true) where T : UnityEngine.Object
    {
        object result;
        if (!(resourceCache.GetValue(path) is T[]))
        {
            T[] ts = ILRuntimeAdapter.HUResources.LoadAll<T>(path);
            if (ts == null || ts.Length == 0)
            {
                UnityEngine.Debug.LogWarning("can not find resources ->" + path);
                return false;
            }
            // Sorting applies only on a fresh load: a cached array comes back in its stored order,
            // whatever sort is passed now.
            if (sort)
            {
                List<SrcBean> srcBeans = new List<SrcBean>();
                foreach (T s in ts)
                {
                    srcBeans.Add(SrcBean.ReadOne(s));
                }
                //bubble
                for (int i = 0; i < srcBeans.Count; i++)
                {
                    bool swap = false;   // 标记变量，设置一个标志，如果发生了换位的情况，则设为真，如果没有，则为 假。
                    for (int j = 0; j < srcBeans.Count - 1; j++)
                    {
                        SrcBean prev = srcBeans[j];
                        SrcBean next = srcBeans[j + 1];
                        if (prev.nameNum > next.nameNum)
                        {
                            srcBeans[j] = next;
                            srcBeans[j + 1] = prev;
                            swap = true;
                        }
                    }
                    if (!swap) { break; }
                }
                T[] tts = new T[ts.Length];
                for (int i = 0; i < srcBeans.Count; i++)
                {
                    tts[i] = srcBeans[i].obj as T;
                    srcBeans[i].Return();
                }
                ts = tts;
            }
            if (store)
                resourceCache[path] = ts;

            result = ts;
        }
        else
        {
            result = resourceCache[path];
        }
        T[] t = result as T[];
        call?.Invoke(t);
        return true;
    }

    /// <summary>
    /// 加载Resources下所有的同名资源
    /// </summary>
    /// <param name="path"></param>
    public static T[] LoadAll<T>(string path, bool sort = false, bool store = true) where T : UnityEngine.Object
    {
        object result;
        if(!(resourceCache.GetValue(path) is T[]))
        {
            T[] ts = ILRuntimeAdapter.HUResources.LoadAll<T>(path);
            if(ts == null || ts.Length == 0)
            {
                UnityEngine.Debug.LogWarning("can not find resources ->" + path);
                return default;
            }
            if (sort)
            {
                List<SrcBean> srcBeans = new List<SrcBean>();
                foreach (T s in ts)
                {
                    srcBeans.Add(SrcBean.ReadOne(s));
                }
                //bubble
                for (int i = 0; i < srcBeans.Count; i++)
                {
                    bool swap = false;   // 标记变量，设置一个标志，如果发生了换位的情况，则设为真，如果没有，则为 假。
                    for (int j = 0; j < srcBeans.Count - 1; j++)
                    {
                        SrcBean prev = srcBeans[j];
                        SrcBean next = srcBeans[j + 1];
                        if (prev.nameNum > next.nameNum)
                        {
                            srcBeans[j] = next;
                            srcBeans[j + 1] = prev;
                            swap = true;
                        }
                    }
                    if (!swap) { break; }
                }
                T[] tts = new T[ts.Length];
                for (int i = 0; i < srcBeans.Count; i++)
                {
                    tts[i] = srcBeans[i].obj as T;
                    srcBeans[i].Return();
                }
                ts = tts;
            }
            if (store)
                resourceCache[path] = ts;

            result =ts;
        }
        else
        {
            result = resourceCache[path];
        }
        T[] t = result as T[];
        return t;
    }

    public static Transform getItemSlotPrefab()
    {
        return LoadPrefab("item/itemSlot");
    }

  public  static AudioClip GetSound(string path, Action<AudioClip> action = null)
    {
        return Load<AudioClip>("sound_p/" + path, action);
    }

    public static Transform LoadPrefab(string path)
    {
        // Unlike the callback overload, logs an error rather than a warning when the prefab is
        // missing, and always caches.
        GameObject result = Load<GameObject>("prefab_p/" + path);
        if (result == null)
        {
            UnityEngine.Debug.LogError("prefab not found in ：" + path);
            return null;
        }
        return result.transform;
    }

    public static Sprite GetRoleFrameImage(string name)
    {
        UnityEngine.U2D.SpriteAtlas atlas = Load<UnityEngine.U2D.SpriteAtlas>("common_p/role");
        return atlas.GetSprite(name);
    }

    public static Sprite LoadItemImg(this int itemId)
    {
        // Null when the id has no item config; otherwise the sprite named by the config's Looks
        // field in the item_p/item atlas.
        Item itemCnf = extendOfConfig.GetConfigById<Item>(itemId);
        if(itemCnf == null)
        {
            return null;
        }
        return Load<UnityEngine.U2D.SpriteAtlas>("item_p/item").GetSprite(itemCnf.Looks);
    }
}
/// <summary>
/// Pooled wrapper pairing an asset with the nameNum it is sorted by. ReadOne takes a wrapper from
/// the pool or allocates one, and Return clears both fields and requeues it, so a wrapper must not
/// be read after Return.
/// </summary>
class SrcBean : IComparable<SrcBean>
{
    static Queue<SrcBean> pool = new Queue<SrcBean>();
    public object obj;
    public int nameNum;
    public static SrcBean ReadOne(UnityEngine.Object obj)
    {
        if(pool.Count > 0) {
            SrcBean sb = pool.Dequeue();
            sb.obj = obj;
            sb.nameNum = obj.name.FindDigit();
            return sb;
        } else {
        return new SrcBean()
        {
            obj = obj,
            nameNum = obj.name.FindDigit()
        };
        }
    }
    public void Return()
    {
        obj = null;
        nameNum = 0;
        pool.Enqueue(this);
    }
    /// <summary>
    /// Orders by nameNum ascending, with equal numbers comparing as 0.
    /// </summary>
    public int CompareTo(SrcBean other)
    {
        if (this.nameNum > other.nameNum)
        {
            return 1;
        } else if (this.nameNum < other.nameNum)
        {
            return -1;
        }
        return 0;
    }
}
