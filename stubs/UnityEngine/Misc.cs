// Stand-in for UnityEngine's small services: Debug (records what was logged), PlayerPrefs (in memory),
// Screen, Input (driven by the player), Camera (screen = world), Canvas, 2D physics hit tests, assets,
// Resources, Application, JsonUtility and the Inspector attributes.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public enum LogType { Error, Log, Exception }

    public static class Debug
    {
        /// <summary>Everything logged, for a test or the player to read.</summary>
        public static readonly List<(LogType type, string message)> Logs = new List<(LogType, string)>();
        static void Add(LogType t, object m)
        {
            Logs.Add((t, m?.ToString()));
            if (t == LogType.Exception) Console.Error.WriteLine("[" + t + "] " + m);
        }
        public static void Log(object message) => Add(LogType.Log, message);
        public static void LogError(object message) => Add(LogType.Error, message);
        public static void LogException(Exception e) => Add(LogType.Exception, e);
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Values live only in this dictionary for the life of the process, unlike Unity, which
        /// keeps PlayerPrefs on disk between runs.
        /// </summary>
        static readonly Dictionary<string, object> _values = new Dictionary<string, object>();
        public static void SetString(string key, string value) => _values[key] = value;
        public static void SetInt(string key, int value) => _values[key] = value;
        public static string GetString(string key, string defaultValue = "") =>
            _values.TryGetValue(key, out var v) && v is string s ? s : defaultValue;
        public static int GetInt(string key, int defaultValue = 0) => _values.TryGetValue(key, out var v) && v is int i ? i : defaultValue;
        public static bool HasKey(string key) => _values.ContainsKey(key);
        public static void DeleteKey(string key) => _values.Remove(key);
        public static void DeleteAll() => _values.Clear();
    }

    public static class Screen
    {
        public static int width = 1920;
        public static int height = 1080;
    }

    public enum KeyCode { Escape = 27, Space = 32 }

    /// <summary>The pointer and keys, as the player's commands set them.</summary>
    public static class Input
    {
        public static Vector3 mousePosition;
        static readonly HashSet<int> _buttons = new HashSet<int>();
        static readonly HashSet<KeyCode> _keys = new HashSet<KeyCode>();
        public static bool GetMouseButton(int b) => _buttons.Contains(b);
        public static bool GetKeyDown(KeyCode k) => _keys.Contains(k);
        public static bool mousePresent => true;
        /// <summary>Presses or releases a mouse button.</summary>
        public static void SetMouseButton(int b, bool down) { if (down) _buttons.Add(b); else _buttons.Remove(b); }
        /// <summary>Presses or releases a key.</summary>
        public static void SetKey(KeyCode k, bool down) { if (down) _keys.Add(k); else _keys.Remove(k); }
    }

    public class Camera : Behaviour
    {
        /// <summary>
        /// Returns the point unchanged, unlike Unity, which maps a screen point through the
        /// camera's projection.
        /// </summary>
        public Vector3 ScreenToWorldPoint(Vector3 p) => p;
    }

    public enum RenderMode { ScreenSpaceOverlay, ScreenSpaceCamera }

    public class Canvas : Behaviour
    {
        public RenderMode renderMode;
        public Camera worldCamera;
    }

    public class CanvasGroup : Behaviour { }

    public class Collider2D : Behaviour { }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size = new Vector2(100, 100);
    }

    public struct RaycastHit2D
    {
        public Collider2D collider { get; internal set; }
        public Transform transform => collider?.transform;
    }

    public static class Physics2D
    {
        /// <summary>The topmost active enabled 2D collider under the point (a zero-length ray).</summary>
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction)
        {
            // The direction is ignored and only objects under the origin count, unlike Unity,
            // which casts the ray along the direction.
            var hit = HitTest.Topmost(origin, g => g.GetComponents<Collider2D>().FirstOrDefault(c => c.enabled) != null);
            return hit == null ? default : new RaycastHit2D { collider = hit.GetComponents<Collider2D>().First(c => c.enabled) };
        }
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
            var colliders = Engine.AllObjects().Where(g => g.activeInHierarchy)
                .SelectMany(g => g.GetComponents<Collider2D>()).Where(c => c.enabled).ToList();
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
        /// <summary>
        /// Always 100 by 100 here; Unity gives the texture's real size.
        /// </summary>
        public int width => 100;
        public int height => 100;
    }

    public class Texture2D : Texture
    {
        public byte[] bytes = new byte[0];
        /// <summary>
        /// Keeps the bytes without decoding them and always returns true, unlike Unity, which
        /// decodes the image and returns false on data it cannot read.
        /// </summary>
        public bool LoadImage(byte[] data) { bytes = data ?? new byte[0]; return true; }
    }

    public class Sprite : Object
    {
        public Texture2D texture { get; internal set; }
        public Rect rect => new Rect(0, 0, texture?.width ?? 100, texture?.height ?? 100);
        /// <summary>
        /// The rect and pivot are ignored, so the sprite's rect is the whole texture, unlike Unity,
        /// which uses the given rect.
        /// </summary>
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) => new Sprite { texture = texture, name = texture?.name ?? "" };
    }

    public class AudioClip : Object { }
    public class AudioSource : Behaviour { }

    /// <summary>Assets by path: a prefab path loads a placeholder object, a sprite path a blank sprite of that name.</summary>
    public static class Resources
    {
        public static T Load<T>(string path) where T : Object => (T)Load(path, typeof(T));
        public static Object Load(string path, Type type)
        {
            if (type == typeof(GameObject)) return Placeholders.LoadPrefab(path);
            if (type == typeof(Object) || type.IsAbstract) return null;
            // Any other concrete type gets a fresh instance whatever the path, unlike Unity, which
            // returns null when no asset is at the path.
            var o = (Object)Activator.CreateInstance(type);
            o.name = System.IO.Path.GetFileNameWithoutExtension(path);
            return o;
        }
    }

    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

    public static class Application
    {
        public static string dataPath = ".";
        public static string version = "1.0.0";
        public static NetworkReachability internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        /// <summary>Set once Quit is called.</summary>
        public static bool QuitRequested;
        /// <summary>
        /// Only sets the flag, unlike a Unity player, which exits.
        /// </summary>
        public static void Quit() => QuitRequested = true;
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
            protected override Newtonsoft.Json.Serialization.JsonProperty CreateProperty(
                System.Reflection.MemberInfo m, Newtonsoft.Json.MemberSerialization s)
            {
                var p = base.CreateProperty(m, s);
                p.Readable = p.Writable = true;
                return p;
            }
        }
        public static T FromJson<T>(string json) => Newtonsoft.Json.JsonConvert.DeserializeObject<T>(json, Settings);
        public static string ToJson(object obj) => Newtonsoft.Json.JsonConvert.SerializeObject(obj, Settings);
    }

    [AttributeUsage(AttributeTargets.Field)] public sealed class SerializeField : Attribute { }
    [AttributeUsage(AttributeTargets.Field)] public sealed class HideInInspector : Attribute { }
    public sealed class RequireComponent : Attribute { public RequireComponent(Type t) { } }
    public sealed class AddComponentMenu : Attribute { public AddComponentMenu(string menu, int order) { } }
}
