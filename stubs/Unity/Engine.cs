// Stand-in for Unity's UnityEngine services and assets: Debug, Application, Time, Screen, Input, PlayerPrefs,
// Camera, AudioSource/AudioClip, Sprite, SpriteRenderer, Canvas, AnimationClip, TextAsset, GridLayout;
// plus UnityEngine.Tilemaps (Tilemap), UnityEngine.U2D (SpriteAtlas) and UnityEngine.SceneManagement.
using System;
using System.Collections.Generic;
using System.IO;
using LitJson;
using UnityStandIn;

namespace UnityEngine
{
    public enum LogType { Error = 0, Assert = 1, Warning = 2, Log = 3, Exception = 4 }

    public static class Debug
    {
        public static void Log(object message) => Write(LogType.Log, message, "");
        public static void LogWarning(object message) => Write(LogType.Warning, message, "");
        public static void LogError(object message) => Write(LogType.Error, message, Environment.StackTrace);

        public static void LogException(Exception exception) =>
            Write(LogType.Exception, exception.GetType().Name + ": " + exception.Message, exception.StackTrace ?? "");

        static void Write(LogType type, object message, string stackTrace)
        {
            string text = message?.ToString() ?? "Null";
            string prefix = type == LogType.Log ? "[Log] " : type == LogType.Warning ? "[Warning] " : "[Error] ";
            Console.Out.WriteLine(prefix + text);
            Application.Raise(text, stackTrace, type);
        }
    }

    public enum RuntimePlatform
    {
        OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11,
        LinuxPlayer = 13, LinuxEditor = 16
    }

    public enum ThreadPriority { Low = 0, BelowNormal = 1, Normal = 2, High = 4 }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static event LogCallback logMessageReceived;

        /// <summary>
        /// Always LinuxPlayer here. Unity reports the platform the game actually runs on.
        /// </summary>
        public static RuntimePlatform platform => RuntimePlatform.LinuxPlayer;
        public static ThreadPriority backgroundLoadingPriority { get; set; } = ThreadPriority.BelowNormal;

        internal static void Raise(string condition, string stackTrace, LogType type) =>
            logMessageReceived?.Invoke(condition, stackTrace, type);

        public static void Quit()
        {
            if (Player.quitRequested)
                return;
            Player.quitRequested = true;
            Engine.Broadcast("OnApplicationQuit");
        }
    }

    public static class Time
    {
        internal static double now;

        public static float time => (float)now;
        /// <summary>
        /// This uses the same frame-stepped clock as time. In Unity, realtimeSinceStartup keeps
        /// counting real time, unaffected by the time scale or by frame pacing.
        /// </summary>
        public static float realtimeSinceStartup => (float)now;
        public static float deltaTime { get; internal set; }
        /// <summary>
        /// Fixed at 0.02 here. Unity's default is also 0.02, but there it can be set.
        /// </summary>
        public static float fixedDeltaTime => 0.02f;
        public static int frameCount { get; internal set; }
    }

    public static class Screen
    {
        /// <summary>
        /// The screen is a fixed 1280 x 720 here. Unity reports the real window size.
        /// </summary>
        public static int width => 1280;
        public static int height => 720;
    }

    public enum KeyCode
    {
        None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32,
        UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276, Mouse0 = 323
    }

    public struct Touch
    {
        public Vector2 position { get; set; }
    }

    public static class Input
    {
        internal static readonly HashSet<KeyCode> held = new HashSet<KeyCode>(), down = new HashSet<KeyCode>(),
            up = new HashSet<KeyCode>();
        internal static Vector2? touch;

        public static bool GetKey(KeyCode key) => held.Contains(key);
        public static bool GetKeyDown(KeyCode key) => down.Contains(key);
        public static bool GetKeyUp(KeyCode key) => up.Contains(key);
        public static int touchCount => touch.HasValue ? 1 : 0;
        /// <summary>
        /// The one touch stands in for the mouse, and with no touch this gives zero. Unity reports
        /// the position of the mouse pointer itself.
        /// </summary>
        public static Vector3 mousePosition => touch ?? Vector2.zero;

        public static Touch GetTouch(int index)
        {
            if (index != 0 || !touch.HasValue)
                throw new ArgumentException("Index out of bounds.");
            return new Touch { position = touch.Value };
        }
    }

    // Kept as JSON in Player.prefsFile; written on every change so values survive a restart.
    public static class PlayerPrefs
    {
        static Dictionary<string, string> data;
        static readonly object sync = new object();

        static Dictionary<string, string> Data
        {
            get
            {
                if (data != null)
                    return data;
                data = new Dictionary<string, string>();
                if (File.Exists(Player.prefsFile))
                {
                    JsonData d = JsonMapper.ToObject(File.ReadAllText(Player.prefsFile));
                    foreach (string key in d.Keys)
                        data[key] = d[key].IsString ? (string)d[key] : d[key].ToJson();
                }
                return data;
            }
        }

        internal static void Forget() { lock (sync) data = null; }

        public static bool HasKey(string key) { lock (sync) return Data.ContainsKey(key); }

        public static string GetString(string key) => GetString(key, "");

        public static string GetString(string key, string defaultValue)
        {
            lock (sync)
                return Data.TryGetValue(key, out string v) ? v : defaultValue;
        }

        public static void SetString(string key, string value) { lock (sync) { Data[key] = value; Save(); } }
        public static void DeleteKey(string key) { lock (sync) { if (Data.Remove(key)) Save(); } }
        public static void DeleteAll() { lock (sync) { Data.Clear(); Save(); } }

        public static void Save()
        {
            lock (sync)
                File.WriteAllText(Player.prefsFile, JsonMapper.ToJson(Data));
        }
    }

    // Orthographic: pixelsPerUnit = Screen.height / (2 * orthographicSize), screen centre = camera position.
    public sealed class Camera : Behaviour
    {
        /// <summary>
        /// With the fixed 720-pixel screen height, 3.6 gives 720 / (2 * 3.6) = 100 pixels per unit.
        /// A new Unity camera starts at 5.
        /// </summary>
        public float orthographicSize = 3.6f;
        public bool orthographic = true;

        public static Camera main
        {
            get
            {
                foreach (GameObject g in Player.objects.ToArray())
                    if (!g.destroyed && g.tag == "MainCamera" && g.activeInHierarchy)
                    {
                        Camera c = g.GetComponent<Camera>();
                        if (c != null && c.enabled)
                            return c;
                    }
                return null;
            }
        }

        float PixelsPerUnit => Screen.height / (2 * orthographicSize);

        /// <summary>
        /// orthographic is never read and the camera's rotation is ignored, so this is always
        /// unrotated orthographic math. Unity projects in perspective when orthographic is false,
        /// and it applies the rotation.
        /// </summary>
        public Vector3 ScreenToWorldPoint(Vector3 p) => transform.position
            + new Vector3((p.x - Screen.width / 2f) / PixelsPerUnit, (p.y - Screen.height / 2f) / PixelsPerUnit, p.z);

        public Vector3 WorldToScreenPoint(Vector3 p)
        {
            Vector3 d = p - transform.position;
            return new Vector3(d.x * PixelsPerUnit + Screen.width / 2f, d.y * PixelsPerUnit + Screen.height / 2f, d.z);
        }
    }

    public sealed class AudioClip : Object
    {
        internal AudioClip() { }

        public float length { get; internal set; }
    }

    // Makes no sound: Play marks the source as playing for the clip's length (or until Stop when looping).
    public sealed class AudioSource : Behaviour
    {
        AudioClip clipValue;
        [NonSerialized] bool playing;
        [NonSerialized] double start;
        [NonSerialized] int startFrame;

        public bool playOnAwake = true, loop;
        public float volume = 1;

        public AudioClip clip
        {
            get { return clipValue; }
            set { clipValue = value; playing = false; }
        }

        public bool isPlaying => playing && clipValue != null && isActiveAndEnabled
            && (loop || Time.frameCount == startFrame || Time.now < start + clipValue.length);

        public void Play()
        {
            playing = true;
            start = Time.now;
            startFrame = Time.frameCount;
        }

        public void Stop() => playing = false;
    }

    public sealed class Sprite : Object
    {
        internal Sprite(string name) { objName = name; }
    }

    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
    }

    public sealed class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
    }

    public sealed class Canvas : Behaviour
    {
        public int sortingOrder { get; set; }
    }

    public sealed class AnimationClip : Object
    {
        public float length { get; internal set; }
    }

    public sealed class TextAsset : Object
    {
        public TextAsset() : this("") { }
        public TextAsset(string text) { this.text = text; }

        public string text { get; }

        public override string ToString() => text;
    }

    // Cells are 1 x 1 with cell (x, y) at local (x, y); scale and rotation are ignored.
    public abstract class GridLayout : Behaviour
    {
        public Vector3Int WorldToCell(Vector3 world)
        {
            Vector3 local = world - transform.position;
            return new Vector3Int((int)Math.Floor(local.x), (int)Math.Floor(local.y), 0);
        }

        public Vector3 GetCellCenterLocal(Vector3Int cell) => new Vector3(cell.x + 0.5f, cell.y + 0.5f, 0);

        public Vector3 GetCellCenterWorld(Vector3Int cell) => transform.position + GetCellCenterLocal(cell);
    }
}

namespace UnityEngine.Tilemaps
{
    public sealed class Tilemap : GridLayout
    {
        internal Dictionary<Vector3Int, Sprite> cells = new Dictionary<Vector3Int, Sprite>();

        public Sprite GetSprite(Vector3Int position) => cells.TryGetValue(position, out Sprite s) ? s : null;

        public bool HasTile(Vector3Int position) => cells.ContainsKey(position);
    }
}

namespace UnityEngine.U2D
{
    public sealed class SpriteAtlas : Object
    {
        internal readonly List<Sprite> sprites = new List<Sprite>();

        internal SpriteAtlas() { }

        public int spriteCount => sprites.Count;

        /// <summary>
        /// This hands out the stored sprite itself, the same instance on every call, and GetSprites
        /// does the same. Unity returns new clones each time.
        /// </summary>
        public Sprite GetSprite(string name) => sprites.Find(s => s.name == name);

        public int GetSprites(Sprite[] array)
        {
            int n = Math.Min(array.Length, sprites.Count);
            sprites.CopyTo(0, array, 0, n);
            return n;
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single = 0, Additive = 1 }

    public struct Scene
    {
        public string name { get; internal set; }
        public int buildIndex { get; internal set; }
        public bool isLoaded => true;

        // Roots of the loaded scene, without the DontDestroyOnLoad ones.
        public GameObject[] GetRootGameObjects() =>
            Player.objects.FindAll(g => !g.destroyed && g.transform.parent == null && !g.keep).ToArray();
    }

    // LoadScene/LoadSceneAsync take effect in the scene phase of the next frame: every root not kept with
    // DontDestroyOnLoad is destroyed, the scene becomes active and sceneLoaded is raised.
    public static class SceneManager
    {
        static Scene active = new Scene { name = Player.scenes[0], buildIndex = 0 };
        static readonly List<(Scene scene, AsyncOperation op, int frame)> pending = new List<(Scene, AsyncOperation, int)>();

        public static event Events.UnityAction<Scene, LoadSceneMode> sceneLoaded;

        public static Scene GetActiveScene() => active;

        public static void LoadScene(string sceneName) => LoadSceneAsync(sceneName);
        public static void LoadScene(int sceneBuildIndex) => LoadSceneAsync(sceneBuildIndex);

        /// <summary>
        /// An unknown name still loads here, as a scene with buildIndex -1. Unity logs an error and
        /// loads nothing.
        /// </summary>
        public static AsyncOperation LoadSceneAsync(string sceneName) =>
            Request(new Scene { name = sceneName, buildIndex = Player.scenes.IndexOf(sceneName) });

        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex) =>
            Request(new Scene { name = Player.scenes[sceneBuildIndex], buildIndex = sceneBuildIndex });

        static AsyncOperation Request(Scene s)
        {
            var op = new AsyncOperation();
            pending.Add((s, op, Time.frameCount));
            return op;
        }

        internal static void Process()
        {
            foreach (var p in pending.ToArray())
            {
                if (p.frame >= Time.frameCount)
                    continue;
                pending.Remove(p);
                foreach (GameObject g in p.scene.GetRootGameObjects())
                    Object.Destroy(g);
                active = p.scene;
                p.op.isDone = true;
                try
                {
                    sceneLoaded?.Invoke(p.scene, LoadSceneMode.Single);
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                }
            }
        }

        internal static void Reset()
        {
            pending.Clear();
            sceneLoaded = null;
            active = new Scene { name = Player.scenes[0], buildIndex = 0 };
        }
    }
}
