// Stand-in for UnityEngine.EventSystems: the pointer handler interfaces, PointerEventData, and the
// pointer itself, which sends down/up/click and begin-drag/drag/end-drag as Unity's input module does.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;

namespace UnityEngine.EventSystems
{
    public interface IEventSystemHandler { }
    public interface IPointerDownHandler : IEventSystemHandler { void OnPointerDown(PointerEventData eventData); }
    public interface IPointerUpHandler : IEventSystemHandler { void OnPointerUp(PointerEventData eventData); }
    public interface IPointerClickHandler : IEventSystemHandler { void OnPointerClick(PointerEventData eventData); }
    public interface IBeginDragHandler : IEventSystemHandler { void OnBeginDrag(PointerEventData eventData); }
    public interface IDragHandler : IEventSystemHandler { void OnDrag(PointerEventData eventData); }
    public interface IEndDragHandler : IEventSystemHandler { void OnEndDrag(PointerEventData eventData); }

    public class UIBehaviour : MonoBehaviour { }

    public class BaseEventData { }

    public class PointerEventData : BaseEventData
    {
        public Vector2 position { get; set; }
        public Vector2 delta { get; set; }
        public GameObject pointerEnter { get; set; }
        /// <summary>
        /// The event system argument is dropped in this stub, while Unity's constructor keeps it as
        /// the data's link to its input module and selected object.
        /// </summary>
        public PointerEventData(EventSystem eventSystem) { }
    }

    public class EventSystem : UIBehaviour { }

    public static class ExecuteEvents
    {
        /// <summary>The nearest object from go upwards that has a component of handler type T.</summary>
        public static GameObject GetEventHandler<T>(GameObject go) where T : IEventSystemHandler
        {
            for (var t = go?.transform; t != null; t = t.parent)
                if (t.gameObject.GetComponents<T>().Any(h => !(h is Behaviour b) || b.isActiveAndEnabled)) return t.gameObject;
            return null;
        }
        public static bool Execute<T>(GameObject target, BaseEventData data, Action<T, BaseEventData> functor) where T : IEventSystemHandler
        {
            if (target == null) return false;
            var handlers = target.GetComponents<T>().Where(h => !(h is Behaviour b) || b.isActiveAndEnabled).ToList();
            foreach (var h in handlers)
            {
                try { functor(h, data); }
                catch (Exception e) { Debug.LogException(e); }
            }
            return handlers.Count > 0;
        }
        public static GameObject ExecuteHierarchy<T>(GameObject root, BaseEventData data, Action<T, BaseEventData> functor)
            where T : IEventSystemHandler
        {
            var go = GetEventHandler<T>(root);
            Execute(go, data, functor);
            return go;
        }
    }

    public enum EventTriggerType { PointerEnter, PointerExit, PointerDown, PointerUp, PointerClick, Drag, BeginDrag, EndDrag }

    /// <summary>
    /// Only pointer down, up, click and the three drag events reach the triggers here, so entries
    /// for PointerEnter or PointerExit never fire; Unity's EventTrigger also handles enter, exit
    /// and further events such as scroll and select.
    /// </summary>
    public class EventTrigger : MonoBehaviour,
        IPointerDownHandler, IPointerUpHandler, IPointerClickHandler, IBeginDragHandler, IDragHandler, IEndDragHandler
    {
        public class TriggerEvent : UnityEvent<BaseEventData> { }
        public class Entry { public EventTriggerType eventID = EventTriggerType.PointerClick; public TriggerEvent callback = new TriggerEvent(); }
        public List<Entry> triggers = new List<Entry>();
        void Fire(EventTriggerType t, BaseEventData d) { foreach (var e in triggers.Where(e => e.eventID == t).ToList()) e.callback.Invoke(d); }
        public virtual void OnPointerDown(PointerEventData d) => Fire(EventTriggerType.PointerDown, d);
        public virtual void OnPointerUp(PointerEventData d) => Fire(EventTriggerType.PointerUp, d);
        public virtual void OnPointerClick(PointerEventData d) => Fire(EventTriggerType.PointerClick, d);
        public virtual void OnBeginDrag(PointerEventData d) => Fire(EventTriggerType.BeginDrag, d);
        public virtual void OnDrag(PointerEventData d) => Fire(EventTriggerType.Drag, d);
        public virtual void OnEndDrag(PointerEventData d) => Fire(EventTriggerType.EndDrag, d);
    }

    /// <summary>The mouse: what the player's click and drag commands do, sent as Unity's input module sends it.</summary>
    public static class Pointer
    {
        static bool IsUiTarget(GameObject g)
        {
            var graphics = g.GetComponents<UI.Graphic>();
            if (graphics.Length == 0) return g.placeholder;
            return graphics.Any(k => k.enabled && k.raycastTarget);
        }

        /// <summary>Moves the pointer to the point: the event's position and delta, and the UI object under it.</summary>
        static void MoveTo(PointerEventData d, Vector2 pos)
        {
            d.delta = pos - d.position;
            d.position = pos;
            Input.mousePosition = pos;
            d.pointerEnter = HitTest.All(pos, IsUiTarget).FirstOrDefault();
        }

        /// <summary>Presses the pointer on the object: pointer down to the nearest handler from it upwards.
        /// Returns the object that took the press (else the click handler), which gets the pointer up.</summary>
        static GameObject Press(GameObject target, PointerEventData d)
        {
            MoveTo(d, target.transform.position);
            d.pointerEnter = target;
            Input.SetMouseButton(0, true);
            return ExecuteEvents.ExecuteHierarchy<IPointerDownHandler>(target, d, (h, e) => h.OnPointerDown((PointerEventData)e))
                ?? ExecuteEvents.GetEventHandler<IPointerClickHandler>(target);
        }

        /// <summary>Presses and releases the pointer on the object: pointer down, up and click.</summary>
        public static void Click(GameObject target)
        {
            var d = new PointerEventData(null);
            var pressed = Press(target, d);
            Engine.Step();
            Input.SetMouseButton(0, false);
            ExecuteEvents.Execute<IPointerUpHandler>(pressed, d, (h, e) => h.OnPointerUp((PointerEventData)e));
            var clickHandler = ExecuteEvents.GetEventHandler<IPointerClickHandler>(target);
            if (clickHandler != null && pressed == clickHandler)
                ExecuteEvents.Execute<IPointerClickHandler>(clickHandler, d, (h, e) => h.OnPointerClick((PointerEventData)e));
        }

        /// <summary>Pointer down on the object, drag it in steps (a frame each) onto the target point, release.</summary>
        public static void Drag(GameObject source, Vector2 to, int steps = 5)
        {
            var d = new PointerEventData(null);
            var from = (Vector2)source.transform.position;
            var pressed = Press(source, d);
            var dragged = ExecuteEvents.GetEventHandler<IDragHandler>(source) ?? ExecuteEvents.GetEventHandler<IBeginDragHandler>(source);
            Engine.Step();
            ExecuteEvents.Execute<IBeginDragHandler>(dragged, d, (h, e) => h.OnBeginDrag((PointerEventData)e));
            for (int i = 1; i <= steps; i++)
            {
                MoveTo(d, Vector2.Lerp(from, to, i / (float)steps));
                ExecuteEvents.Execute<IDragHandler>(dragged, d, (h, e) => h.OnDrag((PointerEventData)e));
                Engine.Step();
            }
            MoveTo(d, to);
            Input.SetMouseButton(0, false);
            ExecuteEvents.Execute<IPointerUpHandler>(pressed, d, (h, e) => h.OnPointerUp((PointerEventData)e));
            ExecuteEvents.Execute<IEndDragHandler>(dragged, d, (h, e) => h.OnEndDrag((PointerEventData)e));
        }
    }
}
