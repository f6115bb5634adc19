// Stand-in for UnityEngine's small services: Debug (records what was logged), PlayerPrefs (in memory),
// Screen, Input (driven by the player), Camera (screen = world), Canvas, 2D physics hit tests, assets,
// Resources, Application, JsonUtility and the Inspector attributes.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public enum LogType { Error, Assert, Warning, Log, Exception }

    public static class Debug
    {
        /// <summary>Everything logged, for a test or the player to read.</summary>
        public static readonly List<(LogType type, string message)> Logs = new List<(LogType, string)>();
        /// <summary>Whether log lines are also written to the console.</summary>
        public static bool Echo;
        static void Add(LogType t, object m)
        {
            Logs.Add((t, m?.ToString()));
            if (Echo || t == LogType.Exception) Console.Error.WriteLine("[" + t + "] " + m);
        }
        public static void Log(object message) => Add(LogType.Log, message);
        public static void Log(object message, Object context) => Add(LogType.Log, message);
        public static void LogFormat(string format, params object[] args) => Add(LogType.Log, string.Format(format, args));
        public static void LogWarning(object message) => Add(LogType.Warning, message);
        public static void LogWarning(object message, Object context) => Add(LogType.Warning, message);
        public static void LogError(object message) => Add(LogType.Error, message);
        public static void LogError(object message, Object context) => Add(LogType.Error, message);
        public static void LogErrorFormat(string format, params object[] args) => Add(LogType.Error, string.Format(format, args));
        public static void LogException(Exception e) => Add(LogType.Exception, e);
        public static void DrawLine(Vector3 a, Vector3 b, Color c) { }
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> _values = new Dictionary<string, object>();
        public static void SetString(string key, string value) => _values[key] = value;
        public static void SetInt(string key, int value) => _values[key] = value;
        public static void SetFloat(string key, float value) => _values[key] = value;
        public static string GetString(string key, string defaultValue = "") => _values.TryGetValue(key, out var v) && v is string s ? s : defaultValue;
        public static int GetInt(string key, int defaultValue = 0) => _values.TryGetValue(key, out var v) && v is int i ? i : defaultValue;
        public static float GetFloat(string key, float defaultValue = 0) => _values.TryGetValue(key, out var v) && v is float f ? f : defaultValue;
        public static bool HasKey(string key) => _values.ContainsKey(key);
        public static void DeleteKey(string key) => _values.Remove(key);
        public static void DeleteAll() => _values.Clear();
        public static void Save() { }
    }

    public static class Screen
    {
        public static int width = 1920;
        public static int height = 1080;
        public static float dpi = 160;
        public static bool fullScreen;
        public static int sleepTimeout;
        public static ScreenOrientation orientation;
    }
    public enum ScreenOrientation { Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight, AutoRotation, Landscape = LandscapeLeft }
    public static class SleepTimeout { public const int NeverSleep = -1; }

    public enum KeyCode { None, Backspace = 8, Return = 13, Escape = 27, Space = 32, Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9, A = 97, Mouse0 = 323 }

    /// <summary>The pointer and keys, as the player's commands set them.</summary>
    public static class Input
    {
        public static Vector3 mousePosition;
        internal static readonly HashSet<int> buttons = new HashSet<int>();
        public static readonly HashSet<KeyCode> KeysDown = new HashSet<KeyCode>();
        public static bool GetMouseButton(int b) => buttons.Contains(b);
        public static bool GetMouseButtonDown(int b) => buttons.Contains(b);
        public static bool GetMouseButtonUp(int b) => false;
        public static bool GetKeyDown(KeyCode k) => KeysDown.Contains(k);
        public static bool GetKey(KeyCode k) => KeysDown.Contains(k);
        public static bool GetKeyUp(KeyCode k) => false;
        public static int touchCount => 0;
        public static bool mousePresent => true;
        public static bool multiTouchEnabled;
        public static float GetAxis(string name) => 0;
        /// <summary>Presses or releases a mouse button.</summary>
        public static void SetMouseButton(int b, bool down) { if (down) buttons.Add(b); else buttons.Remove(b); }
    }

    public class Camera : Behaviour
    {
        public static Camera main => Object.FindObjectOfType<Camera>();
        public float orthographicSize = 5;
        public bool orthographic = true;
        public float fieldOfView = 60;
        public float depth;
        public Color backgroundColor;
        public Vector3 ScreenToWorldPoint(Vector3 p) => p;
        public Vector3 WorldToScreenPoint(Vector3 p) => p;
        public Vector3 ScreenToViewportPoint(Vector3 p) => new Vector3(p.x / Screen.width, p.y / Screen.height, p.z);
        public Vector3 ViewportToWorldPoint(Vector3 p) => new Vector3(p.x * Screen.width, p.y * Screen.height, p.z);
        public Vector3 WorldToViewportPoint(Vector3 p) => ScreenToViewportPoint(p);
    }

    public enum RenderMode { ScreenSpaceOverlay, ScreenSpaceCamera, WorldSpace }

    public class Canvas : Behaviour
    {
        public RenderMode renderMode;
        public Camera worldCamera;
        public int sortingOrder;
        public bool overrideSorting;
        public float planeDistance = 100;
        public float scaleFactor = 1;
        public static void ForceUpdateCanvases() { }
    }

    public class CanvasGroup : Behaviour
    {
        public float alpha = 1;
        public bool interactable = true;
        public bool blocksRaycasts = true;
    }

    public class Collider2D : Behaviour
    {
        public bool isTrigger;
        public Vector2 offset;
    }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size = new Vector2(100, 100);
    }

    public class CircleCollider2D : Collider2D { public float radius = 50; }

    public class Rigidbody2D : Component
    {
        public float gravityScale = 1;
        public bool isKinematic;
        public Vector2 velocity;
    }

    public struct RaycastHit2D
    {
        public Collider2D collider { get; internal set; }
        public Transform transform => collider?.transform;
        public Vector2 point { get; internal set; }
        public static implicit operator bool(RaycastHit2D h) => h.collider != null;
    }

    public static class Physics2D
    {
        /// <summary>The topmost active enabled 2D collider under the point (a zero-length ray).</summary>
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction)
        {
            var hit = HitTest.Topmost(origin, g => g.GetComponents<Collider2D>().FirstOrDefault(c => c.enabled) != null);
            return hit == null ? default : new RaycastHit2D { collider = hit.GetComponents<Collider2D>().First(c => c.enabled), point = origin };
        }
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance) => Raycast(origin, direction);
        public static Collider2D OverlapPoint(Vector2 point) => Raycast(point, Vector2.zero).collider;
    }

    /// <summary>Finds objects under a world point by their position and size (later in draw order is on top).</summary>
    public static class HitTest
    {
        public static GameObject Topmost(Vector2 point, Func<GameObject, bool> accepts) => All(point, accepts).FirstOrDefault();

        public static IEnumerable<GameObject> All(Vector2 point, Func<GameObject, bool> accepts) =>
            Engine.AllObjects().Where(g => g.activeInHierarchy && ((RectTransform)g.transform).ContainsWorld(point) && accepts(g)).Reverse();

        /// <summary>Touching 2D collider pairs, for OnTriggerEnter2D/OnTriggerExit2D.</summary>
        internal static readonly HashSet<(Collider2D, Collider2D)> Touching = new HashSet<(Collider2D, Collider2D)>();

        /// <summary>Sends OnTriggerEnter2D/OnTriggerExit2D to objects whose colliders began or stopped overlapping.</summary>
        public static void UpdateTriggers()
        {
            var colliders = Engine.AllObjects().Where(g => g.activeInHierarchy).SelectMany(g => g.GetComponents<Collider2D>()).Where(c => c.enabled).ToList();
            var now = new HashSet<(Collider2D, Collider2D)>();
            foreach (var a in colliders)
                foreach (var b in colliders)
                    if (a != b && Overlap((RectTransform)a.transform, (RectTransform)b.transform)) now.Add((a, b));
            foreach (var p in now.Where(p => !Touching.Contains(p)).ToList()) p.Item1.SendMessage("OnTriggerEnter2D", p.Item2);
            foreach (var p in Touching.Where(p => !now.Contains(p)).ToList()) if (p.Item1 && p.Item2) p.Item1.SendMessage("OnTriggerExit2D", p.Item2);
            Touching.Clear();
            Touching.UnionWith(now);
        }

        static bool Overlap(RectTransform a, RectTransform b)
        {
            Vector3[] ca = new Vector3[4], cb = new Vector3[4];
            a.GetWorldCorners(ca); b.GetWorldCorners(cb);
            return Math.Min(ca[2].x, cb[2].x) > Math.Max(ca[0].x, cb[0].x) && Math.Min(ca[2].y, cb[2].y) > Math.Max(ca[0].y, cb[0].y);
        }
    }

    public class Texture : Object
    {
        public virtual int width { get; set; } = 100;
        public virtual int height { get; set; } = 100;
    }

    public enum TextureFormat { RGBA32 = 4, RGB24 = 3, ARGB32 = 5 }

    public class Texture2D : Texture
    {
        public byte[] bytes = new byte[0];
        public Texture2D() { }
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
        public Texture2D(int width, int height, TextureFormat format, bool mipChain) : this(width, height) { }
        public bool LoadImage(byte[] data) { bytes = data ?? new byte[0]; return true; }
        public byte[] EncodeToPNG() => bytes;
        public void Apply() { }
    }

    public class RenderTexture : Texture { }

    public class Sprite : Object
    {
        public Texture2D texture { get; internal set; }
        public Rect rect => new Rect(0, 0, texture?.width ?? 100, texture?.height ?? 100);
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) => new Sprite { texture = texture, name = texture?.name ?? "" };
    }

    public class AudioClip : Object { public float length; }
    public class AudioSource : Behaviour { }
    public class Material : Object { }
    public class Font : Object { }
    public class TextAsset : Object
    {
        public string text = "";
        public byte[] bytes => System.Text.Encoding.UTF8.GetBytes(text);
    }

    /// <summary>Assets by path: a prefab path loads a placeholder object, a sprite path a blank sprite of that name.</summary>
    public static class Resources
    {
        public static Object Load(string path) => Load(path, typeof(GameObject));
        public static T Load<T>(string path) where T : Object => (T)Load(path, typeof(T));
        public static Object Load(string path, Type type)
        {
            if (type == typeof(GameObject)) return Placeholders.LoadPrefab(path);
            if (type == typeof(Object) || type.IsAbstract) return null;
            var o = (Object)Activator.CreateInstance(type);
            o.name = System.IO.Path.GetFileNameWithoutExtension(path);
            return o;
        }
        public static T[] LoadAll<T>(string path) where T : Object => new T[0];
        public static AsyncOperation UnloadUnusedAssets() => new AsyncOperation();
    }

    public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13, LinuxEditor = 16 }
    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

    public static class Application
    {
        public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
        public static bool isEditor => false;
        public static bool isMobilePlatform => platform == RuntimePlatform.Android || platform == RuntimePlatform.IPhonePlayer;
        public static string persistentDataPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "game-data");
        public static string streamingAssetsPath = System.IO.Path.Combine(AppContext.BaseDirectory, "StreamingAssets");
        public static string dataPath = ".";
        public static string version = "1.0.0";
        public static string identifier = "game";
        public static int targetFrameRate = 50;
        public static bool runInBackground;
        public static NetworkReachability internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        /// <summary>Set once Quit is called.</summary>
        public static bool QuitRequested;
        /// <summary>Every URL that OpenURL was asked to open.</summary>
        public static readonly List<string> OpenedUrls = new List<string>();
        public static void Quit() => QuitRequested = true;
        public static void OpenURL(string url) => OpenedUrls.Add(url);
    }

    public static class JsonUtility
    {
        static readonly Newtonsoft.Json.JsonSerializerSettings Settings = new Newtonsoft.Json.JsonSerializerSettings
        {
            ContractResolver = new FieldsOnly(),
            MissingMemberHandling = Newtonsoft.Json.MissingMemberHandling.Ignore,
            Error = (s, e) => e.ErrorContext.Handled = true,
        };
        sealed class FieldsOnly : Newtonsoft.Json.Serialization.DefaultContractResolver
        {
            protected override List<System.Reflection.MemberInfo> GetSerializableMembers(Type t) =>
                Placeholders.SerializedFields(t).Cast<System.Reflection.MemberInfo>().ToList();
            protected override Newtonsoft.Json.Serialization.JsonProperty CreateProperty(System.Reflection.MemberInfo m, Newtonsoft.Json.MemberSerialization s)
            {
                var p = base.CreateProperty(m, s);
                p.Readable = p.Writable = true;
                return p;
            }
        }
        public static T FromJson<T>(string json) => Newtonsoft.Json.JsonConvert.DeserializeObject<T>(json, Settings);
        public static object FromJson(string json, Type type) => Newtonsoft.Json.JsonConvert.DeserializeObject(json, type, Settings);
        public static string ToJson(object obj, bool pretty = false) => Newtonsoft.Json.JsonConvert.SerializeObject(obj, pretty ? Newtonsoft.Json.Formatting.Indented : Newtonsoft.Json.Formatting.None, Settings);
        public static void FromJsonOverwrite(string json, object target) => Newtonsoft.Json.JsonConvert.PopulateObject(json, target, Settings);
    }

    [AttributeUsage(AttributeTargets.Field)] public sealed class SerializeField : Attribute { }
    [AttributeUsage(AttributeTargets.Field)] public sealed class HideInInspector : Attribute { }
    public sealed class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }
    public sealed class TooltipAttribute : Attribute { public TooltipAttribute(string tooltip) { } }
    public sealed class SpaceAttribute : Attribute { public SpaceAttribute() { } public SpaceAttribute(float height) { } }
    public sealed class RangeAttribute : Attribute { public RangeAttribute(float min, float max) { } }
    public sealed class TextAreaAttribute : Attribute { public TextAreaAttribute() { } public TextAreaAttribute(int min, int max) { } }
    public sealed class MultilineAttribute : Attribute { public MultilineAttribute() { } }
    public sealed class RequireComponent : Attribute { public RequireComponent(Type t) { } }
    public sealed class DisallowMultipleComponent : Attribute { }
    public sealed class ExecuteInEditMode : Attribute { }
    public sealed class AddComponentMenu : Attribute { public AddComponentMenu(string menu) { } public AddComponentMenu(string menu, int order) { } }
    public sealed class ContextMenu : Attribute { public ContextMenu(string name) { } }
    public sealed class RuntimeInitializeOnLoadMethodAttribute : Attribute { }
}
