// Stand-in for prefab content, which is not in the repository: a prefab loads as a blank object whose
// missing children appear when a path is looked up, whose missing components appear when asked for,
// and whose Inspector-wired engine-object fields get blank objects. Also Object.Instantiate's cloning.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Placeholders
    {
        static int _count;
        static int _depth;
        static int _rooms;
        /// <summary>Elements given to an Inspector-wired array or list that the prefab would fill.</summary>
        public const int DefaultArrayLength = 3;
        /// <summary>Per "Class.field": how many elements the prefab gives that array or list.</summary>
        public static readonly Dictionary<string, int> ArrayLengths = new Dictionary<string, int>();
        /// <summary>Per "Class.field": the components the prefab puts on that wired object.</summary>
        public static readonly Dictionary<string, Type[]> Components = new Dictionary<string, Type[]>();
        /// <summary>Per object path (its end suffices): how many children the prefab gives it (asking childCount makes them).</summary>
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

        /// <summary>Loads a prefab path as a blank placeholder object.</summary>
        public static GameObject LoadPrefab(string path)
        {
            var name = System.IO.Path.GetFileNameWithoutExtension(path);
            var go = new GameObject(name, true);
            Place(go.transform);
            return go;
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

        internal static void EnsureChildren(Transform t, int count)
        {
            while (t.children.Count(c => !c.destroyed) < count) Create(t.children.Count.ToString(), t);
        }

        internal static void Touch(Transform t)
        {
            if (t.gameObject.placeholder && Lookup(ChildCounts, t, out var n)) EnsureChildren(t, n);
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
                        if ((Object)value == null) f.SetValue(c, AddComponents(Make(ft, f.Name, c.transform), f));
                    }
                    else if (ft.IsArray && IsEngineObject(ft.GetElementType()))
                    {
                        if (value == null || ((Array)value).Length == 0)
                        {
                            var arr = Array.CreateInstance(ft.GetElementType(), Length(c, f));
                            for (int i = 0; i < arr.Length; i++) arr.SetValue(Make(ft.GetElementType(), f.Name + i, c.transform), i);
                            f.SetValue(c, arr);
                        }
                    }
                    else if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>) && IsEngineObject(ft.GetGenericArguments()[0]) && value == null)
                    {
                        var list = (IList)Activator.CreateInstance(ft);
                        int n = Length(c, f);
                        for (int i = 0; i < n; i++) list.Add(Make(ft.GetGenericArguments()[0], f.Name + i, c.transform));
                        f.SetValue(c, list);
                    }
                }
            }
            finally { _depth--; }
        }

        static int Length(Component c, FieldInfo f) => ArrayLengths.TryGetValue(f.DeclaringType.Name + "." + f.Name, out var n) ? n : DefaultArrayLength;

        static object AddComponents(object made, FieldInfo f)
        {
            var go = made as GameObject ?? (made as Component)?.gameObject;
            if (go != null && Components.TryGetValue(f.DeclaringType.Name + "." + f.Name, out var types))
                foreach (var type in types) go.AddComponent(type);
            return made;
        }

        static object Make(Type t, string name, Transform parent)
        {
            // A reference to one of the program's components above it in the prefab (its panel) is wired to that one.
            if (typeof(Component).IsAssignableFrom(t) && t.Assembly != typeof(Object).Assembly)
                for (var p = parent; p != null; p = p.parent)
                    if (p.gameObject.components.FirstOrDefault(k => t.IsInstanceOfType(k) && !k.destroyed) is Component above) return above;
            if (t == typeof(GameObject)) return Create(name, parent).gameObject;
            if (typeof(Transform).IsAssignableFrom(t)) return Create(name, parent);
            if (typeof(Component).IsAssignableFrom(t))
            {
                var concrete = GameObject.Concrete(t);
                return concrete == null ? null : Create(name, parent).gameObject.GetComponent(concrete);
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
