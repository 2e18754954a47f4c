// Stand-in for Unity's player loop and object lifecycle (messages, coroutines, Instantiate, Destroy), plus the
// host/test control API (UnityStandIn.Player): frames, reset, finding objects, pointer events, typing, input.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Debug = UnityEngine.Debug;
using Object = UnityEngine.Object;

namespace UnityStandIn
{
    public static class Player
    {
        public static string resourcesRoot = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources");
        public static string prefsFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PlayerPrefs.json");
        public static bool quitRequested;
        // Scene names by build index (SceneManager.LoadScene(int)); the first is the scene active at start.
        public static List<string> scenes = new List<string> { "Main" };

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static readonly List<Coroutine> routines = new List<Coroutine>();
        internal static readonly List<Tween> tweens = new List<Tween>();
        static double fixedTime;

        // One frame: time, Start, FixedUpdate (0.02 s steps), Update, coroutines, tweens, LateUpdate,
        // end-of-frame coroutines, scene loads.
        public static void Frame(float dt)
        {
            Time.frameCount++;
            Time.deltaTime = dt;
            Time.now += dt;
            foreach (MonoBehaviour mb in Live())
                if (!mb.started && !mb.destroyed && mb.isActiveAndEnabled)
                {
                    mb.started = true;
                    Engine.Call(mb, "Start");
                }
            // Every pending 0.02 s step runs, however large dt is; Unity caps the simulated time
            // per frame with Time.maximumDeltaTime, a third of a second by default, and drops the
            // rest.
            for (fixedTime += dt; fixedTime >= 0.02 - 1e-6; fixedTime -= 0.02)
            {
                Time.deltaTime = 0.02f;
                Engine.Send("FixedUpdate");
            }
            Time.deltaTime = dt;
            Engine.Send("Update");
            Engine.Resume(false);
            foreach (Tween t in tweens.ToArray())
            {
                bool keep;
                try
                {
                    keep = t.Advance(dt);
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    keep = !t.killed;
                }
                if (!keep)
                    tweens.Remove(t);
            }
            Engine.Send("LateUpdate");
            Engine.Resume(true);
            SceneManager.Process();
            Input.down.Clear();
            Input.up.Clear();
        }

        // Active, enabled behaviours that have had Awake.
        internal static IEnumerable<MonoBehaviour> Live() =>
            behaviours.ToArray().Where(mb => !mb.destroyed && mb.awoken && mb.enabled && mb.gameObject.activeInHierarchy);

        public static void Run(float seconds, float dt = 0.02f)
        {
            for (int i = (int)Math.Round(seconds / dt); i > 0 && !quitRequested; i--)
                Frame(dt);
        }

        public static bool RunUntil(Func<bool> done, float realSeconds)
        {
            var watch = Stopwatch.StartNew();
            while (!done())
            {
                if (quitRequested || watch.Elapsed.TotalSeconds > realSeconds)
                    return false;
                Frame(0.02f);
                Thread.Sleep(2);
            }
            return true;
        }

        // Sends OnApplicationFocus(focus) to every behaviour, as the player does when the window gains or loses focus.
        public static void Focus(bool focus) => Engine.Broadcast("OnApplicationFocus", focus);

        public static void Reset()
        {
            foreach (GameObject g in objects.ToArray())
                if (g.transform.parent == null)
                    Object.Destroy(g);
            objects.Clear();
            behaviours.Clear();
            routines.Clear();
            tweens.Clear();
            Input.held.Clear();
            Input.down.Clear();
            Input.up.Clear();
            Input.touch = null;
            SceneManager.Reset();
            PathologicalGames.PoolManager.Pools.Clear();
            Resources.Forget();
            PlayerPrefs.Forget();
            Time.now = 0;
            Time.frameCount = 0;
            Time.deltaTime = 0;
            fixedTime = 0;
            quitRequested = false;
        }

        // "Root/child/grandchild" from the scene roots; else the first active object whose path ends with "/" + path.
        // A part may end with [i]: the i-th object of that name there, counting from 0 as GetChild does.
        public static GameObject Find(string path)
        {
            Match[] parts = path.Split('/').Select(p => Regex.Match(p, @"^(.*?)(?:\[(\d+)\])?$")).ToArray();
            foreach (GameObject g in objects.ToArray())
                if (!g.destroyed && Ends(g.transform, parts, parts.Length - 1, true))
                    return g;
            foreach (GameObject g in objects.ToArray())
                if (!g.destroyed && g.activeInHierarchy && Ends(g.transform, parts, parts.Length - 1, false))
                    return g;
            return null;
        }

        // Whether parts[0..i] (a name and its optional index) name t and its parents (up to a scene root when rooted).
        static bool Ends(Transform t, Match[] parts, int i, bool rooted)
        {
            if (i < 0)
                return !rooted || t == null;
            string name = parts[i].Groups[1].Value;
            if (t == null || t.name != name)
                return false;
            IEnumerable<Transform> same = t.parent == null
                ? objects.Where(g => !g.destroyed && g.transform.parent == null).Select(g => g.transform)
                : Enumerable.Range(0, t.parent.childCount).Select(t.parent.GetChild);
            if (parts[i].Groups[2].Success && same.Where(k => k.name == name).ToList().IndexOf(t) != int.Parse(parts[i].Groups[2].Value))
                return false;
            return Ends(t.parent, parts, i - 1, rooted);
        }

        // Raises the event on the first object from target up to the root that handles it: an EventTrigger entry
        // of that type or, for PointerClick, an enabled Button (onClick, if interactable) or Toggle (isOn flips).
        public static void Pointer(GameObject target, EventTriggerType type, Vector2? screenPos = null)
        {
            if (screenPos.HasValue)
                Input.touch = screenPos;
            if (target == null || !target.activeInHierarchy)
            {
                Debug.LogWarning("[StandIn] pointer " + type + " on an inactive or missing object");
                return;
            }
            var data = new PointerEventData(EventSystem.current) { position = Input.touch ?? Vector2.zero };
            // Only EventTrigger, Button and Toggle are asked, and the target is given rather than
            // found by a raycast; unlike Unity's EventSystem, a game component implementing
            // IPointerClickHandler or a similar handler interface is never called.
            for (Transform t = target.transform; t != null; t = t.parent)
            {
                var calls = new List<Action>();
                foreach (EventTrigger et in t.GetComponents<EventTrigger>())
                    if (et.isActiveAndEnabled)
                        foreach (EventTrigger.Entry e in et.triggers.ToArray())
                            if (e.eventID == type)
                                calls.Add(() => e.callback.Invoke(data));
                if (type == EventTriggerType.PointerClick)
                {
                    foreach (Button b in t.GetComponents<Button>())
                        if (b.isActiveAndEnabled)
                            calls.Add(() => { if (b.interactable) b.onClick.Invoke(); });
                    foreach (Toggle g in t.GetComponents<Toggle>())
                        if (g.isActiveAndEnabled)
                            calls.Add(() => { if (g.interactable) g.isOn = !g.isOn; });
                }
                if (calls.Count == 0)
                    continue;
                foreach (Action call in calls)
                    Engine.Guard(call);
                return;
            }
        }

        public static void Click(GameObject target)
        {
            Pointer(target, EventTriggerType.PointerDown);
            Pointer(target, EventTriggerType.PointerUp);
            Pointer(target, EventTriggerType.PointerClick);
        }

        public static void Type(InputField field, string text)
        {
            field.text = text;
            Engine.Guard(() => field.onEndEdit.Invoke(text));
        }

        public static void SetTouch(Vector2 screenPos) => Input.touch = screenPos;

        public static void KeyDown(KeyCode k)
        {
            if (Input.held.Add(k))
                Input.down.Add(k);
        }

        public static void KeyUp(KeyCode k)
        {
            if (Input.held.Remove(k))
                Input.up.Add(k);
        }
    }

    // Unity's messages, coroutines, Instantiate and Destroy.
    static class Engine
    {
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        internal static void Guard(Action a)
        {
            try
            {
                a();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }

        // Calls a message method (any visibility) if the behaviour's class defines it; exceptions are logged.
        internal static void Call(MonoBehaviour mb, string message, params object[] args)
        {
            MethodInfo m = Method(mb.GetType(), message, args.Length);
            if (m == null)
                return;
            try
            {
                if (m.Invoke(mb, args) is IEnumerator routine && mb.isActiveAndEnabled)
                    mb.StartCoroutine(routine);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
            }
        }

        static MethodInfo Method(Type type, string name, int argc)
        {
            if (methods.TryGetValue((type, name), out MethodInfo m))
                return m;
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (Type t = type; m == null && t != typeof(MonoBehaviour); t = t.BaseType)
                m = t.GetMethods(flags).FirstOrDefault(x => x.Name == name && x.GetParameters().Length == argc);
            return methods[(type, name)] = m;
        }

        internal static void Send(string message)
        {
            foreach (MonoBehaviour mb in Player.Live())
                if (mb.started && !mb.destroyed && mb.isActiveAndEnabled)
                    Call(mb, message);
        }

        internal static void Broadcast(string message, params object[] args)
        {
            foreach (MonoBehaviour mb in Player.behaviours.ToArray())
                if (!mb.destroyed && mb.awoken)
                    Call(mb, message, args);
        }

        // Awake (once) and OnEnable for a behaviour on an active object.
        internal static void Wake(MonoBehaviour mb)
        {
            if (!mb.awoken)
            {
                mb.awoken = true;
                Call(mb, "Awake");
            }
            if (mb.enabled && !mb.enabledSent && !mb.destroyed && mb.gameObject.activeInHierarchy)
            {
                mb.enabledSent = true;
                Call(mb, "OnEnable");
            }
        }

        internal static void Disable(MonoBehaviour mb)
        {
            if (!mb.enabledSent)
                return;
            mb.enabledSent = false;
            Call(mb, "OnDisable");
        }

        // The object became active or inactive in the hierarchy: messages for it and its subtree.
        internal static void ActiveChanged(GameObject g, bool active)
        {
            if (g.isAsset || g.destroyed || active && !g.activeInHierarchy)
                return;
            foreach (Component c in g.comps.ToArray())
                if (c is MonoBehaviour mb && !mb.destroyed)
                {
                    if (active)
                        Wake(mb);
                    else
                        Disable(mb);
                }
            foreach (Transform k in g.transform.kids.ToArray())
                if (k.gameObject.selfActive)
                    ActiveChanged(k.gameObject, active);
        }

        /// <summary>
        /// Sends OnDisable and OnDestroy and removes the object during this call; Unity delays all
        /// of this until after the current Update loop.
        /// </summary>
        internal static void Destroy(Object obj)
        {
            if (obj == null)
                return;
            GameObject owner = obj as GameObject ?? (obj as Component)?.gameObject;
            if (obj is Transform || owner != null && owner.isAsset)
            {
                Debug.LogError("Can't destroy " + obj.name + ": a Transform or an asset");
                return;
            }
            if (obj is GameObject g)
            {
                if (g.activeInHierarchy)
                    ActiveChanged(g, false);
                DestroyTree(g);
                g.transform.parent?.kids.Remove(g.transform);
            }
            else if (obj is Component c)
            {
                if (c is MonoBehaviour mb)
                {
                    Disable(mb);
                    if (mb.awoken)
                        Call(mb, "OnDestroy");
                    Player.behaviours.Remove(mb);
                }
                c.destroyed = true;
                c.gameObject.comps.Remove(c);
            }
            else
                obj.destroyed = true;
        }

        static void DestroyTree(GameObject g)
        {
            foreach (Transform k in g.transform.kids.ToArray())
                DestroyTree(k.gameObject);
            foreach (Component c in g.comps.ToArray())
            {
                if (c is MonoBehaviour mb)
                {
                    if (mb.awoken)
                        Call(mb, "OnDestroy");
                    Player.behaviours.Remove(mb);
                }
                c.destroyed = true;
            }
            g.destroyed = true;
            Player.objects.Remove(g);
        }

        // Runs a coroutine to its next yield and notes what it waits for.
        internal static void Step(Coroutine co)
        {
            try
            {
                if (!co.it.MoveNext())
                {
                    co.done = true;
                    return;
                }
            }
            catch (Exception e)
            {
                co.done = true;
                Debug.LogException(e);
                return;
            }
            object y = co.it.Current;
            if (y is IEnumerator nested)
                y = co.owner.StartCoroutine(nested);
            co.wait = y;
            co.frame = Time.frameCount;
            if (y is WaitForSeconds w)
                co.until = Time.now + w.seconds;
        }

        internal static void Resume(bool endOfFrame)
        {
            foreach (Coroutine co in Player.routines.ToArray())
            {
                if (!co.done && (co.owner == null || !co.owner.gameObject.activeInHierarchy))
                    co.done = true;
                if (co.done)
                {
                    Player.routines.Remove(co);
                    continue;
                }
                bool ready;
                if (co.wait is WaitForEndOfFrame)
                    ready = endOfFrame;
                else if (endOfFrame || co.frame >= Time.frameCount)
                    ready = false;
                else if (co.wait is WaitForSeconds)
                    ready = Time.now >= co.until - 1e-6;
                else if (co.wait is AsyncOperation op)
                    ready = op.isDone;
                else if (co.wait is Coroutine inner)
                    ready = inner.done;
                else
                    ready = true;
                if (ready)
                    Step(co);
            }
        }

        // Instantiate: copies the object tree, then sends Awake/OnEnable if the copy is active.
        internal static Object Clone(Object original, Transform parent)
        {
            GameObject src = original as GameObject ?? ((Component)original).gameObject;
            var map = new Dictionary<Object, Object>();
            GameObject copy = CloneTree(src, map);
            copy.name = src.name + "(Clone)";
            foreach (var pair in map.ToArray())
                if (pair.Key is Component c && !(c is Transform))
                    CopyFields(c, (Component)pair.Value, map);
            if (parent != null)
            {
                copy.tr.par = parent;
                parent.kids.Add(copy.tr);
            }
            else
                copy.tr.lp = src.transform.position;
            if (copy.activeInHierarchy)
                ActiveChanged(copy, true);
            return map[original];
        }

        static GameObject CloneTree(GameObject src, Dictionary<Object, Object> map)
        {
            var g = new GameObject(src.name, false) { selfActive = src.selfActive, tag = src.tag };
            if (src.tr is RectTransform sr)
            {
                RectTransform r = g.MakeRect();
                r.anchorMin = sr.anchorMin;
                r.anchorMax = sr.anchorMax;
                r.sizeDelta = sr.sizeDelta;
            }
            g.tr.lp = src.tr.lp;
            g.tr.ls = src.tr.ls;
            map[src] = g;
            map[src.tr] = g.tr;
            foreach (Component c in src.comps)
                if (!(c is Transform))
                {
                    Component n = g.Attach((Component)Activator.CreateInstance(c.GetType(), true));
                    if (n is MonoBehaviour mb)
                        Player.behaviours.Add(mb);
                    map[c] = n;
                }
            foreach (Transform k in src.tr.kids)
            {
                GameObject kid = CloneTree(k.gameObject, map);
                kid.tr.par = g.tr;
                g.tr.kids.Add(kid.tr);
            }
            return g;
        }

        // Copies what Unity serialises: the stand-in's own component fields, and the game's public or
        // [SerializeField] fields; references into the copied tree point at the copies.
        static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            if (from is Behaviour b)
                ((Behaviour)to).en = b.en;
            for (Type t = from.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
                CopyDeclared(t, from, to, map, t.Assembly == typeof(Object).Assembly);
        }

        static void CopyDeclared(Type t, object from, object to, Dictionary<Object, Object> map, bool all)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            foreach (FieldInfo f in t.GetFields(flags))
            {
                if (f.IsNotSerialized || f.IsInitOnly && !all)
                    continue;
                if (!all && !f.IsPublic && !f.IsDefined(typeof(SerializeField), false))
                    continue;
                if (CloneValue(f.GetValue(from), map, all, out object v))
                    f.SetValue(to, v);
            }
        }

        static bool CloneValue(object v, Dictionary<Object, Object> map, bool all, out object result)
        {
            result = v;
            if (v == null || v is string || v.GetType().IsValueType)
                return true;
            if (v is Object o)
            {
                result = map.TryGetValue(o, out Object m) ? m : o;
                return true;
            }
            if (v is Delegate)
                return false;
            Type t = v.GetType();
            if (v is UnityEngine.Events.UnityEventBase)
                result = Activator.CreateInstance(t, true);
            else if (v is Array a)
            {
                Array copy = Array.CreateInstance(t.GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++)
                    if (CloneValue(a.GetValue(i), map, all, out object e))
                        copy.SetValue(e, i);
                result = copy;
            }
            else if (v is IList list && t.IsGenericType)
            {
                var copy = (IList)Activator.CreateInstance(t);
                foreach (object e in list)
                    copy.Add(CloneValue(e, map, all, out object x) ? x : null);
                result = copy;
            }
            else if (v is IDictionary dict && t.IsGenericType)
            {
                var copy = (IDictionary)Activator.CreateInstance(t);
                foreach (DictionaryEntry e in dict)
                    copy[e.Key] = CloneValue(e.Value, map, all, out object x) ? x : null;
                result = copy;
            }
            else if (t.IsSerializable)
            {
                result = Activator.CreateInstance(t, true);
                for (Type k = t; k != null && k != typeof(object); k = k.BaseType)
                    CopyDeclared(k, v, result, map, all);
            }
            else
                return false;
            return true;
        }
    }
}
