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
    public interface IPointerEnterHandler : IEventSystemHandler { void OnPointerEnter(PointerEventData eventData); }
    public interface IPointerExitHandler : IEventSystemHandler { void OnPointerExit(PointerEventData eventData); }
    public interface IInitializePotentialDragHandler : IEventSystemHandler { void OnInitializePotentialDrag(PointerEventData eventData); }
    public interface IBeginDragHandler : IEventSystemHandler { void OnBeginDrag(PointerEventData eventData); }
    public interface IDragHandler : IEventSystemHandler { void OnDrag(PointerEventData eventData); }
    public interface IEndDragHandler : IEventSystemHandler { void OnEndDrag(PointerEventData eventData); }
    public interface IDropHandler : IEventSystemHandler { void OnDrop(PointerEventData eventData); }
    public interface IScrollHandler : IEventSystemHandler { void OnScroll(PointerEventData eventData); }
    public interface ISelectHandler : IEventSystemHandler { void OnSelect(BaseEventData eventData); }
    public interface IDeselectHandler : IEventSystemHandler { void OnDeselect(BaseEventData eventData); }

    public class UIBehaviour : MonoBehaviour
    {
        public virtual bool IsActive() => isActiveAndEnabled;
    }

    public class BaseEventData
    {
        public GameObject selectedObject { get; set; }
        public bool used { get; private set; }
        public void Use() => used = true;
    }

    public struct RaycastResult
    {
        public GameObject gameObject;
        public Vector3 worldPosition;
        public Vector2 screenPosition;
        public bool isValid => gameObject != null;
    }

    public class PointerEventData : BaseEventData
    {
        public enum InputButton { Left, Right, Middle }
        public Vector2 position { get; set; }
        public Vector2 pressPosition { get; set; }
        public Vector2 delta { get; set; }
        public GameObject pointerEnter { get; set; }
        public GameObject pointerPress { get; set; }
        public GameObject rawPointerPress { get; set; }
        public GameObject pointerDrag { get; set; }
        public RaycastResult pointerCurrentRaycast { get; set; }
        public RaycastResult pointerPressRaycast { get; set; }
        public InputButton button { get; set; }
        public int pointerId { get; set; } = -1;
        public int clickCount { get; set; }
        public float clickTime { get; set; }
        public bool dragging { get; set; }
        public bool eligibleForClick { get; set; }
        public List<GameObject> hovered = new List<GameObject>();
        public PointerEventData(EventSystem eventSystem) { }
        public bool IsPointerMoving() => delta.sqrMagnitude > 0;
    }

    public class EventSystem : UIBehaviour
    {
        static EventSystem _current;
        public static EventSystem current
        {
            get
            {
                if (!_current) _current = Object.FindObjectOfType<EventSystem>() ?? new GameObject("EventSystem").AddComponent<EventSystem>();
                return _current;
            }
            set => _current = value;
        }
        public GameObject currentSelectedGameObject { get; private set; }
        public void SetSelectedGameObject(GameObject go) => currentSelectedGameObject = go;
        public bool IsPointerOverGameObject() => Pointer.Over != null;
        public bool IsPointerOverGameObject(int pointerId) => Pointer.Over != null;
        public void RaycastAll(PointerEventData data, List<RaycastResult> results) =>
            results.AddRange(Pointer.UiHits(data.position).Select(g => new RaycastResult { gameObject = g, screenPosition = data.position }));
    }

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
        public static GameObject ExecuteHierarchy<T>(GameObject root, BaseEventData data, Action<T, BaseEventData> functor) where T : IEventSystemHandler
        {
            var go = GetEventHandler<T>(root);
            Execute(go, data, functor);
            return go;
        }
    }

    public enum EventTriggerType { PointerEnter, PointerExit, PointerDown, PointerUp, PointerClick, Drag, Drop, Scroll, UpdateSelected, Select, Deselect, Move, InitializePotentialDrag, BeginDrag, EndDrag, Submit, Cancel }

    public class EventTrigger : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerClickHandler, IBeginDragHandler, IDragHandler, IEndDragHandler, IPointerEnterHandler, IPointerExitHandler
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
        public virtual void OnPointerEnter(PointerEventData d) => Fire(EventTriggerType.PointerEnter, d);
        public virtual void OnPointerExit(PointerEventData d) => Fire(EventTriggerType.PointerExit, d);
    }

    /// <summary>The mouse: what the player's click and drag commands do, sent as Unity's input module sends it.</summary>
    public static class Pointer
    {
        internal static GameObject Over;

        static bool IsUiTarget(GameObject g)
        {
            var graphics = g.GetComponents<UI.Graphic>();
            if (graphics.Length == 0) return g.placeholder;
            return graphics.Any(k => k.enabled && k.raycastTarget);
        }

        /// <summary>The UI objects under a point, topmost first.</summary>
        public static IEnumerable<GameObject> UiHits(Vector2 point) => HitTest.All(point, IsUiTarget);

        static PointerEventData Data(Vector2 pos, PointerEventData previous = null)
        {
            var d = previous ?? new PointerEventData(EventSystem.current);
            d.delta = pos - d.position;
            d.position = pos;
            Input.mousePosition = pos;
            var hit = UiHits(pos).FirstOrDefault();
            d.pointerEnter = hit;
            d.pointerCurrentRaycast = new RaycastResult { gameObject = hit, screenPosition = pos, worldPosition = pos };
            Over = hit;
            return d;
        }

        /// <summary>Presses and releases the pointer on the object: pointer down, up and click.</summary>
        public static void Click(GameObject target)
        {
            var pos = (Vector2)target.transform.position;
            var d = Data(pos);
            d.pointerEnter = target;
            d.pointerCurrentRaycast = new RaycastResult { gameObject = target, screenPosition = pos, worldPosition = pos };
            d.pressPosition = pos;
            d.pointerPressRaycast = d.pointerCurrentRaycast;
            Input.SetMouseButton(0, true);
            var pressed = ExecuteEvents.ExecuteHierarchy<IPointerDownHandler>(target, d, (h, e) => h.OnPointerDown((PointerEventData)e));
            var clickHandler = ExecuteEvents.GetEventHandler<IPointerClickHandler>(target);
            d.pointerPress = pressed ?? clickHandler;
            d.rawPointerPress = target;
            d.eligibleForClick = true;
            d.clickCount = 1;
            Engine.Step();
            Input.SetMouseButton(0, false);
            ExecuteEvents.Execute<IPointerUpHandler>(d.pointerPress, d, (h, e) => h.OnPointerUp((PointerEventData)e));
            if (clickHandler != null && (d.pointerPress == clickHandler))
                ExecuteEvents.Execute<IPointerClickHandler>(clickHandler, d, (h, e) => h.OnPointerClick((PointerEventData)e));
            Engine.Flush();
        }

        /// <summary>Pointer down on the object, drag it in steps (a frame each) onto the target point, release.</summary>
        public static void Drag(GameObject source, Vector2 to, int steps = 5)
        {
            var from = (Vector2)source.transform.position;
            var d = Data(from);
            d.pointerEnter = source;
            d.pressPosition = from;
            d.pointerPressRaycast = new RaycastResult { gameObject = source, screenPosition = from, worldPosition = from };
            d.rawPointerPress = source;
            Input.SetMouseButton(0, true);
            d.pointerPress = ExecuteEvents.ExecuteHierarchy<IPointerDownHandler>(source, d, (h, e) => h.OnPointerDown((PointerEventData)e))
                ?? ExecuteEvents.GetEventHandler<IPointerClickHandler>(source);
            var dragged = ExecuteEvents.GetEventHandler<IDragHandler>(source) ?? ExecuteEvents.GetEventHandler<IBeginDragHandler>(source);
            d.pointerDrag = dragged;
            ExecuteEvents.Execute<IInitializePotentialDragHandler>(dragged, d, (h, e) => h.OnInitializePotentialDrag((PointerEventData)e));
            Engine.Step();
            d.eligibleForClick = false;
            d.dragging = true;
            ExecuteEvents.Execute<IBeginDragHandler>(dragged, d, (h, e) => h.OnBeginDrag((PointerEventData)e));
            for (int i = 1; i <= steps; i++)
            {
                Data(Vector2.Lerp(from, to, i / (float)steps), d);
                ExecuteEvents.Execute<IDragHandler>(dragged, d, (h, e) => h.OnDrag((PointerEventData)e));
                Engine.Step();
            }
            Data(to, d);
            Input.SetMouseButton(0, false);
            ExecuteEvents.ExecuteHierarchy<IDropHandler>(d.pointerEnter, d, (h, e) => h.OnDrop((PointerEventData)e));
            ExecuteEvents.Execute<IPointerUpHandler>(d.pointerPress, d, (h, e) => h.OnPointerUp((PointerEventData)e));
            d.dragging = false;
            ExecuteEvents.Execute<IEndDragHandler>(dragged, d, (h, e) => h.OnEndDrag((PointerEventData)e));
            Engine.Flush();
        }
    }
}
