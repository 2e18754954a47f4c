// Stand-in for Unity's UnityEngine core objects: Object, GameObject, Component, Behaviour, MonoBehaviour,
// Transform, RectTransform and the coroutine yield instructions. The player loop is in Player.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityStandIn;

namespace UnityEngine
{
    public class Object
    {
        internal string objName;
        [NonSerialized] internal bool destroyed;

        public string name
        {
            get { return this is Component c ? c.gameObject.objName : objName; }
            set { if (this is Component c) c.gameObject.objName = value; else objName = value; }
        }

        public static bool operator ==(Object a, Object b)
        {
            bool an = (object)a == null || a.destroyed, bn = (object)b == null || b.destroyed;
            return an || bn ? an && bn : ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) => !(a == b);

        public static implicit operator bool(Object o) => o != null;

        public override bool Equals(object other)
        {
            if (other != null && !(other is Object))
                return false;
            return this == (Object)other;
        }

        public override int GetHashCode() => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);

        /// <summary>
        /// Gives only the name; Unity's Object.ToString adds the type in parentheses after it.
        /// </summary>
        public override string ToString() => name;

        public static T Instantiate<T>(T original) where T : Object => (T)Engine.Clone(original, null);

        public static T Instantiate<T>(T original, Transform parent) where T : Object => (T)Engine.Clone(original, parent);

        /// <summary>
        /// Destroys at once, so the object compares equal to null right after this call; Unity
        /// delays the destruction until after the current Update loop.
        /// </summary>
        public static void Destroy(Object obj) => Engine.Destroy(obj);

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject g = target as GameObject ?? (target as Component)?.gameObject;
            // For an object that has a parent, this marks the root of its hierarchy to keep; Unity
            // accepts only root objects and components on them, and warns otherwise.
            if (g != null)
                g.transform.root.gameObject.keep = true;
        }
    }

    public sealed class GameObject : Object
    {
        internal Transform tr;
        internal readonly List<Component> comps = new List<Component>();
        internal bool selfActive = true, isAsset, keep;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name, params Type[] components) : this(name, false)
        {
            foreach (Type t in components)
                AddComponent(t);
        }

        internal GameObject(string name, bool asset)
        {
            objName = name;
            isAsset = asset;
            tr = Attach(new Transform());
            if (!asset)
                Player.objects.Add(this);
        }

        public GameObject gameObject => this;
        public Transform transform => tr;
        /// <summary>
        /// Any string is accepted here, and FindGameObjectWithTag gives null for a tag that is not
        /// defined; Unity throws for a tag missing from its Tag Manager in both cases.
        /// </summary>
        public string tag { get; set; } = "Untagged";
        public bool activeSelf => selfActive;
        public bool activeInHierarchy => selfActive && (tr.par == null || tr.par.gameObject.activeInHierarchy);

        public bool CompareTag(string t) => tag == t;

        public void SetActive(bool value)
        {
            if (selfActive == value)
                return;
            bool was = activeInHierarchy;
            selfActive = value;
            if (was != activeInHierarchy)
                Engine.ActiveChanged(this, !was);
        }

        public T GetComponent<T>()
        {
            foreach (Component c in comps)
                if (c is T t && !c.destroyed)
                    return t;
            return default(T);
        }

        public Component GetComponent(Type type)
        {
            foreach (Component c in comps)
                if (type.IsInstanceOfType(c) && !c.destroyed)
                    return c;
            return null;
        }

        public T[] GetComponents<T>()
        {
            var list = new List<T>();
            foreach (Component c in comps)
                if (c is T t && !c.destroyed)
                    list.Add(t);
            return list.ToArray();
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            if (type == typeof(Transform))
                return tr;
            if (type == typeof(RectTransform) || typeof(UI.Graphic).IsAssignableFrom(type) || type == typeof(Canvas)
                || type == typeof(UI.ScrollRect))
            {
                MakeRect();
                if (type == typeof(RectTransform))
                    return tr;
            }
            Component c = Attach((Component)Activator.CreateInstance(type, true));
            if (!isAsset && c is MonoBehaviour mb)
            {
                Player.behaviours.Add(mb);
                if (activeInHierarchy)
                    Engine.Wake(mb);
            }
            return c;
        }

        internal T Attach<T>(T c) where T : Component
        {
            c.go = this;
            comps.Add(c);
            return c;
        }

        internal RectTransform MakeRect()
        {
            if (tr is RectTransform rt)
                return rt;
            var n = new RectTransform { go = this, par = tr.par, kids = tr.kids, lp = tr.lp, ls = tr.ls };
            if (tr.par != null)
                tr.par.kids[tr.par.kids.IndexOf(tr)] = n;
            foreach (Transform k in n.kids)
                k.par = n;
            comps[comps.IndexOf(tr)] = n;
            tr.destroyed = true;
            tr = n;
            return n;
        }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            foreach (GameObject g in Player.objects.ToArray())
                if (!g.destroyed && g.tag == tag && g.activeInHierarchy)
                    return g;
            return null;
        }
    }

    public class Component : Object
    {
        internal GameObject go;

        public GameObject gameObject => go;
        public Transform transform => go.tr;

        public T GetComponent<T>() => go.GetComponent<T>();
        public Component GetComponent(Type type) => go.GetComponent(type);
        public T[] GetComponents<T>() => go.GetComponents<T>();
    }

    public class Behaviour : Component
    {
        internal bool en = true;

        public bool enabled
        {
            get { return en; }
            set
            {
                if (en == value)
                    return;
                en = value;
                if (this is MonoBehaviour mb && !destroyed && go != null && !go.isAsset && mb.awoken && go.activeInHierarchy)
                {
                    if (value)
                        Engine.Wake(mb);
                    else
                        Engine.Disable(mb);
                }
            }
        }

        public bool isActiveAndEnabled => en && go != null && go.activeInHierarchy;
    }

    public class MonoBehaviour : Behaviour
    {
        [NonSerialized] internal bool awoken, enabledSent, started;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (!gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + name + "' is inactive!");
                return null;
            }
            var co = new Coroutine { it = routine, owner = this };
            Player.routines.Add(co);
            Engine.Step(co);
            return co;
        }
    }

    public class Transform : Component, IEnumerable
    {
        internal Transform par;
        internal List<Transform> kids = new List<Transform>();
        internal Vector3 lp, ls = Vector3.one;

        internal Transform() { }

        public Vector3 localPosition { get { return lp; } set { lp = value; } }
        public Vector3 localScale { get { return ls; } set { ls = value; } }
        /// <summary>
        /// World scale and position leave out rotation, which this stub's Transform does not have,
        /// so a parent only offsets and scales its children; Unity also rotates them.
        /// </summary>
        public Vector3 lossyScale => par == null ? ls : Vector3.Scale(par.lossyScale, ls);

        public Vector3 position
        {
            get { return par == null ? lp : par.position + Vector3.Scale(par.lossyScale, lp); }
            set { lp = par == null ? value : Div(value - par.position, par.lossyScale); }
        }

        public Transform parent { get { return par; } set { SetParent(value); } }

        public Transform root
        {
            get
            {
                Transform t = this;
                while (t.par != null)
                    t = t.par;
                return t;
            }
        }

        public int childCount => kids.Count;

        public Transform GetChild(int index) => kids[index];

        public Transform Find(string n)
        {
            Transform t = this;
            foreach (string part in n.Split('/'))
            {
                Transform next = null;
                foreach (Transform k in t.kids)
                    if (k.name == part)
                    {
                        next = k;
                        break;
                    }
                if (next == null)
                    return null;
                t = next;
            }
            return t;
        }

        public void SetParent(Transform p) => SetParent(p, true);

        public void SetParent(Transform p, bool worldPositionStays)
        {
            for (Transform t = p; t != null; t = t.par)
                if (t == this)
                    return;
            bool was = gameObject.activeInHierarchy;
            Vector3 wp = position, ws = lossyScale;
            par?.kids.Remove(this);
            par = p;
            p?.kids.Add(this);
            if (worldPositionStays)
            {
                position = wp;
                ls = p == null ? ws : Div(ws, p.lossyScale);
            }
            if (was != gameObject.activeInHierarchy)
                Engine.ActiveChanged(gameObject, !was);
        }

        public void SetAsLastSibling()
        {
            if (par == null)
                return;
            par.kids.Remove(this);
            par.kids.Add(this);
        }

        public IEnumerator GetEnumerator() => kids.ToArray().GetEnumerator();

        static Vector3 Div(Vector3 a, Vector3 b) =>
            new Vector3(b.x == 0 ? 0 : a.x / b.x, b.y == 0 ? 0 : a.y / b.y, b.z == 0 ? 0 : a.z / b.z);
    }

    public sealed class RectTransform : Transform
    {
        internal RectTransform() { }

        public Vector2 anchorMin { get; set; } = new Vector2(0.5f, 0.5f);
        public Vector2 anchorMax { get; set; } = new Vector2(0.5f, 0.5f);
        public Vector2 sizeDelta { get; set; } = new Vector2(100, 100);

        // Anchors are taken as centred, so the anchored position is the local x/y.
        public Vector2 anchoredPosition
        {
            get { return lp; }
            set { lp = new Vector3(value.x, value.y, lp.z); }
        }
    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }

    public sealed class Coroutine : YieldInstruction
    {
        internal IEnumerator it;
        internal MonoBehaviour owner;
        internal object wait;
        internal int frame;
        internal double until;
        internal bool done;
    }

    public class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; internal set; }
        /// <summary>
        /// Progress here is only 0 or 1; Unity reports values in between while the operation loads.
        /// </summary>
        public float progress => isDone ? 1f : 0f;
    }
}
