// Stand-in for prefab content, which is not in the repository: a prefab loads as a blank object whose
// missing children appear when a path is looked up, whose missing components appear when asked for,
// and whose Inspector-wired engine-object fields get blank objects (where PrefabFields.txt places
// them, if it names the field), or the values of the prefab's data file where there is one. Also
// Object.Instantiate's cloning.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json.Linq;

namespace UnityEngine
{
    public static class Placeholders
    {
        static int _count;
        static int _depth;
        static int _rooms;
        /// <summary>Elements given to an Inspector-wired array or list that the prefab would fill.</summary>
        public const int DefaultArrayLength = 3;
        /// <summary>Per "Class.field": how many elements the prefab gives that array or list (a list the code
        /// creates empty gets them only when it is named here).</summary>
        public static readonly Dictionary<string, int> ArrayLengths = new Dictionary<string, int>();
        /// <summary>
        /// Per "Class.field": where the prefab holds the objects wired to that field, as paths below the
        /// component's object (one per element of an array or list, which gives its length too).
        /// </summary>
        public static readonly Dictionary<string, string[]> FieldPaths = ReadFieldPaths();
        /// <summary>Per "Class.field": the components the prefab puts on that wired object.</summary>
        public static readonly Dictionary<string, Type[]> Components = new Dictionary<string, Type[]>();
        /// <summary>Per object path from the prefab's root (its end suffices): how many children the prefab gives
        /// it, where the code counts or indexes them before it asks for one by name. They are there as soon as the
        /// object is.</summary>
        public static readonly Dictionary<string, int> ChildCounts = new Dictionary<string, int>();
        /// <summary>Per object path (its end suffices): its size in the prefab, where it is not the default.</summary>
        public static readonly Dictionary<string, Vector2> Sizes = new Dictionary<string, Vector2>();
        /// <summary>Per object path (its end suffices): the text its Text holds in the prefab.</summary>
        public static readonly Dictionary<string, string> Texts = new Dictionary<string, string>();

        /// <summary>The value for the object whose path below the prefab root ends with the key.</summary>
        static bool Lookup<T>(Dictionary<string, T> values, Transform t, out T value)
        {
            var path = t.name;
            for (var p = t.parent; p != null && p.gameObject.placeholder; p = p.parent) path = p.name + "/" + path;
            var key = values.Keys.FirstOrDefault(k => path == k || path.EndsWith("/" + k));
            value = key == null ? default : values[key];
            return key != null;
        }

        /// <summary>
        /// Reads PrefabFields.txt beside the program, shipped with the main code: one line per field,
        /// "Class.field" and then the paths of its objects.
        /// </summary>
        static Dictionary<string, string[]> ReadFieldPaths()
        {
            var paths = new Dictionary<string, string[]>();
            var file = System.IO.Path.Combine(AppContext.BaseDirectory, "PrefabFields.txt");
            if (!System.IO.File.Exists(file)) return paths;
            foreach (var line in System.IO.File.ReadAllLines(file))
            {
                var words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length > 0 && !words[0].StartsWith("#")) paths[words[0]] = words.Skip(1).ToArray();
            }
            return paths;
        }

        /// <summary>Where the prefabs' data files are: "&lt;prefab path&gt;.json" maps the path of an object below the
        /// prefab's root ("." for the root), in the prefab's child order, to the components it holds and their
        /// Inspector values (null for a component the object does not have; null for the object itself where
        /// the prefab does not have it, so that looking it up finds nothing).</summary>
        public static string DataFolder = Path.Combine(AppContext.BaseDirectory, "PrefabData");
        static readonly Dictionary<GameObject, JObject> _data = new Dictionary<GameObject, JObject>();
        static readonly HashSet<string> _lacking = new HashSet<string>();

        /// <summary>Loads a prefab path as a blank placeholder object, with what the prefab's data files
        /// (Resources/&lt;path&gt;.txt and PrefabData/&lt;path&gt;.json beside the program) say it holds.</summary>
        public static GameObject LoadPrefab(string path)
        {
            var name = System.IO.Path.GetFileNameWithoutExtension(path);
            var go = new GameObject(name, true);
            Place(go.transform);
            var data = System.IO.Path.Combine(AppContext.BaseDirectory, "Resources", path + ".txt");
            if (System.IO.File.Exists(data)) ApplyData(go, System.IO.File.ReadAllLines(data));
            var file = Path.Combine(DataFolder, path + ".json");
            if (!File.Exists(file)) return go;
            var objects = new List<GameObject>();
            foreach (var p in JObject.Parse(File.ReadAllText(file)).Properties())
            {
                if (p.Value.Type == JTokenType.Null) { _lacking.Add(name + "/" + p.Name); continue; }
                var o = Find(go.transform, p.Name).gameObject;
                _data[o] = (JObject)p.Value;
                objects.Add(o);
            }
            // The components are added once every object's values are known, as they refer to each other.
            foreach (var o in objects)
                foreach (var k in _data[o].Properties())
                    if (k.Value.Type != JTokenType.Null) o.GetComponent(ComponentType(k.Name));
            return go;
        }

        static Type ComponentType(string name) =>
            AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => a == typeof(Object).Assembly || a.GetReferencedAssemblies().Any(r => r.Name == typeof(Object).Assembly.GetName().Name))
                .SelectMany(a => a.GetTypes()).First(t => t.Name == name && typeof(Component).IsAssignableFrom(t));

        /// <summary>Whether the prefab's data file says that the object has no component of this type.</summary>
        internal static bool Lacks(GameObject go, Type t) => _data.TryGetValue(go, out var d) && d.TryGetValue(t.Name, out var v) && v.Type == JTokenType.Null;

        /// <summary>Whether the prefab's data file says that the object has no child of that name.</summary>
        internal static bool Lacks(Transform parent, string child) => _lacking.Contains(PrefabPath(parent) + "/" + child);

        static Transform Find(Transform root, string path) => path == "." ? root : root.Find(path);

        /// <summary>Sets the fields that the prefab's data file gives a component: an object of the prefab by its
        /// path, an asset by its name, any other value as written.</summary>
        static void ApplyData(Component c)
        {
            if (!_data.TryGetValue(c.gameObject, out var d) || !(d[c.GetType().Name] is JObject values)) return;
            var root = c.transform;
            while (root.parent != null && root.parent.gameObject.placeholder) root = root.parent;
            foreach (var p in values.Properties())
            {
                var f = SerializedFields(c.GetType()).First(k => k.Name == p.Name);
                f.SetValue(c, Value(p.Value, f.FieldType, root));
            }
        }

        static object Value(JToken v, Type t, Transform root)
        {
            if (t.IsArray)
            {
                var items = (JArray)v;
                var arr = Array.CreateInstance(t.GetElementType(), items.Count);
                for (int i = 0; i < items.Count; i++) arr.SetValue(Value(items[i], t.GetElementType(), root), i);
                return arr;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>) && IsEngineObject(t.GetGenericArguments()[0]))
            {
                var list = (IList)Activator.CreateInstance(t);
                foreach (var item in (JArray)v) list.Add(Value(item, t.GetGenericArguments()[0], root));
                return list;
            }
            if (!IsEngineObject(t)) return v.ToObject(t);
            if (t == typeof(GameObject)) return Find(root, (string)v).gameObject;
            if (typeof(Component).IsAssignableFrom(t)) return Find(root, (string)v).GetComponent(t);
            return Resources.Load((string)v, t);
        }

        /// <summary>Data lines: "length Class.field n" (an ArrayLengths entry), "children path n" (a ChildCounts
        /// entry, path below the prefab's root), "text path words" (the Text at that path below the prefab's
        /// root); other lines are comments.</summary>
        static void ApplyData(GameObject go, string[] lines)
        {
            foreach (var line in lines)
            {
                var w = line.Split(' ', 3);
                if (w.Length < 3) continue;
                if (w[0] == "length") ArrayLengths[w[1]] = int.Parse(w[2]);
                else if (w[0] == "children") ChildCounts[go.name + "/" + w[1]] = int.Parse(w[2]);
                else if (w[0] == "text") go.transform.Find(w[1]).gameObject.GetComponent<UI.Text>().text = w[2];
            }
        }
        /// <summary>A new scene numbers its placeholders from the start again.</summary>
        internal static void Reset() => _count = _rooms = 0;

        /// <summary>Whether the object stands in for prefab content.</summary>
        public static bool IsPlaceholder(GameObject go) => go.placeholder;

        internal static Transform Create(string name, Transform parent)
        {
            var go = new GameObject(name, true);
            go.transform.SetParent(parent, false);
            Place(go.transform);
            if (Lookup(ChildCounts, go.transform, out var n)) EnsureChildren(go.transform, n);
            if (Lookup(Sizes, go.transform, out var size))
            {
                // A bigger object gets room of its own, below the others.
                ((RectTransform)go.transform).sizeDelta = size;
                go.transform.position = new Vector3(++_rooms * 1000f, -1000f, 0);
            }
            return go.transform;
        }

        /// <summary>Gives the object a world position no other placeholder has.</summary>
        internal static void Place(Transform t)
        {
            int k = ++_count;
            t.position = new Vector3((k % 64) * 150f, (k / 64) * 150f + 150f, 0);
        }

        static string PrefabPath(Transform t) =>
            t.parent != null && t.parent.gameObject.placeholder ? PrefabPath(t.parent) + "/" + t.name : t.name;

        internal static void EnsureChildren(Transform t, int count)
        {
            while (t.children.Count(c => !c.destroyed) < count) Create(t.children.Count.ToString(), t);
        }

        static bool Serialized(FieldInfo f) =>
            !f.IsStatic && !f.IsInitOnly && !f.IsNotSerialized && (f.IsPublic || f.IsDefined(typeof(SerializeField), true));

        internal static IEnumerable<FieldInfo> SerializedFields(Type type)
        {
            for (var t = type; t != null && t != typeof(Component) && t != typeof(Object); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (Serialized(f)) yield return f;
        }

        static bool IsEngineObject(Type t) => typeof(Object).IsAssignableFrom(t);

        /// <summary>Fills the Inspector-wired engine-object fields of a component added to a placeholder.</summary>
        internal static void FillFields(Component c)
        {
            ApplyData(c);
            if (c is UI.Text text && Lookup(Texts, c.transform, out var s)) text.text = s;
            if (c.GetType().Assembly == typeof(Object).Assembly || _depth > 2) return;
            _depth++;
            try
            {
                foreach (var f in SerializedFields(c.GetType()))
                {
                    var ft = f.FieldType;
                    object value = f.GetValue(c);
                    if (IsEngineObject(ft))
                    {
                        if ((Object)value == null) f.SetValue(c, AddComponents(Make(ft, FieldPath(f, -1), c.transform), f));
                    }
                    else if (ft.IsArray && IsEngineObject(ft.GetElementType()))
                    {
                        if (value == null || ((Array)value).Length == 0)
                        {
                            var arr = Array.CreateInstance(ft.GetElementType(), Length(c, f));
                            for (int i = 0; i < arr.Length; i++) arr.SetValue(Make(ft.GetElementType(), FieldPath(f, i), c.transform), i);
                            f.SetValue(c, arr);
                        }
                    }
                    else if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>) && IsEngineObject(ft.GetGenericArguments()[0])
                             && (value == null || ((IList)value).Count == 0 && (ArrayLengths.ContainsKey(f.DeclaringType.Name + "." + f.Name) || FieldPaths.ContainsKey(f.DeclaringType.Name + "." + f.Name))))
                    {
                        var list = (IList)Activator.CreateInstance(ft);
                        int n = Length(c, f);
                        for (int i = 0; i < n; i++) list.Add(Make(ft.GetGenericArguments()[0], FieldPath(f, i), c.transform));
                        f.SetValue(c, list);
                    }
                }
            }
            finally { _depth--; }
        }

        static int Length(Component c, FieldInfo f) =>
            ArrayLengths.TryGetValue(f.DeclaringType.Name + "." + f.Name, out var n) ? n
            : FieldPaths.TryGetValue(f.DeclaringType.Name + "." + f.Name, out var paths) ? paths.Length : DefaultArrayLength;

        static object AddComponents(object made, FieldInfo f)
        {
            var go = made as GameObject ?? (made as Component)?.gameObject;
            if (go != null && Components.TryGetValue(f.DeclaringType.Name + "." + f.Name, out var types))
                foreach (var type in types) go.AddComponent(type);
            return made;
        }

        /// <summary>The child of that name the prefab already shows, else a new one: a field and a path name the same object.</summary>
        static Transform Child(string name, Transform parent) =>
            parent.children.FirstOrDefault(c => c.name == name && !c.destroyed) ?? Create(name, parent);

        /// <summary>The path of the field's object (element i, or -1 for a single field); by default a child named after it.</summary>
        static string FieldPath(FieldInfo f, int i) =>
            FieldPaths.TryGetValue(f.DeclaringType.Name + "." + f.Name, out var paths) && Math.Max(i, 0) < paths.Length ? paths[Math.Max(i, 0)]
            : i < 0 ? f.Name : f.Name + i;

        static object Make(Type t, string path, Transform parent)
        {
            // A reference to one of the program's components above it in the prefab (its panel) is wired to that one.
            if (typeof(Component).IsAssignableFrom(t) && t.Assembly != typeof(Object).Assembly)
                for (var p = parent; p != null; p = p.parent)
                    if (p.gameObject.components.FirstOrDefault(k => t.IsInstanceOfType(k) && !k.destroyed) is Component above) return above;
            int slash = path.LastIndexOf('/');
            if (slash >= 0) parent = parent.Find(path.Substring(0, slash));
            var name = path.Substring(slash + 1);
            if (t == typeof(GameObject)) return Child(name, parent).gameObject;
            if (typeof(Transform).IsAssignableFrom(t)) return Child(name, parent);
            if (typeof(Component).IsAssignableFrom(t))
            {
                var concrete = GameObject.Concrete(t);
                return concrete == null ? null : Child(name, parent).gameObject.GetComponent(concrete);
            }
            if (t.IsAbstract || t.GetConstructor(Type.EmptyTypes) == null) return null;
            var o = (Object)Activator.CreateInstance(t);
            o.name = name;
            return o;
        }
    }

    static class Cloner
    {
        internal static GameObject GameObjectOf(Object o) => o is GameObject g ? g : ((Component)o).gameObject;

        internal static Object Clone(Object original, Transform parent)
        {
            if (!(original is GameObject) && !(original is Component))
            {
                var copy = (Object)Activator.CreateInstance(original.GetType(), true);
                CopyFields(original, copy, new Dictionary<Object, Object>());
                copy.name = original.name + "(Clone)";
                return copy;
            }
            var src = GameObjectOf(original);
            var map = new Dictionary<Object, Object>();
            var root = Build(src, map);
            root.name = src.name + "(Clone)";
            foreach (var pair in map.ToList())
                if (pair.Key is Component from && !(from is Transform)) CopyFields(from, pair.Value, map);
            if (parent != null) root.transform.SetParent(parent, false);
            else { Engine.AddRoot(root.transform); if (root.activeInHierarchy) Engine.HierarchyActiveChanged(root, true); }
            if (src.placeholder) Placeholders.Place(root.transform);
            return map[original];
        }

        static GameObject Build(GameObject src, Dictionary<Object, Object> map)
        {
            var go = new GameObject(src.name, src.placeholder) { tag = src.tag, layer = src.layer };
            if (!src.activeSelf) go.SetActive(false);
            var ts = (RectTransform)src.transform; var td = (RectTransform)go.transform;
            td.localPosition = ts.localPosition; td.localScale = ts.localScale; td.localRotation = ts.localRotation;
            td.sizeDelta = ts.sizeDelta; td.pivot = ts.pivot;
            map[src] = go; map[ts] = td;
            foreach (var c in src.components.Skip(1).Where(c => !c.destroyed))
            {
                var copy = (Component)Activator.CreateInstance(c.GetType(), true);
                copy.Attach(go);
                map[c] = copy;
            }
            foreach (var child in ts.children.Where(c => !c.destroyed))
            {
                var cc = Build(child.gameObject, map);
                cc.transform.SetParent(td, false);
            }
            return go;
        }

        static void CopyFields(object from, object to, Dictionary<Object, Object> map)
        {
            foreach (var f in Placeholders.SerializedFields(from.GetType()))
            {
                if (typeof(Delegate).IsAssignableFrom(f.FieldType) || typeof(Events.UnityEventBase).IsAssignableFrom(f.FieldType)) continue;
                f.SetValue(to, Remap(f.GetValue(from), map));
            }
        }

        static object Remap(object v, Dictionary<Object, Object> map)
        {
            switch (v)
            {
                case null: return null;
                case Object o: return map.TryGetValue(o, out var m) ? m : o;
                case string _: return v;
                case Array a:
                    var arr = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
                    for (int i = 0; i < a.Length; i++) arr.SetValue(Remap(a.GetValue(i), map), i);
                    return arr;
                case IList l when v.GetType().IsGenericType && v.GetType().GetGenericTypeDefinition() == typeof(List<>):
                    var list = (IList)Activator.CreateInstance(v.GetType());
                    foreach (var e in l) list.Add(Remap(e, map));
                    return list;
                default: return v;
            }
        }
    }
}
