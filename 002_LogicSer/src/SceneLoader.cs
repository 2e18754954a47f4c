/*
 * Loads scenes by name or by build index and runs a callback shortly after the load finishes. Each
 * load stores its target and callback in static fields and subscribes a sceneLoaded handler, which
 * raises the invoke flag when a matching scene arrives. Update on the persistent instance then
 * starts WaitTask. After 0.1 s, WaitTask runs the callback once and unsubscribes both handlers. A
 * SceneLoader must exist for Update to run, and only one pending load is tracked at a time.
 */
using System;
using System.Collections;
using System.Threading;
using UnityEngine;
using UnityEngine.SceneManagement;

//场景加载器
public class SceneLoader : MonoBehaviour
{
    private static string curLoadSceneName; //当前加载场景的名字
    private static int curLoadSceneLevel; //当前加载场景的LEVEL
    private static Action curAction; //加载完成后操作
    private static Thread thread;
    private static AsyncOperation async;

    private static bool invoke; //是否可以显示场景
    
    private void Awake()
    {
        // Keeps this object alive across scene changes, so its Update can still fire the callback
        // after the new scene replaces the old one.
        DontDestroyOnLoad(gameObject);
        Application.backgroundLoadingPriority = UnityEngine.ThreadPriority.Low;
    }

    public static AsyncOperation GetAsync()
    {
        return async;
    }

    #region 加载场景

    public static void LoadScene(string sceneName, Action action = null)
    {
        SceneManager.LoadScene(sceneName);
        curLoadSceneName = sceneName;
        curAction = action;
        // Subscribing after the call still catches the event, because a non-async load completes
        // on a later frame.
        SceneManager.sceneLoaded += loadedNameEve;
    }

    public static void LoadScene(int level, Action action = null)
    {
        SceneManager.LoadScene(level);
        curLoadSceneLevel = level;
        curAction = action;
        SceneManager.sceneLoaded += loadedLevelEve;
    }

    public static IEnumerator LoadAsyncScene(string sceneName, Action action = null)
    {
        curLoadSceneName = sceneName;
        curAction = action;
        SceneManager.sceneLoaded += loadedNameEve;
        // Callers must run these as coroutines; the handler is attached before the async load
        // begins, so its sceneLoaded event is not missed.
        yield return new WaitForEndOfFrame();
        async = SceneManager.LoadSceneAsync(sceneName);
        yield return async;
    }

    public static IEnumerator LoadAsyncScene(int level, Action action = null)
    {
        curLoadSceneLevel = level;
        curAction = action;
        SceneManager.sceneLoaded += loadedLevelEve;
        yield return new WaitForEndOfFrame();
        async = SceneManager.LoadSceneAsync(level);
        yield return async;
    }

    private static void loadedNameEve(Scene s, LoadSceneMode l)
    {
        if (s.name == curLoadSceneName)
            invoke = true;
    }

    private static void loadedLevelEve(Scene s, LoadSceneMode l)
    {
        if (s.buildIndex == curLoadSceneLevel)
            invoke = true;
    }

    private void Update()
    {
        // Either signal ends the wait; clearing async first stops a finished operation from
        // retriggering on later frames.
        if (invoke || async != null && (int)(async.progress * 100) == 100)
        {
            async = null;
            StartCoroutine(WaitTask(0.1f));
            invoke = false;
        }
    }

    public static IEnumerator WaitTask(float sec)
    {
        yield return new WaitForSeconds(sec);
        curAction?.Invoke();
        curAction = null;
        SceneManager.sceneLoaded -= loadedNameEve;
        SceneManager.sceneLoaded -= loadedLevelEve;
    }

    #endregion
}
