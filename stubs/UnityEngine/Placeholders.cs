// Stand-in for prefab content, which is not in the repository: a prefab loads as a blank object whose
// missing children appear when a path is looked up, whose missing components appear when asked for,
// and whose Inspector-wired engine-object fields get blank objects, or the values of the prefab's data
// file where there is one. Also Object.Instantiate's cloning.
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
        /// <summary>Elements given to an Inspector-wired array, or a null list, that the prefab would fill.</summary>
        public const int DefaultArrayLength = 3;

        /// <summary>Where the prefabs' data files are: "&lt;prefab path&gt;.json" maps the path of an object below the
        /// prefab's root ("." for the root), in the prefab's child order, to the components it holds and their
        /// Inspector values (null for a component the object does not have; null for the object itself where the
        /// prefab does not have it, so that looking it up finds nothing). An integer for an engine-object array or
        /// list is that many blank elements; "Transform": {"childCount": n} gives the object n children and
        /// "RectTransform": {"sizeDelta": [w, h]} its size.</summary>
        public static string DataFolder = Path.Combine(AppContext.BaseDirectory, "PrefabData");
        static readonly Dictionary<GameObject, JObject> _data = new Dictionary<GameObject, JObject>();
        static readonly HashSet<string> _lacking = new HashSet<string>();

        /// <summary>Loads a prefab path as a blank placeholder object, with what the prefab's data file
        /// (PrefabData/&lt;path&gt;.json beside the program) says it holds.</summary>
        public static GameObject LoadPrefab(string path)
        {
            var name = Path.GetFileNameWithoutExtension(path);
            var go = new GameObject(name, true);
            Place(go.transform);
            var file = Path.Combine(DataFolder, path + ".json");
            if (!File.Exists(file)) return go;
            var objects = new List<GameObject>();
            foreach (var p in JObject.Parse(File.ReadAllText(file)).Properties())
            {
                if (p.Value.Type == JTokenType.Null) { _lacking.Add(name + "/" + p.Name); continue; }
                var o = Find(go.transform, p.Name).gameObject;
                _data[o] = (JObject)p.Value;
                objects.Add(o);
                Shape(o.transform, _data[o]);
            }
            // The components are added once every object's values are known, as they refer to each other.
            foreach (var o in objects)
                foreach (var k in _data[o].Properties())
                    if (k.Value.Type != JTokenType.Null) o.GetComponent(ComponentType(k.Name));
            return go;
        }

        /// <summary>The children and the size that the data file gives the object, which it has before the objects after it are made.</summary>
        static void Shape(Transform t, JObject d)
        {
            if (d["RectTransform"]?["sizeDelta"] is JArray size)
            {
                // An object given a size gets room of its own, below the others.
                ((RectTransform)t).sizeDelta = new Vector2((float)size[0], (float)size[1]);
                t.position = new Vector3(++_rooms * 1000f, -1000f, 0);
            }
            if (d["Transform"]?["childCount"] is JToken n) EnsureChildren(t, (int)n);
        }

        static Type ComponentType(string name) =>
            AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => a == typeof(Object).Assembly || a.GetReferencedAssemblies().Any(r => r.Name == typeof(Object).Assembly.GetName().Name))
                .SelectMany(a => a.GetTypes()).First(t => t.Name == name && typeof(Component).IsAssignableFrom(t));

        /// <summary>Whether the prefab's data file says that the object has no component of this type.</summary>
        internal static bool Lacks(GameObject go, Type t) =>
            _data.TryGetValue(go, out var d) && d.TryGetValue(t.Name, out var v) && v.Type == JTokenType.Null;

        static string PrefabPath(Transform t) =>
            t.parent != null && t.parent.gameObject.placeholder ? PrefabPath(t.parent) + "/" + t.name : t.name;

        /// <summary>Whether the prefab's data file says that the object has no child of that name.</summary>
        internal static bool Lacks(Transform parent, string child) => _lacking.Contains(PrefabPath(parent) + "/" + child);

        static Transform Find(Transform root, string path) => path == "." ? root : root.Find(path);

        /// <summary>Sets the fields that the prefab's data file gives a component: an object of the prefab by its
        /// path, an asset by its name, a number of blank elements, any other value as written.</summary>
        static void ApplyData(Component c)
        {
            if (!_data.TryGetValue(c.gameObject, out var d) || !(d[c.GetType().Name] is JObject values)) return;
            var root = c.transform;
            while (root.parent != null && root.parent.gameObject.placeholder) root = root.parent;
            foreach (var p in values.Properties())
            {
                var f = SerializedFields(c.GetType()).First(k => k.Name == p.Name);
                f.SetValue(c, p.Value.Type == JTokenType.Integer && ElementType(f.FieldType) is Type e && IsEngineObject(e)
                    ? Blanks(f, (int)p.Value, c.transform) : Value(p.Value, f.FieldType, root));
            }
        }

        static object Value(JToken v, Type t, Transform root)
        {
            if (v is JArray items && ElementType(t) is Type e) return Collection(t, items.Select(i => Value(i, e, root)));
            if (v is JObject fields && !IsEngineObject(t))
            {
                // A [Serializable] class of the component's, such as a table row holding a sprite: field by field.
                var o = Activator.CreateInstance(t);
                foreach (var p in fields.Properties()) t.GetField(p.Name).SetValue(o, Value(p.Value, t.GetField(p.Name).FieldType, root));
                return o;
            }
            if (!IsEngineObject(t)) return v.ToObject(t);
            if (t == typeof(GameObject)) return Find(root, (string)v).gameObject;
            if (typeof(Component).IsAssignableFrom(t)) return Find(root, (string)v).GetComponent(t);
            // The asset keeps the name as written, dots included ("0.01"), which a file name's extension would lose.
            var asset = Resources.Load((string)v, t);
            asset.name = (string)v;
            return asset;
        }

        /// <summary>The element type of an array or a List, else null.</summary>
        static Type ElementType(Type t) =>
            t.IsArray ? t.GetElementType() : t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>) ? t.GetGenericArguments()[0] : null;

        /// <summary>An array or a List of that type holding the items.</summary>
        static object Collection(Type t, IEnumerable<object> items)
        {
            var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(ElementType(t)));
            foreach (var item in items) list.Add(item);
            if (!t.IsArray) return list;
            var arr = Array.CreateInstance(ElementType(t), list.Count);
            list.CopyTo(arr, 0);
            return arr;
        }

        /// <summary>n blank elements for the array or list field, each a child named after the field and its index.</summary>
        static object Blanks(FieldInfo f, int n, Transform parent) =>
            Collection(f.FieldType, Enumerable.Range(0, n).Select(i => Make(ElementType(f.FieldType), f.Name + i, parent)));

        /// <summary>A new scene numbers its placeholders from the start again and forgets the data of the last one's prefabs.</summary>
        internal static void Reset()
        {
            _count = _rooms = 0;
            _data.Clear();
            _lacking.Clear();
        }

        /// <summary>Whether the object stands in for prefab content.</summary>
        public static bool IsPlaceholder(GameObject go) => go.placeholder;

        internal static Transform Create(string name, Transform parent)
        {
            var go = new GameObject(name, true);
            go.transform.SetParent(parent, false);
            Place(go.transform);
            return go.transform;
        }

        /// <summary>Gives the object a world position no other placeholder has.</summary>
        internal static void Place(Transform t)
        {
            int k = ++_count;
            t.position = new Vector3((k % 64) * 150f, (k / 64) * 150f + 150f, 0);
        }

        internal static void EnsureChildren(Transform t, int count)
        {
            while (t.children.Count < count) Create(t.children.Count.ToString(), t);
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
                        if ((Object)value == null) f.SetValue(c, Make(ft, f.Name, c.transform));
                    }
                    else if (ElementType(ft) is Type e && IsEngineObject(e) && (value == null || ft.IsArray && ((Array)value).Length == 0))
                        f.SetValue(c, Blanks(f, DefaultArrayLength, c.transform));
                }
            }
            finally { _depth--; }
        }

        /// <summary>The child of that name the prefab already shows, else a new one: a field and a path name the same object.</summary>
        static Transform Child(string name, Transform parent) =>
            parent.children.FirstOrDefault(c => c.name == name) ?? Create(name, parent);

        static object Make(Type t, string name, Transform parent)
        {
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
            // Placed before it wakes, as Instantiate does.
            bool active = root.activeSelf;
            root.SetActive(false);
            if (parent != null) root.transform.SetParent(parent, false);
            else Engine.AddRoot(root.transform);
            if (src.placeholder) Placeholders.Place(root.transform);
            root.SetActive(active);
            return map[original];
        }

        static GameObject Build(GameObject src, Dictionary<Object, Object> map)
        {
            var go = new GameObject(src.name, src.placeholder) { tag = src.tag };
            if (!src.activeSelf) go.SetActive(false);
            var ts = (RectTransform)src.transform; var td = (RectTransform)go.transform;
            td.localPosition = ts.localPosition; td.localScale = ts.localScale; td.localRotation = ts.localRotation;
            td.sizeDelta = ts.sizeDelta; td.pivot = ts.pivot;
            map[src] = go; map[ts] = td;
            foreach (var c in src.components.Skip(1))
            {
                var copy = (Component)Activator.CreateInstance(c.GetType(), true);
                copy.Attach(go);
                map[c] = copy;
            }
            foreach (var child in ts.children)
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
