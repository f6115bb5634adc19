// Stand-in for UnityEngine.UI: graphics that keep their text, sprite and colour; controls whose events
// fire as Unity fires them (Button on click, Toggle and its group on isOn, InputField on text); layout
// components that only keep their settings.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine
{
    public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }
    public enum FontStyle { Normal, Bold, Italic, BoldAndItalic }
    public enum HorizontalWrapMode { Wrap, Overflow }
    public enum VerticalWrapMode { Truncate, Overflow }
    public class RectOffset { public int left, right, top, bottom; public RectOffset() { } public RectOffset(int l, int r, int t, int b) { left = l; right = r; top = t; bottom = b; } }
}

namespace UnityEngine.UI
{
    public class Graphic : UIBehaviour
    {
        [SerializeField] Color m_Color = Color.white;
        public virtual Color color { get => m_Color; set => m_Color = value; }
        public bool raycastTarget = true;
        public Material material;
        public RectTransform rectTransform => (RectTransform)transform;
        public Canvas canvas => GetComponentInParent<Canvas>();
        UnityAction _onDirtyVertices;
        public void SetAllDirty() { }
        public void SetVerticesDirty() => _onDirtyVertices?.Invoke();
        public void RegisterDirtyVerticesCallback(UnityAction action) => _onDirtyVertices += action;
        public void SetNativeSize() { }
        public void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale) { var c = color; c.a = alpha; color = c; }
        public void CrossFadeColor(Color target, float duration, bool ignoreTimeScale, bool useAlpha) => color = target;
    }

    public class MaskableGraphic : Graphic { public bool maskable = true; }

    public class Image : MaskableGraphic
    {
        public enum Type { Simple, Sliced, Tiled, Filled }
        public enum FillMethod { Horizontal, Vertical, Radial90, Radial180, Radial360 }
        public enum OriginHorizontal { Left, Right }
        public enum OriginVertical { Bottom, Top }
        public enum Origin90 { BottomLeft, TopLeft, TopRight, BottomRight }
        public enum Origin180 { Bottom, Left, Top, Right }
        public enum Origin360 { Bottom, Right, Top, Left }
        public Sprite sprite;
        public Sprite overrideSprite { get => sprite; set => sprite = value; }
        public Type type;
        public FillMethod fillMethod;
        public int fillOrigin;
        public bool fillClockwise = true;
        public bool preserveAspect;
        [SerializeField] float m_FillAmount = 1;
        public float fillAmount { get => m_FillAmount; set => m_FillAmount = Mathf.Clamp01(value); }
        public new void SetNativeSize() { if (sprite != null) rectTransform.sizeDelta = sprite.rect.size; }
    }

    public class RawImage : MaskableGraphic
    {
        public Texture texture;
        public Rect uvRect = new Rect(0, 0, 1, 1);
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
        public int fontSize = 14;
        public Font font;
        public FontStyle fontStyle;
        public TextAnchor alignment;
        public bool supportRichText = true;
        public bool resizeTextForBestFit;
        public float lineSpacing = 1;
        public HorizontalWrapMode horizontalOverflow;
        public VerticalWrapMode verticalOverflow;
        public float preferredWidth => text.Length * fontSize;
        public float preferredHeight => fontSize * (1 + text.Count(ch => ch == '\n'));
    }

    public class Selectable : UIBehaviour, IPointerDownHandler, IPointerUpHandler
    {
        public enum Transition { None, ColorTint, SpriteSwap, Animation }
        [SerializeField] bool m_Interactable = true;
        public bool interactable { get => m_Interactable; set => m_Interactable = value; }
        public Graphic targetGraphic;
        public Transition transition = Transition.ColorTint;
        public Image image { get => targetGraphic as Image ?? GetComponent<Image>(); set => targetGraphic = value; }
        public virtual void Select() => EventSystem.current.SetSelectedGameObject(gameObject);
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
        public Graphic graphic;
        [SerializeField] bool m_IsOn;
        [SerializeField] ToggleGroup m_Group;

        public ToggleGroup group
        {
            get => m_Group;
            set
            {
                if (m_Group != null) m_Group.UnregisterToggle(this);
                m_Group = value;
                if (m_Group != null) { m_Group.RegisterToggle(this); if (m_IsOn) m_Group.NotifyToggleOn(this); }
            }
        }

        public bool isOn { get => m_IsOn; set => Set(value, true); }
        public void SetIsOnWithoutNotify(bool value) => Set(value, false);

        void Set(bool value, bool notify)
        {
            if (m_IsOn == value) return;
            if (m_Group != null && m_Group.isActiveAndEnabled && m_IsOn && !value && !m_Group.allowSwitchOff && !m_Group.AnyOtherOn(this)) return;
            m_IsOn = value;
            if (m_Group != null && value) m_Group.NotifyToggleOn(this, notify);
            if (graphic != null) graphic.enabled = value;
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
                group = g;
            }
            else if (m_Group != null) m_Group.RegisterToggle(this);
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
        internal bool AnyOtherOn(Toggle t) => _toggles.Any(k => k != t && k.isOn);
        public void NotifyToggleOn(Toggle t, bool sendCallback = true)
        {
            foreach (var other in _toggles.ToList())
                if (other != t && other.isOn)
                {
                    if (sendCallback) other.isOn = false; else other.SetIsOnWithoutNotify(false);
                }
        }
        public bool AnyTogglesOn() => _toggles.Any(t => t.isOn);
        public IEnumerable<Toggle> ActiveToggles() => _toggles.Where(t => t.isOn);
        public void SetAllTogglesOff(bool sendCallback = true)
        {
            bool old = allowSwitchOff;
            allowSwitchOff = true;
            foreach (var t in _toggles.ToList()) if (sendCallback) t.isOn = false; else t.SetIsOnWithoutNotify(false);
            allowSwitchOff = old;
        }
    }

    public class InputField : Selectable
    {
        public enum ContentType { Standard, Autocorrected, IntegerNumber, DecimalNumber, Alphanumeric, Name, EmailAddress, Password, Pin, Custom }
        public enum InputType { Standard, AutoCorrect, Password }
        public enum LineType { SingleLine, MultiLineSubmit, MultiLineNewline }
        public class OnChangeEvent : UnityEvent<string> { }
        public class SubmitEvent : UnityEvent<string> { }
        public OnChangeEvent onValueChanged = new OnChangeEvent();
        public SubmitEvent onEndEdit = new SubmitEvent();
        [SerializeField] string m_Text = "";
        public int characterLimit;
        public ContentType contentType;
        public InputType inputType;
        public LineType lineType;
        public TouchScreenKeyboardType keyboardType;
        public Graphic placeholder;
        public Text textComponent;
        public bool readOnly;
        public int caretPosition;
        public bool isFocused { get; private set; }
        public string text
        {
            get => m_Text;
            set
            {
                value = value ?? "";
                if (characterLimit > 0 && value.Length > characterLimit) value = value.Substring(0, characterLimit);
                if (m_Text == value) return;
                m_Text = value;
                if (textComponent != null) textComponent.text = value;
                onValueChanged.Invoke(m_Text);
            }
        }
        public void SetTextWithoutNotify(string value) => m_Text = value ?? "";
        public void ActivateInputField() => isFocused = true;
        public void DeactivateInputField() => isFocused = false;
        /// <summary>What typing into the field and leaving it does: the text, then onEndEdit.</summary>
        public void Type(string value) { ActivateInputField(); text = value; DeactivateInputField(); onEndEdit.Invoke(m_Text); }
    }

    public class Dropdown : Selectable
    {
        public class OptionData
        {
            public string text; public Sprite image;
            public OptionData() { } public OptionData(string text) { this.text = text; } public OptionData(Sprite image) { this.image = image; }
            public OptionData(string text, Sprite image) { this.text = text; this.image = image; }
        }
        public class DropdownEvent : UnityEvent<int> { }
        public DropdownEvent onValueChanged = new DropdownEvent();
        public List<OptionData> options = new List<OptionData>();
        public Text captionText;
        public Image captionImage;
        public Text itemText;
        [SerializeField] int m_Value;
        public int value
        {
            get => m_Value;
            set { if (m_Value == value) return; m_Value = value; RefreshShownValue(); onValueChanged.Invoke(m_Value); }
        }
        public void AddOptions(List<string> o) { options.AddRange(o.Select(s => new OptionData(s))); RefreshShownValue(); }
        public void AddOptions(List<OptionData> o) { options.AddRange(o); RefreshShownValue(); }
        public void AddOptions(List<Sprite> o) { options.AddRange(o.Select(s => new OptionData(s))); }
        public void ClearOptions() { options.Clear(); m_Value = 0; }
        public void RefreshShownValue() { if (captionText != null && m_Value < options.Count) captionText.text = options[m_Value].text; }
    }

    public class Slider : Selectable
    {
        public enum Direction { LeftToRight, RightToLeft, BottomToTop, TopToBottom }
        public class SliderEvent : UnityEvent<float> { }
        public SliderEvent onValueChanged = new SliderEvent();
        public float minValue;
        public float maxValue = 1;
        public bool wholeNumbers;
        public RectTransform fillRect, handleRect;
        public Direction direction;
        [SerializeField] float m_Value;
        public float value
        {
            get => m_Value;
            set
            {
                var v = Mathf.Clamp(value, minValue, maxValue);
                if (wholeNumbers) v = Mathf.Round(v);
                if (m_Value == v) return;
                m_Value = v; onValueChanged.Invoke(v);
            }
        }
        public float normalizedValue { get => maxValue == minValue ? 0 : (m_Value - minValue) / (maxValue - minValue); set => this.value = minValue + value * (maxValue - minValue); }
        public void SetValueWithoutNotify(float v) => m_Value = v;
    }

    public class Scrollbar : Selectable
    {
        public class ScrollEvent : UnityEvent<float> { }
        public ScrollEvent onValueChanged = new ScrollEvent();
        public float value, size;
    }

    public class ScrollRect : UIBehaviour
    {
        public enum MovementType { Unrestricted, Elastic, Clamped }
        public class ScrollRectEvent : UnityEvent<Vector2> { }
        public ScrollRectEvent onValueChanged = new ScrollRectEvent();
        public RectTransform content, viewport;
        public bool horizontal = true, vertical = true, inertia = true;
        public MovementType movementType;
        public float scrollSensitivity = 1, decelerationRate = 0.135f, elasticity = 0.1f;
        public Scrollbar horizontalScrollbar, verticalScrollbar;
        public Vector2 velocity;
        public Vector2 normalizedPosition = new Vector2(0, 1);
        public float horizontalNormalizedPosition { get => normalizedPosition.x; set { normalizedPosition.x = value; onValueChanged.Invoke(normalizedPosition); } }
        public float verticalNormalizedPosition { get => normalizedPosition.y; set { normalizedPosition.y = value; onValueChanged.Invoke(normalizedPosition); } }
        public void StopMovement() => velocity = Vector2.zero;
    }

    public abstract class LayoutGroup : UIBehaviour
    {
        public RectOffset padding = new RectOffset();
        public TextAnchor childAlignment;
    }
    public abstract class HorizontalOrVerticalLayoutGroup : LayoutGroup
    {
        public float spacing;
        public bool childForceExpandWidth = true, childForceExpandHeight = true, childControlWidth, childControlHeight;
    }
    public class HorizontalLayoutGroup : HorizontalOrVerticalLayoutGroup { }
    public class VerticalLayoutGroup : HorizontalOrVerticalLayoutGroup { }
    public class GridLayoutGroup : LayoutGroup
    {
        public enum Constraint { Flexible, FixedColumnCount, FixedRowCount }
        public Vector2 cellSize = new Vector2(100, 100), spacing;
        public Constraint constraint;
        public int constraintCount;
    }
    public class ContentSizeFitter : UIBehaviour
    {
        public enum FitMode { Unconstrained, MinSize, PreferredSize }
        public FitMode horizontalFit, verticalFit;
    }
    public class LayoutElement : UIBehaviour
    {
        public float minWidth = -1, minHeight = -1, preferredWidth = -1, preferredHeight = -1, flexibleWidth = -1, flexibleHeight = -1;
        public bool ignoreLayout;
    }
    public static class LayoutRebuilder
    {
        public static void ForceRebuildLayoutImmediate(RectTransform rect) { }
        public static void MarkLayoutForRebuild(RectTransform rect) { }
    }
    public class Shadow : UIBehaviour { public Color effectColor = new Color(0, 0, 0, 0.5f); public Vector2 effectDistance = new Vector2(1, -1); }
    public class Outline : Shadow { }
    public class Mask : UIBehaviour { public bool showMaskGraphic = true; }
    public class RectMask2D : UIBehaviour { }
    public class CanvasScaler : UIBehaviour { public Vector2 referenceResolution = new Vector2(1920, 1080); public float matchWidthOrHeight; }
    public class GraphicRaycaster : UIBehaviour { }
}

namespace UnityEngine
{
    public enum TouchScreenKeyboardType { Default, ASCIICapable, NumbersAndPunctuation, URL, NumberPad, PhonePad, NamePhonePad, EmailAddress }
}
