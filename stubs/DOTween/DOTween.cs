// Stand-in for DOTween: tweens that move their targets over game time (linear) and fire their
// callbacks, advanced by the engine stand-in's frames; only the calls the program makes.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace DG.Tweening
{
    public enum LoopType { Restart, Yoyo }

    public abstract class Tween
    {
        internal object target;
        internal object id;
        internal float elapsed;
        internal int loops = 1;
        internal LoopType loopType;
        internal bool killed, started;
        public TweenCallback onComplete;
        /// <summary>
        /// This gives one loop's length. In DOTween, Duration() counts all loops unless
        /// includeLoops is false.
        /// </summary>
        public virtual float Duration() => 0;
        /// <summary>Sets the value at time t (0..Duration) of the current loop.</summary>
        internal abstract void Apply(float t, bool forward);
        internal virtual void Begin() { }
        public void Kill(bool complete = false)
        {
            if (killed) return;
            if (complete) { Begin(); Apply(Duration(), loops % 2 == 1 || loopType != LoopType.Yoyo); onComplete?.Invoke(); }
            killed = true;
        }

        /// <summary>Advances by dt; returns true when done.</summary>
        internal bool Update(float dt)
        {
            if (killed) return true;
            elapsed += dt;
            if (!started) { started = true; Begin(); }
            float d = Duration();
            float t = elapsed;
            int total = loops < 0 ? int.MaxValue : Math.Max(1, loops);
            if (d <= 0 || t >= d * total)
            {
                Apply(d, loopType != LoopType.Yoyo || total % 2 == 1);
                killed = true;
                // As in DOTween, an exception in a callback is logged and the tweens go on.
                try { onComplete?.Invoke(); }
                catch (Exception e) { Debug.LogException(e); }
                return true;
            }
            int loop = (int)(t / d);
            bool forward = loopType != LoopType.Yoyo || loop % 2 == 0;
            Apply(t - loop * d, forward);
            return false;
        }
    }

    public delegate void TweenCallback();
    public delegate T DOGetter<T>();
    public delegate void DOSetter<T>(T value);

    public class Tweener : Tween
    {
        readonly Func<object> _getStart;
        readonly Action<float, object> _set;
        readonly float _duration;
        internal Tweener(object target, float duration, Func<object> getStart, Action<float, object> set)
        {
            this.target = target; _duration = duration; _getStart = getStart; _set = set;
        }
        object _start;
        public override float Duration() => _duration;
        internal override void Begin() => _start = _getStart();
        internal override void Apply(float t, bool forward)
        {
            // Progress is linear here. DOTween eases tweens with OutQuad by default unless another
            // ease is set.
            float p = _duration <= 0 ? 1 : t / _duration;
            _set(forward ? p : 1 - p, _start);
        }
    }

    public sealed class Sequence : Tween
    {
        readonly List<(float at, Tween tween)> _items = new List<(float, Tween)>();
        float _end, _lastStart;
        public Sequence Append(Tween t)
        {
            DOTween.Detach(t); _lastStart = _end; _items.Add((_end, t)); _end += t.Duration() * Math.Max(1, t.loops); return this;
        }
        public Sequence Join(Tween t)
        {
            DOTween.Detach(t); _items.Add((_lastStart, t)); _end = Math.Max(_end, _lastStart + t.Duration() * Math.Max(1, t.loops)); return this;
        }
        public override float Duration() => _end;
        /// <summary>
        /// The forward flag is ignored here, so a Yoyo sequence does not play its tweens backwards
        /// as DOTween does.
        /// </summary>
        internal override void Apply(float t, bool forward)
        {
            foreach (var (at, tween) in _items)
            {
                if (tween.killed || t < at) continue;
                tween.Update(t - at - (tween.elapsed));
            }
        }
    }

    public static class DOTween
    {
        static readonly List<Tween> _tweens = new List<Tween>();

        internal static T Add<T>(T t) where T : Tween
        {
            // Hooked anew each time: the engine stand-in's Reset unhooks everything.
            Engine.OnFrame -= Update;
            Engine.OnFrame += Update;
            _tweens.Add(t);
            return t;
        }
        internal static void Detach(Tween t) => _tweens.Remove(t);

        static void Update()
        {
            foreach (var t in _tweens.ToList())
            {
                if (t.target is UnityEngine.Object o && !o) { t.killed = true; }
                if (t.Update(Time.deltaTime)) _tweens.Remove(t);
            }
        }

        /// <summary>Forgets every tween (the engine stand-in's scene was reset).</summary>
        public static void Clear() => _tweens.Clear();
        public static Sequence Sequence() => Add(new Sequence());
        public static int Kill(object targetOrId, bool complete = false)
        {
            var hit = _tweens.Where(t => Equals(t.target, targetOrId) || Equals(t.id, targetOrId)).ToList();
            foreach (var t in hit) { t.Kill(complete); _tweens.Remove(t); }
            return hit.Count;
        }
        public static int Kill(object target, object id, bool complete = false)
        {
            var hit = _tweens.Where(t => Equals(t.target, target) && Equals(t.id, id)).ToList();
            foreach (var t in hit) { t.Kill(complete); _tweens.Remove(t); }
            return hit.Count;
        }
        public static Tweener To(DOGetter<float> getter, DOSetter<float> setter, float end, float duration) =>
            Add(new Tweener(null, duration, () => getter(), (p, s) => setter(Mathf.LerpUnclamped((float)s, end, p))));
    }

    public static class TweenSettingsExtensions
    {
        public static T SetId<T>(this T t, object id) where T : Tween { t.id = id; return t; }
        public static T SetLoops<T>(this T t, int loops, LoopType type = LoopType.Restart) where T : Tween
        {
            t.loops = loops; t.loopType = type; return t;
        }
        public static T SetTarget<T>(this T t, object target) where T : Tween { t.target = target; return t; }
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { t.onComplete = action; return t; }
    }

    public static class ShortcutExtensions
    {
        static Tweener V3(Transform t, float d, Func<Vector3> get, Action<Vector3> set, Vector3 end) =>
            DOTween.Add(new Tweener(t, d, () => get(), (p, s) => set(Vector3.LerpUnclamped((Vector3)s, end, p))));

        /// <summary>
        /// The snapping argument is ignored here. In DOTween, true rounds the tweened values to
        /// whole numbers.
        /// </summary>
        public static Tweener DOMove(this Transform t, Vector3 end, float d, bool snapping = false) =>
            V3(t, d, () => t.position, v => t.position = v, end);
        public static Tweener DOLocalMove(this Transform t, Vector3 end, float d, bool snapping = false) =>
            V3(t, d, () => t.localPosition, v => t.localPosition = v, end);
        public static Tweener DOLocalMoveX(this Transform t, float x, float d, bool snapping = false) =>
            DOTween.Add(new Tweener(t, d, () => t.localPosition.x,
                (p, s) => { var v = t.localPosition; v.x = Mathf.LerpUnclamped((float)s, x, p); t.localPosition = v; }));
        public static Tweener DOScale(this Transform t, Vector3 end, float d) => V3(t, d, () => t.localScale, v => t.localScale = v, end);
        public static Tweener DOScale(this Transform t, float end, float d) => DOScale(t, new Vector3(end, end, end), d);
        public static Tweener DOLocalRotateQuaternion(this Transform t, Quaternion end, float d) =>
            DOTween.Add(new Tweener(t, d, () => t.localRotation, (p, s) => t.localRotation = Quaternion.Lerp((Quaternion)s, end, p)));
        public static int DOKill(this Component c, bool complete = false) => DOTween.Kill(c, complete);
    }
}

namespace DG.Tweening.Core
{
    // A namespace with no type in it is not visible to another assembly.
    internal static class NamespaceMarker { }
}
