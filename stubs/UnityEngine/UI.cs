// Stand-in for UnityEngine.UI: graphics that keep their text, sprite and colour; controls whose events
// fire as Unity fires them (Button on click, Toggle and its group on isOn, InputField on text); layout
// components that only keep their settings.
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Graphic : UIBehaviour
    {
        [SerializeField] Color m_Color = Color.white;
        public virtual Color color { get => m_Color; set => m_Color = value; }
        public bool raycastTarget = true;
        public RectTransform rectTransform => (RectTransform)transform;
        public Canvas canvas => GetComponentInParent<Canvas>();
        UnityAction _onDirtyVertices;
        public void SetVerticesDirty() => _onDirtyVertices?.Invoke();
        public void RegisterDirtyVerticesCallback(UnityAction action) => _onDirtyVertices += action;
    }

    public class MaskableGraphic : Graphic { }

    public class Image : MaskableGraphic
    {
        public Sprite sprite;
        [SerializeField] float m_FillAmount = 1;
        public float fillAmount { get => m_FillAmount; set => m_FillAmount = Mathf.Clamp01(value); }
        public void SetNativeSize() { if (sprite != null) rectTransform.sizeDelta = sprite.rect.size; }
    }

    public class Text : MaskableGraphic
    {
        [SerializeField] string m_Text = "";
        public virtual string text
        {
            get => m_Text;
            set
            {
                value = value ?? "";
                if (m_Text == value) return;
                m_Text = value;
                SetVerticesDirty();
            }
        }
    }

    public class Selectable : UIBehaviour, IPointerDownHandler, IPointerUpHandler
    {
        [SerializeField] bool m_Interactable = true;
        public bool interactable { get => m_Interactable; set => m_Interactable = value; }
        public bool IsInteractable() => interactable && isActiveAndEnabled;
        // A press on a control is the control's own, as in Unity: it is not handed to the objects above.
        public virtual void OnPointerDown(PointerEventData eventData) { }
        public virtual void OnPointerUp(PointerEventData eventData) { }
    }

    public class Button : Selectable, IPointerClickHandler
    {
        public class ButtonClickedEvent : UnityEvent { }
        public ButtonClickedEvent onClick = new ButtonClickedEvent();
        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (IsInteractable()) onClick.Invoke();
        }
    }

    public class Toggle : Selectable, IPointerClickHandler
    {
        public class ToggleEvent : UnityEvent<bool> { }
        public ToggleEvent onValueChanged = new ToggleEvent();
        [SerializeField] bool m_IsOn;
        [SerializeField] ToggleGroup m_Group;

        public ToggleGroup group
        {
            get => m_Group;
            set
            {
                if (m_Group != null) m_Group.UnregisterToggle(this);
                m_Group = value;
                if (m_Group != null && isActiveAndEnabled) { m_Group.RegisterToggle(this); if (m_IsOn) m_Group.NotifyToggleOn(this); }
            }
        }

        public bool isOn { get => m_IsOn; set => Set(value, true); }
        public void SetIsOnWithoutNotify(bool value) => Set(value, false);

        void Set(bool value, bool notify)
        {
            if (m_IsOn == value) return;
            m_IsOn = value;
            // As in Unity, a group that may not be left with none on turns its last toggle back on,
            // and the callback reports it on.
            if (m_Group != null && m_Group.isActiveAndEnabled && !value && !m_Group.allowSwitchOff && !m_Group.AnyTogglesOn()) m_IsOn = true;
            else if (m_Group != null && value) m_Group.NotifyToggleOn(this, notify);
            if (notify) onValueChanged.Invoke(m_IsOn);
        }

        void Awake()
        {
            // A toggle under a ToggleGroup in the prefab belongs to it, and a prefab's group has one
            // toggle on: the first.
            if (m_Group == null && gameObject.placeholder && transform.parent != null)
            {
                var g = transform.parent.gameObject.GetComponents<ToggleGroup>().FirstOrDefault();
                if (g != null && !g.allowSwitchOff && !g.AnyTogglesOn()) m_IsOn = true;
                m_Group = g;
            }
        }

        // As in Unity, a toggle counts in its group while it is enabled.
        void OnEnable()
        {
            if (m_Group != null) { m_Group.RegisterToggle(this); if (m_IsOn) m_Group.NotifyToggleOn(this); }
        }

        void OnDisable()
        {
            if (m_Group != null) m_Group.UnregisterToggle(this);
        }

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (IsInteractable()) isOn = !isOn;
        }
    }

    public class ToggleGroup : UIBehaviour
    {
        public bool allowSwitchOff;
        readonly List<Toggle> _toggles = new List<Toggle>();
        internal void RegisterToggle(Toggle t) { if (!_toggles.Contains(t)) _toggles.Add(t); }
        public void UnregisterToggle(Toggle t) => _toggles.Remove(t);
        public void NotifyToggleOn(Toggle t, bool sendCallback = true)
        {
            foreach (var other in _toggles.ToList())
                if (other != t && other.isOn)
                {
                    if (sendCallback) other.isOn = false; else other.SetIsOnWithoutNotify(false);
                }
        }
        public bool AnyTogglesOn() => _toggles.Any(t => t.isOn);
    }

    public class InputField : Selectable
    {
        public class OnChangeEvent : UnityEvent<string> { }
        public class SubmitEvent : UnityEvent<string> { }
        public OnChangeEvent onValueChanged = new OnChangeEvent();
        public SubmitEvent onEndEdit = new SubmitEvent();
        [SerializeField] string m_Text = "";
        public string text
        {
            get => m_Text;
            set
            {
                value = value ?? "";
                if (m_Text == value) return;
                m_Text = value;
                onValueChanged.Invoke(m_Text);
            }
        }
        /// <summary>What typing into the field and leaving it does: the text, then onEndEdit.</summary>
        public void Type(string value) { text = value; onEndEdit.Invoke(m_Text); }
    }

    public class Dropdown : Selectable { }

    public class Slider : Selectable
    {
        public float value;
    }

    public class ScrollRect : UIBehaviour { }
    public class VerticalLayoutGroup : UIBehaviour { }
    public class GridLayoutGroup : UIBehaviour
    {
        public Vector2 cellSize = new Vector2(100, 100);
    }
    public static class LayoutRebuilder
    {
        public static void ForceRebuildLayoutImmediate(RectTransform rect) { }
    }
    public class CanvasScaler : UIBehaviour { }
    public class GraphicRaycaster : UIBehaviour { }
}
