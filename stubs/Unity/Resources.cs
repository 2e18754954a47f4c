// Stand-in for Unity's UnityEngine.Resources: reads the files under UnityStandIn.Player.resourcesRoot
// (.prefab JSON object trees, .spriteatlas name lists, .png sprites, .wav clips, .txt/.json text), cached per path.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using LitJson;
using UnityEngine.Tilemaps;
using UnityEngine.U2D;
using UnityEngine.UI;
using UnityStandIn;

namespace UnityEngine
{
    public static class Resources
    {
        static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>();
        static readonly (Type type, string ext)[] kinds =
        {
            (typeof(GameObject), ".prefab"), (typeof(SpriteAtlas), ".spriteatlas"), (typeof(Sprite), ".png"),
            (typeof(AudioClip), ".wav"), (typeof(TextAsset), ".txt"), (typeof(TextAsset), ".json")
        };

        public static T Load<T>(string path) where T : Object => Load(path, typeof(T)) as T;

        public static Object Load(string path) => Load(path, typeof(Object));

        public static Object Load(string path, Type systemTypeInstance)
        {
            string key = systemTypeInstance.Name + ":" + path;
            if (cache.TryGetValue(key, out Object hit))
                return hit;
            Object result = null;
            foreach (var k in kinds)
            {
                string file = Path.Combine(Player.resourcesRoot, path + k.ext);
                if (systemTypeInstance.IsAssignableFrom(k.type) && File.Exists(file))
                {
                    result = Read(file, k.type);
                    break;
                }
            }
            if (result != null)
                cache[key] = result;
            return result;
        }

        // Sprites: those of <path>.spriteatlas, else <path>.png, else every .png in folder <path>/.
        public static T[] LoadAll<T>(string path) where T : Object
        {
            if (typeof(T) == typeof(Sprite) && Load<SpriteAtlas>(path) is SpriteAtlas atlas)
                return atlas.sprites.Cast<T>().ToArray();
            T one = Load<T>(path);
            if (one != null)
                return new[] { one };
            string dir = Path.Combine(Player.resourcesRoot, path);
            if (!Directory.Exists(dir))
                return new T[0];
            // Files that share a name, such as a.txt and a.json, resolve to one cached object, so
            // Distinct keeps one where Unity would return both.
            return Directory.GetFiles(dir).OrderBy(f => f, StringComparer.Ordinal)
                .Select(f => Load<T>(path + "/" + Path.GetFileNameWithoutExtension(f))).Where(o => o != null)
                .Distinct().ToArray();
        }

        internal static void Forget() => cache.Clear();

        static Object Read(string file, Type type)
        {
            string name = Path.GetFileNameWithoutExtension(file);
            if (type == typeof(GameObject))
                return PrefabReader.Read(File.ReadAllText(file), name);
            if (type == typeof(TextAsset))
                return new TextAsset(File.ReadAllText(file)) { name = name };
            // The .png itself is never opened: the sprite carries only its file name, where Unity
            // loads the image.
            if (type == typeof(Sprite))
                return new Sprite(name);
            if (type == typeof(AudioClip))
            {
                // Length from the WAV header: data size / byte rate.
                byte[] b = File.ReadAllBytes(file);
                // Only the canonical WAV header is read, the byte rate at offset 28 and the data
                // size at offset 40, and nothing is decoded as Unity does. For example, 176400
                // data bytes at 88200 bytes per second give 2 seconds, and a file under 44 bytes
                // gives length 0.
                int rate = b.Length >= 44 ? BitConverter.ToInt32(b, 28) : 0;
                float length = rate > 0 ? BitConverter.ToInt32(b, 40) / (float)rate : 0;
                return new AudioClip { name = name, length = length };
            }
            // A .spriteatlas here is a text list with one trimmed sprite name per nonblank line.
            // Its sprites carry names and no images, unlike a packed Unity atlas.
            var atlas = new SpriteAtlas { name = name };
            foreach (string line in File.ReadAllLines(file))
                if (line.Trim() != "")
                    atlas.sprites.Add(new Sprite(line.Trim()));
            return atlas;
        }
    }
}

namespace UnityStandIn
{
    using UnityEngine;
    using Object = UnityEngine.Object;

    // Builds a prefab (an asset: no messages, not in the scene) from the JSON described in notes/DESIGN.md.
    static class PrefabReader
    {
        static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();
        static bool scanned;

        internal static GameObject Read(string json, string name) => Build(JsonMapper.ToObject(json), null, name);

        static GameObject Build(JsonData d, Transform parent, string defaultName)
        {
            var g = new GameObject(d.ContainsKey("name") ? (string)d["name"] : defaultName, true);
            if (d.ContainsKey("active"))
                g.selfActive = (bool)d["active"];
            if (d.ContainsKey("tag"))
                g.tag = (string)d["tag"];
            if (d.ContainsKey("pos"))
                g.tr.lp = (Vector3)Convert(d["pos"], typeof(Vector3));
            if (d.ContainsKey("scale"))
                g.tr.ls = (Vector3)Convert(d["scale"], typeof(Vector3));
            if (parent != null)
            {
                g.tr.par = parent;
                parent.kids.Add(g.tr);
            }
            if (d.ContainsKey("components"))
                foreach (JsonData c in d["components"])
                    AddComponent(g, c);
            if (d.ContainsKey("children"))
                foreach (JsonData c in d["children"])
                    Build(c, g.tr, "GameObject");
            return g;
        }

        static void AddComponent(GameObject g, JsonData c)
        {
            string typeName = (string)c["type"];
            Type type = FindType(typeName);
            if (type == null)
            {
                Debug.LogWarning("prefab " + g.name + ": no component type " + typeName);
                return;
            }
            Component comp = g.AddComponent(type);
            foreach (string key in c.Keys)
            {
                if (key == "type")
                    continue;
                JsonData v = c[key];
                try
                {
                    if (comp is Toggle toggle && key == "group")
                    {
                        Transform p = g.tr.par;
                        if ((bool)v && p != null)
                            toggle.group = p.GetComponent<ToggleGroup>() ?? (ToggleGroup)p.gameObject.AddComponent(typeof(ToggleGroup));
                    }
                    else if (comp is Tilemap map && key == "rows")
                        FillTiles(map, c);
                    else if (!(comp is Tilemap && (key == "origin" || key == "sprite")))
                        SetMember(comp, key, v);
                }
                catch (Exception e)
                {
                    Debug.LogWarning("prefab " + g.name + ": " + typeName + "." + key + ": " + e.Message);
                }
            }
        }

        // Row r (top to bottom), column c -> cell (origin.x + c, origin.y - r); '.' and ' ' are empty.
        static void FillTiles(Tilemap map, JsonData c)
        {
            Vector2 origin = c.ContainsKey("origin") ? (Vector2)Convert(c["origin"], typeof(Vector2)) : Vector2.zero;
            var sprite = new Sprite(c.ContainsKey("sprite") ? (string)c["sprite"] : "tile");
            JsonData rows = c["rows"];
            for (int r = 0; r < rows.Count; r++)
            {
                string row = (string)rows[r];
                for (int col = 0; col < row.Length; col++)
                    if (row[col] != '.' && row[col] != ' ')
                        map.cells[new Vector3Int((int)origin.x + col, (int)origin.y - r, 0)] = sprite;
            }
        }

        static void SetMember(object target, string key, JsonData v)
        {
            const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance;
            FieldInfo f = target.GetType().GetField(key, flags);
            PropertyInfo p = f == null ? target.GetType().GetProperty(key, flags) : null;
            if (f == null && (p == null || !p.CanWrite))
            {
                Debug.LogWarning("prefab: " + target.GetType().Name + " has no member " + key);
                return;
            }
            object value = Convert(v, f?.FieldType ?? p.PropertyType);
            if (f != null)
                f.SetValue(target, value);
            else
                p.SetValue(target, value);
        }

        static object Convert(JsonData v, Type t)
        {
            if (v == null)
                return null;
            if (v.IsBoolean)
                return (bool)v;
            if (v.IsInt || v.IsLong || v.IsDouble)
            {
                double d = v.IsDouble ? (double)v : v.IsLong ? (long)v : (int)v;
                return t.IsEnum ? Enum.ToObject(t, (long)d) : System.Convert.ChangeType(d, t);
            }
            if (v.IsString)
            {
                string s = (string)v;
                if (t.IsEnum)
                    return Enum.Parse(t, s);
                if (t == typeof(Color))
                    return Hex(s);
                if (t == typeof(Sprite))
                    return s.Contains("/") ? Resources.Load<Sprite>(s) : new Sprite(s);
                if (t == typeof(AudioClip))
                    return Resources.Load<AudioClip>(s);
                return s;
            }
            if (v.IsArray)
            {
                var n = new float[4];
                for (int i = 0; i < v.Count && i < 4; i++)
                    n[i] = (float)(double)Convert(v[i], typeof(double));
                if (t == typeof(Vector2))
                    return new Vector2(n[0], n[1]);
                if (t == typeof(Color))
                    return new Color(n[0], n[1], n[2], v.Count > 3 ? n[3] : 1);
                return new Vector3(n[0], n[1], n[2]);
            }
            return null;
        }

        static Color Hex(string s)
        {
            s = s.TrimStart('#');
            Func<int, float> at = i => System.Convert.ToInt32(s.Substring(i, 2), 16) / 255f;
            return new Color(at(0), at(2), at(4), s.Length >= 8 ? at(6) : 1);
        }

        // UnityEngine types first, then any loaded assembly; once, the assemblies those reference and those
        // beside the program are loaded too.
        static Type FindType(string name)
        {
            if (types.TryGetValue(name, out Type hit))
                return hit;
            Type found = Search(typeof(Object).Assembly, name) ?? SearchLoaded(name);
            if (found == null && !scanned)
            {
                scanned = true;
                var names = AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => a.GetReferencedAssemblies()).ToList();
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                foreach (string file in Directory.GetFiles(dir, "*.dll").Concat(Directory.GetFiles(dir, "*.exe")))
                    try { names.Add(AssemblyName.GetAssemblyName(file)); } catch (Exception) { }
                foreach (AssemblyName n in names)
                    try { Assembly.Load(n); } catch (Exception) { }
                found = SearchLoaded(name);
            }
            if (found != null)
                types[name] = found;
            return found;
        }

        static Type SearchLoaded(string name) =>
            AppDomain.CurrentDomain.GetAssemblies().Select(a => Search(a, name)).FirstOrDefault(x => x != null);

        static Type Search(Assembly a, string name)
        {
            Type[] all;
            try { all = a.GetTypes(); }
            catch (ReflectionTypeLoadException e) { all = e.Types; }
            return all.FirstOrDefault(t => t != null && t.Name == name && typeof(Component).IsAssignableFrom(t));
        }
    }
}
