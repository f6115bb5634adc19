// Stand-in for the Unity player loop: the scene's root objects, frames stepped by the caller (fixed
// Time.deltaTime), MonoBehaviour messages, coroutines, Invoke, and deferred Destroy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>The frame loop that the player or a test drives: nothing moves unless it steps.</summary>
    public static class Engine
    {
        internal static readonly List<Transform> Roots = new List<Transform>();
        static readonly List<Coroutine> _coroutines = new List<Coroutine>();
        static readonly List<Invoked> _invoked = new List<Invoked>();
        static readonly List<Object> _toDestroy = new List<Object>();
        /// <summary>Runs once a frame after Update and the coroutines (tweens hook in here).</summary>
        public static event Action OnFrame;

        class Invoked { public float at; public MonoBehaviour owner; public string method; }
        sealed class NextFrame : YieldInstruction
        {
            readonly int _frame = Time.frameCount + 1;
            internal override bool KeepWaiting => Time.frameCount < _frame;
        }

        /// <summary>Empties the scene, sets time back to zero and reseeds Random.</summary>
        public static void Reset()
        {
            foreach (var r in Roots.ToList()) DestroyNow(r.gameObject);
            Roots.Clear(); _coroutines.Clear(); _invoked.Clear(); _toDestroy.Clear();
            OnFrame = null;
            Time.Reset();
            Random.InitState(12345);
            Placeholders.Reset();
        }

        /// <summary>Advances one frame.</summary>
        public static void Step()
        {
            Time.Tick();
            var behaviours = AllObjects().Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();
            foreach (var b in behaviours)
                if (!b.started && Runs(b)) { b.started = true; Call(b, "Start", null); }
            foreach (var b in behaviours)
                if (b.started && Runs(b)) Call(b, "Update", null);
            foreach (var s in _invoked.Where(s => s.at <= Time.time + 1e-4f).ToList())
            {
                _invoked.Remove(s);
                if (s.owner && s.owner.gameObject.activeInHierarchy) Call(s.owner, s.method, null);
            }
            HitTest.UpdateTriggers();
            foreach (var c in _coroutines.ToList()) Resume(c);
            _coroutines.RemoveAll(c => c.done);
            OnFrame?.Invoke();
            foreach (var b in behaviours)
                if (b.started && Runs(b)) Call(b, "LateUpdate", null);
            foreach (var c in _coroutines.Where(c => c.waitingOn is WaitForEndOfFrame).ToList()) { c.waitingOn = null; Resume(c); }
            _coroutines.RemoveAll(c => c.done);
            Flush();
        }

        static bool Runs(Behaviour b) => b.enabled && b.gameObject.activeInHierarchy;

        /// <summary>Advances game time by whole frames.</summary>
        public static void Advance(float seconds)
        {
            int frames = (int)Math.Ceiling(seconds / Time.deltaTime - 1e-3);
            for (int i = 0; i < frames; i++) Step();
        }

        /// <summary>Carries out the Destroy calls made since the last frame end.</summary>
        public static void Flush()
        {
            while (_toDestroy.Count > 0)
            {
                var o = _toDestroy[0];
                _toDestroy.RemoveAt(0);
                DestroyNow(o);
            }
        }

        internal static void QueueDestroy(Object o) { if (!_toDestroy.Contains(o)) _toDestroy.Add(o); }

        internal static void DestroyNow(Object o)
        {
            if (o is GameObject g)
            {
                if (g.destroyed) return;
                if (g.activeInHierarchy) HierarchyActiveChanged(g, false);
                foreach (var t in g.transform.SelfAndDescendants().ToList())
                {
                    foreach (var c in t.gameObject.components.ToList())
                    {
                        if (c is Behaviour b && b.awoken) Call(b, "OnDestroy", null);
                        c.destroyed = true;
                    }
                    t.gameObject.destroyed = true;
                }
                if (g.transform.parent != null) g.transform.parent.children.Remove(g.transform);
                Roots.Remove(g.transform);
                Stop(c => c.owner.destroyed);
            }
            else if (o is Transform t) DestroyNow(t.gameObject);
            else if (o is Component c)
            {
                if (c.destroyed) return;
                if (c is Behaviour b)
                {
                    if (b.enabledCalled) { b.enabledCalled = false; Call(b, "OnDisable", null); }
                    if (b.awoken) Call(b, "OnDestroy", null);
                }
                c.destroyed = true;
                c.gameObject.components.Remove(c);
                Stop(k => k.owner == (object)c);
            }
            else if (o != null) o.destroyed = true;
        }

        internal static void AddRoot(Transform t) { if (!Roots.Contains(t)) Roots.Add(t); }
        internal static void RemoveRoot(Transform t) => Roots.Remove(t);
        internal static bool IsRoot(Transform t) => Roots.Contains(t);

        /// <summary>Every object in the scene, parents before children, in sibling order.</summary>
        public static IEnumerable<GameObject> AllObjects() => Roots.ToList().SelectMany(r => r.SelfAndDescendants()).Select(t => t.gameObject);

        /// <summary>An active object by name, or by path from a root object with a leading "/".</summary>
        public static GameObject Find(string name)
        {
            if (name.Contains('/'))
            {
                var path = name.TrimStart('/');
                int i = path.IndexOf('/');
                if (i < 0) return Roots.FirstOrDefault(r => r.name == path && r.gameObject.activeInHierarchy)?.gameObject;
                foreach (var r in Roots.Where(r => r.name == path.Substring(0, i) && r.gameObject.activeInHierarchy))
                {
                    var t = r.Find(path.Substring(i + 1));
                    if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
                }
                return null;
            }
            return AllObjects().FirstOrDefault(g => g.name == name && g.activeInHierarchy);
        }

        internal static void ComponentAdded(Behaviour b)
        {
            if (!b.gameObject.activeInHierarchy) return;
            Wake(b);
        }

        static void Wake(Behaviour b)
        {
            if (!b.awoken) { b.awoken = true; Call(b, "Awake", null); }
            if (b.enabled && !b.enabledCalled && !b.destroyed && b.gameObject.activeInHierarchy)
            {
                b.enabledCalled = true;
                Call(b, "OnEnable", null);
            }
        }

        internal static void HierarchyActiveChanged(GameObject g, bool active)
        {
            foreach (var c in g.components.ToList())
            {
                if (!(c is Behaviour b)) continue;
                if (active) Wake(b);
                else if (b.enabledCalled) { b.enabledCalled = false; Call(b, "OnDisable", null); }
            }
            if (!active) Stop(k => k.owner.gameObject == g);
            foreach (var child in g.transform.children.ToList())
                if (child.gameObject.activeSelf) HierarchyActiveChanged(child.gameObject, active);
        }

        internal static void EnabledChanged(Behaviour b)
        {
            if (!b.gameObject.activeInHierarchy) return;
            if (b.enabled) Wake(b);
            else if (b.enabledCalled) { b.enabledCalled = false; Call(b, "OnDisable", null); }
        }

        static readonly Dictionary<(Type, string), MethodInfo> _methods = new Dictionary<(Type, string), MethodInfo>();
        internal static MethodInfo FindMethod(Type type, string name)
        {
            if (_methods.TryGetValue((type, name), out var m)) return m;
            for (var t = type; t != null && m == null; t = t.BaseType)
                m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(k => k.Name == name && k.GetParameters().Length <= 1);
            return _methods[(type, name)] = m;
        }

        /// <summary>Calls a message method by name, as Unity does; an exception is logged and the frame goes on.</summary>
        internal static object Call(object target, string method, object arg)
        {
            var m = FindMethod(target.GetType(), method);
            if (m == null) return null;
            try
            {
                var result = m.Invoke(target, m.GetParameters().Length == 1 ? new[] { arg } : null);
                if (result is IEnumerator e && m.ReturnType == typeof(IEnumerator) && method == "Start" && target is MonoBehaviour mb)
                    mb.StartCoroutine(e);
                return result;
            }
            catch (TargetInvocationException ex) { Debug.LogException(ex.InnerException); return null; }
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (!owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return new Coroutine(owner, routine) { done = true };
            }
            var c = new Coroutine(owner, routine);
            _coroutines.Add(c);
            Resume(c);
            return c;
        }

        static void Resume(Coroutine c)
        {
            while (!c.done)
            {
                if (c.waitingOn != null)
                {
                    if (c.waitingOn is YieldInstruction y && y.KeepWaiting) return;
                    if (c.waitingOn is CustomYieldInstruction k && k.keepWaiting) return;
                    c.waitingOn = null;
                }
                if (c.stack.Count == 0) { c.done = true; return; }
                var top = c.stack.Peek();
                bool moved;
                try { moved = top.MoveNext(); }
                catch (Exception ex) { Debug.LogException(ex); c.done = true; return; }
                if (c.done) return;
                if (!moved) { c.stack.Pop(); if (c.stack.Count == 0) c.done = true; continue; }
                switch (top.Current)
                {
                    case WaitForSeconds w: w.until = Time.time + w.seconds; c.waitingOn = w; break;
                    case WaitForEndOfFrame e: c.waitingOn = e; return;
                    case CustomYieldInstruction k: c.waitingOn = k; break;
                    case Coroutine other: c.waitingOn = other; break;
                    case AsyncOperation op: c.waitingOn = op; break;
                    case IEnumerator nested: c.stack.Push(nested); break;
                    default: c.waitingOn = new NextFrame(); return;
                }
            }
        }

        /// <summary>Stops the coroutines that match: they are not resumed again, not even in the frame under way.</summary>
        static void Stop(Func<Coroutine, bool> match)
        {
            foreach (var c in _coroutines.Where(match).ToList()) { c.done = true; _coroutines.Remove(c); }
        }
        internal static void StopCoroutine(MonoBehaviour owner, object routine) => Stop(c => c.owner == owner && (c == routine || c.root == routine));
        internal static void StopAllCoroutines(MonoBehaviour owner) => Stop(c => c.owner == owner);

        internal static void Invoke(MonoBehaviour owner, string method, float time) =>
            _invoked.Add(new Invoked { at = Time.time + time, owner = owner, method = method });
    }

    public static class Time
    {
        /// <summary>
        /// Fixed at 0.02 s here, whereas Unity's deltaTime is the measured length of the last
        /// frame; time is then frameCount × 0.02, so after 50 steps it reads 1.0, and
        /// Engine.Advance(0.1f) runs 5 frames.
        /// </summary>
        public static float deltaTime => 0.02f;
        public static int frameCount { get; private set; }
        public static float time => frameCount * deltaTime;
        internal static void Tick() => frameCount++;
        internal static void Reset() => frameCount = 0;
    }
}
