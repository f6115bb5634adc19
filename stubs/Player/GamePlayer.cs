// Stand-in for the Unity player and for the hot-update scripts' calls: starts the scene (an object
// holding GameStart), steps frames, and carries out one typed command at a time.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Newtonsoft.Json;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Pointer = UnityEngine.EventSystems.Pointer;

public class GamePlayer
{
    readonly TextWriter _out;
    Transform _windowRoot;
    int _logsSeen;
    /// <summary>The value the last call, get or new gave back: "$" for a path names it.</summary>
    object _last;

    public GamePlayer(TextWriter output) { _out = output; }

    /// <summary>Empties the scene, then starts it as Unity starts the first scene.</summary>
    public void Start()
    {
        // Unlike a Unity player, which loads the objects saved in the first scene, this starts
        // from an emptied scene holding one new object with GameStart. It then steps a single
        // frame so that object's start-up code runs before the first command is read.
        Engine.Reset();
        DG.Tweening.DOTween.Clear();
        _logsSeen = UnityEngine.Debug.Logs.Count;
        new GameObject("GameStart").AddComponent<GameStart>();
        Engine.Step();
        ReportLogs();
    }

    /// <summary>Carries out one command; false once the player should stop.</summary>
    public bool Run(string line)
    {
        var words = Split(line);
        if (words.Count == 0 || words[0].StartsWith("#")) return true;
        try
        {
            switch (words[0])
            {
                case "quit": return false;
                case "open": Open(words[1], words.Count > 2 ? words[2] : null); break;
                case "click": Pointer.Click(Obj(words[1])); _out.WriteLine("clicked " + words[1]); break;
                case "toggle": Toggle(words[1]); break;
                case "type":
                    Obj(words[1]).GetComponent<InputField>().Type(words.Count > 2 ? words[2] : "");
                    _out.WriteLine("typed into " + words[1]);
                    break;
                case "drag": Drag(words[1], words[2], words.Skip(3).Select(Number).ToArray()); break;
                case "wait": Engine.Advance(Number(words[1])); _out.WriteLine("waited " + words[1] + " s"); break;
                case "show": Show(words.Count == 1 ? _windowRoot?.gameObject : words[1] == "/" ? null : Obj(words[1])); break;
                case "back": Back(); break;
                case "call": Call(words[1], words[2], words[3], words.Skip(4).ToList()); break;
                case "listen": Listen(words[1], words[2], words[3]); break;
                case "get": Get(words[1], words[2], words[3]); break;
                case "set": Set(words[1], words[2], words[3], words[4]); break;
                case "new": New(words[1], words.Skip(2).ToList()); break;
                default: _out.WriteLine("unknown command: " + words[0]); break;
            }
        }
        catch (Exception e)
        {
            _out.WriteLine("error: " + (e is TargetInvocationException t ? t.InnerException : e).Message);
        }
        Engine.Flush();
        ReportLogs();
        return true;
    }

    static float Number(string word) => float.Parse(word, System.Globalization.CultureInfo.InvariantCulture);

    /// <summary>Words split on blanks; a double-quoted word or JSON value may hold blanks.</summary>
    static List<string> Split(string line)
    {
        var words = new List<string>();
        int i = 0;
        while (i < line.Length)
        {
            if (char.IsWhiteSpace(line[i])) { i++; continue; }
            int start = i, depth = 0;
            bool quoted = false;
            for (; i < line.Length; i++)
            {
                char c = line[i];
                if (quoted) { if (c == '\\') i++; else if (c == '"') quoted = false; continue; }
                if (c == '"') quoted = true;
                else if (c == '[' || c == '{') depth++;
                else if (c == ']' || c == '}') depth--;
                else if (char.IsWhiteSpace(c) && depth == 0) break;
            }
            words.Add(line.Substring(start, i - start));
        }
        return words;
    }

    void ReportLogs()
    {
        var logs = UnityEngine.Debug.Logs;
        for (; _logsSeen < logs.Count; _logsSeen++)
            if (logs[_logsSeen].type == LogType.Error || logs[_logsSeen].type == LogType.Exception)
                _out.WriteLine("! " + logs[_logsSeen].type + ": " + logs[_logsSeen].message);
    }

    void Open(string path, string message)
    {
        var ui = Singleton_My<UIManager>.Instance;
        var wnd = ui.PopUpWnd(path);
        _windowRoot = wnd.GameObject.transform;
        if (message != null) ui.SendMessageToWnd(path, (UIMsgID)Enum.Parse(typeof(UIMsgID), message));
        Engine.Step();
        _out.WriteLine("opened " + path + " (" + wnd.GetType().Name + ")");
    }

    /// <summary>
    /// The object at a path below the window opened last, or below the scene root with a leading '/'.
    /// A part "#k" is the k-th child, a part "name[i]" the i-th child of that name (both from 0):
    /// clones share one name.
    /// </summary>
    public GameObject Obj(string path)
    {
        Transform t;
        if (path.StartsWith("/")) t = Engine.Find(path)?.transform;
        else t = path == "." ? _windowRoot : Find(_windowRoot, path);
        if (t == null) throw new ArgumentException("no object at " + path);
        return t.gameObject;
    }

    /// <summary>Transform.Find, where a part "#k" is the k-th child and a part "name[i]" the i-th child of that
    /// name (clones share one), both from 0.</summary>
    static Transform Find(Transform t, string path)
    {
        foreach (var part in path.Split('/'))
        {
            var m = System.Text.RegularExpressions.Regex.Match(part, @"^(.+)\[(\d+)\]$");
            if (t == null) return null;
            t = part.StartsWith("#") ? t.GetChild(int.Parse(part.Substring(1)))
                : m.Success ? t.Cast<Transform>().Where(c => c.name == m.Groups[1].Value).ElementAtOrDefault(int.Parse(m.Groups[2].Value))
                : t.Find(part);
        }
        return t;
    }

    /// <summary>Drags the object onto the target's centre, or dx, dy away from it.</summary>
    void Drag(string from, string to, float[] offset)
    {
        var source = Obj(from);
        var target = Obj(to);
        // A drop target of the prefab holds the 2D collider that the drop is tested against.
        if (Placeholders.IsPlaceholder(target) && target.GetComponents<Collider2D>().Length == 0) target.AddComponent<BoxCollider2D>();
        var point = (Vector2)target.transform.position;
        if (offset.Length == 2) point += new Vector2(offset[0], offset[1]);
        Pointer.Drag(source, point);
        _out.WriteLine("dragged " + from + " onto " + to + (offset.Length == 2 ? " at " + offset[0] + "," + offset[1] : ""));
    }

    void Toggle(string path)
    {
        var toggle = Obj(path).GetComponent<Toggle>();
        // A Unity click on a Toggle flips it, and on a toggle that is already on it can turn it
        // off. This command clicks only when the toggle is off, so it turns a toggle on or leaves
        // it on, never off.
        if (!toggle.isOn) Pointer.Click(toggle.gameObject);
        _out.WriteLine(path + " is " + (toggle.isOn ? "on" : "off"));
    }

    void Back()
    {
        // Unity reads Escape from the keyboard. Here the key is set down for exactly one stepped
        // frame and then released, so code that tests the key in that frame sees one press.
        Input.SetKey(KeyCode.Escape, true);
        Engine.Step();
        Input.SetKey(KeyCode.Escape, false);
        _out.WriteLine("back");
    }

    void Show(GameObject root)
    {
        if (root == null) { foreach (var r in Engine.AllObjects().Where(g => g.transform.parent == null && g.activeSelf)) Show(r); return; }
        Print(root.transform, 0);
    }

    void Print(Transform t, int depth)
    {
        if (!t.gameObject.activeSelf) return;
        var parts = new List<string> { new string(' ', depth * 2) + t.name };
        foreach (var c in t.gameObject.GetComponents<Component>())
        {
            switch (c)
            {
                case Text x when x.text.Length > 0: parts.Add("\"" + x.text.Replace("\n", "\\n") + "\""); break;
                case TEXDraw x when x.text.Length > 0: parts.Add("\"" + x.text.Replace("\n", "\\n") + "\""); break;
                case Toggle x: parts.Add(x.isOn ? "[on]" : "[off]"); break;
                case Image x when x.sprite != null: parts.Add("<" + x.sprite.name + ">"); break;
                case InputField x: parts.Add("[input \"" + x.text + "\"]"); break;
            }
        }
        _out.WriteLine(string.Join(" ", parts));
        foreach (Transform c in t) Print(c, depth + 1);
    }

    /// <summary>A type of the program or the engine by name; "A<B,C>" closes a generic type.</summary>
    static Type FindType(string name)
    {
        var args = GenericArguments(ref name);
        if (args.Length > 0) name += "`" + args.Length;
        var type = new[] { typeof(GameStart).Assembly, typeof(GameObject).Assembly }.SelectMany(a => a.GetTypes())
            .FirstOrDefault(t => t.Name == name || t.FullName == name) ?? Type.GetType(name) ?? Type.GetType("System." + name)
            ?? throw new ArgumentException("no type " + name);
        return args.Length > 0 ? type.MakeGenericType(args) : type;
    }

    /// <summary>Takes "&lt;...&gt;" off the end of a name and resolves the types inside.</summary>
    static Type[] GenericArguments(ref string name)
    {
        int open = name.IndexOf('<');
        if (open < 0 || !name.EndsWith(">")) return Type.EmptyTypes;
        var inner = name.Substring(open + 1, name.Length - open - 2);
        name = name.Substring(0, open);
        var parts = new List<string>();
        int depth = 0, start = 0;
        for (int i = 0; i < inner.Length; i++)
        {
            if (inner[i] == '<') depth++;
            else if (inner[i] == '>') depth--;
            else if (inner[i] == ',' && depth == 0) { parts.Add(inner.Substring(start, i - start)); start = i + 1; }
        }
        parts.Add(inner.Substring(start));
        return parts.Select(p => FindType(p.Trim())).ToArray();
    }

    void Call(string path, string typeName, string method, List<string> args)
    {
        var type = FindType(typeName);
        var typeArgs = GenericArguments(ref method);
        object target = path == "-" ? null : Target(path, type, typeName);
        var flags = BindingFlags.Public | (target == null ? BindingFlags.Static : BindingFlags.Instance);
        foreach (var m in type.GetMethods(flags).Where(m => m.Name == method && m.GetGenericArguments().Length == typeArgs.Length
                     && m.GetParameters().Length >= args.Count && m.GetParameters().Skip(args.Count).All(p => p.IsOptional)))
        {
            var mi = m.IsGenericMethodDefinition ? m.MakeGenericMethod(typeArgs) : m;
            object[] values;
            try
            {
                values = mi.GetParameters()
                    .Select((p, i) => i < args.Count ? Convert(args[i], p.ParameterType, method + "." + p.Name) : p.DefaultValue).ToArray();
            }
            catch (JsonException) { continue; }
            var (viaBinding, result) = Domain.TryInvokeRedirection(mi, target, values);
            if (!viaBinding) result = mi.Invoke(target, values);
            if (mi.ReturnType != typeof(void)) _last = result;
            Engine.Step();
            _out.WriteLine((mi.ReturnType == typeof(void) ? "called " + typeName + "." + method : "=> " + Format(result)) + Via(viaBinding));
            return;
        }
        throw new ArgumentException("no method " + typeName + "." + method + " taking " + args.Count + " argument(s)");
    }

    /// <summary>The component of that type at a path, or with "$" the value given back last.</summary>
    object Target(string path, Type type, string typeName)
    {
        if (path == "$") return type.IsInstanceOfType(_last) ? _last : throw new ArgumentException("the last value is no " + typeName);
        return Obj(path).GetComponent(type) ?? throw new ArgumentException("no " + typeName + " on " + path);
    }

    void Listen(string path, string typeName, string field)
    {
        var type = FindType(typeName);
        var target = Obj(path).GetComponent(type) ?? throw new ArgumentException("no " + typeName + " on " + path);
        var f = type.GetField(field) ?? throw new ArgumentException("no field " + field);
        f.SetValue(target, Printer(f.FieldType, typeName + "." + field));
        _out.WriteLine("listening to " + typeName + "." + field);
    }

    /// <summary>The domain of the hot-update scripts: a script's call, field access or new goes through its bindings.</summary>
    static ILRuntime.Runtime.Enviorment.AppDomain Domain => GameStart.Instance.AppDomain;

    static string Via(bool viaBinding) => viaBinding ? " (via binding)" : "";

    /// <summary>A public field of the component at a path, or a static one with "-" for the path.</summary>
    FieldInfo Field(string path, string typeName, string name, out object target)
    {
        var type = FindType(typeName);
        target = path == "-" ? null : Target(path, type, typeName);
        return type.GetField(name, BindingFlags.Public | (target == null ? BindingFlags.Static : BindingFlags.Instance))
            ?? throw new ArgumentException("no field " + typeName + "." + name);
    }

    void Get(string path, string typeName, string name)
    {
        var f = Field(path, typeName, name, out var target);
        var (viaBinding, value) = Domain.TryGetFieldValue(f, target);
        if (!viaBinding) value = f.GetValue(target);
        _last = value;
        _out.WriteLine("=> " + Format(value) + Via(viaBinding));
    }

    void Set(string path, string typeName, string name, string value)
    {
        var f = Field(path, typeName, name, out var target);
        var v = Convert(value, f.FieldType, typeName + "." + name);
        bool viaBinding = Domain.TrySetFieldValue(f, ref target, v);
        if (!viaBinding) f.SetValue(target, v);
        if (path == "$") _last = target;
        _out.WriteLine("set " + typeName + "." + name + Via(viaBinding));
    }

    /// <summary>A new instance: by the type's registered factory when there is one, else by its constructor.</summary>
    void New(string typeName, List<string> args)
    {
        var type = FindType(typeName);
        if (args.Count == 0)
        {
            var (made, instance) = Domain.TryCreateDefaultInstance(type);
            if (made) { _last = instance; _out.WriteLine("=> " + Format(instance) + " (via factory)"); return; }
            // Activator.CreateInstance with no arguments works for any value type, even one
            // without a declared parameterless constructor. The constructor search below would
            // find nothing for such a type.
            if (type.IsValueType) { _last = Activator.CreateInstance(type); _out.WriteLine("=> " + Format(_last)); return; }
        }
        foreach (var c in type.GetConstructors().Where(c => c.GetParameters().Length == args.Count))
        {
            object[] values;
            try { values = c.GetParameters().Select((p, i) => Convert(args[i], p.ParameterType, typeName + "." + p.Name)).ToArray(); }
            catch (JsonException) { continue; }
            var (viaBinding, result) = Domain.TryInvokeRedirection(c, null, values);
            if (!viaBinding) result = c.Invoke(values);
            _last = result;
            _out.WriteLine("=> " + Format(result) + Via(viaBinding));
            return;
        }
        throw new ArgumentException("no constructor " + typeName + " taking " + args.Count + " argument(s)");
    }

    /// <summary>An argument read as JSON; a delegate prints its calls (null gives none); an engine object is given by its object path.</summary>
    object Convert(string json, Type type, string name)
    {
        if (typeof(Delegate).IsAssignableFrom(type)) return json == "null" ? null : Printer(type, name);
        if (typeof(UnityEngine.Object).IsAssignableFrom(type) && json != "null")
        {
            var o = Obj(json.StartsWith("\"") ? JsonConvert.DeserializeObject<string>(json) : json);
            return type == typeof(GameObject) ? o : o.GetComponent(type) ?? throw new ArgumentException("no " + type.Name + " on " + json);
        }
        return JsonConvert.DeserializeObject(json, type);
    }

    /// <summary>A delegate of the given type that prints each call with its arguments.</summary>
    Delegate Printer(Type delegateType, string name)
    {
        var invoke = delegateType.GetMethod("Invoke");
        var ps = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
        Action<object[]> print = a => _out.WriteLine(name + "(" + string.Join(", ", a.Select(Format)) + ")");
        Expression body = Expression.Invoke(Expression.Constant(print),
            Expression.NewArrayInit(typeof(object), ps.Select(p => Expression.Convert(p, typeof(object)))));
        if (invoke.ReturnType != typeof(void)) body = Expression.Block(body, Expression.Default(invoke.ReturnType));
        return Expression.Lambda(delegateType, body, ps).Compile();
    }

    static string Format(object o)
    {
        switch (o)
        {
            case null: return "null";
            case UnityEngine.Object u: return u.name;
            case string s: return JsonConvert.SerializeObject(s);
            case DateTime d: return d.ToString("yyyy-MM-dd HH:mm:ss.fff");
            default:
                var settings = new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore, MaxDepth = 4 };
                try { return JsonConvert.SerializeObject(o, settings); }
                catch (Exception) { return o.ToString(); }
        }
    }
}
