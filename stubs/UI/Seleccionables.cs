// Stand-in for the Unity package uGUI (com.unity.ugui): Selectable and the controls (Button, Toggle, Slider, Scrollbar, ScrollRect, Dropdown, InputField).
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [Serializable]
    public struct Navigation
    {
        [Flags] internal enum Mode { None = 0, Horizontal = 1, Vertical = 2, Automatic = 3, Explicit = 4 }
        [SerializeField] Mode m_Mode;
        [SerializeField] bool m_WrapAround;
        [SerializeField] Selectable m_SelectOnUp, m_SelectOnDown, m_SelectOnLeft, m_SelectOnRight;
        internal Mode mode { get => m_Mode; set => m_Mode = value; }
        internal Selectable selectOnUp { get => m_SelectOnUp; set => m_SelectOnUp = value; }
        internal Selectable selectOnDown { get => m_SelectOnDown; set => m_SelectOnDown = value; }
        internal Selectable selectOnLeft { get => m_SelectOnLeft; set => m_SelectOnLeft = value; }
        internal Selectable selectOnRight { get => m_SelectOnRight; set => m_SelectOnRight = value; }
        internal static Navigation defaultNavigation => new Navigation { m_Mode = Mode.Automatic };
    }

    [Serializable]
    public struct ColorBlock
    {
        internal Color normalColor, highlightedColor, pressedColor, selectedColor, disabledColor;
        internal float colorMultiplier, fadeDuration;
        internal static ColorBlock defaultColorBlock => new ColorBlock
        {
            normalColor = Color.white, highlightedColor = new Color(0.96f, 0.96f, 0.96f, 1f), pressedColor = new Color(0.78f, 0.78f, 0.78f, 1f),
            selectedColor = new Color(0.96f, 0.96f, 0.96f, 1f), disabledColor = new Color(0.78f, 0.78f, 0.78f, 0.5f), colorMultiplier = 1f, fadeDuration = 0.1f
        };
    }

    [Serializable]
    public struct SpriteState
    {
    }

    [Serializable]
    public class AnimationTriggers
    {
    }

    public class Selectable : UIBehaviour, IMoveHandler, ISelectHandler, IDeselectHandler
    {
        internal enum Transition { None, ColorTint, SpriteSwap, Animation }

        static readonly List<Selectable> habilitados = new List<Selectable>();

        [SerializeField] Navigation m_Navigation = Navigation.defaultNavigation;
        /// <summary>
        /// Transition, colors, sprite state, triggers and target graphic are stored only. No tint,
        /// sprite swap or animation follows selection or pressing, as it does in Unity's
        /// Selectable.
        /// </summary>
        [SerializeField] Transition m_Transition = Transition.ColorTint;
        [SerializeField] ColorBlock m_Colors = ColorBlock.defaultColorBlock;
        [SerializeField] SpriteState m_SpriteState;
        [SerializeField] AnimationTriggers m_AnimationTriggers = new AnimationTriggers();
        [SerializeField] bool m_Interactable = true;
        [SerializeField] Graphic m_TargetGraphic;
        [NonSerialized] bool seleccionado;

        /// <summary>Read by the host's ver.</summary>
        public bool interactable => m_Interactable;

        internal virtual bool IsInteractable() => m_Interactable && CanvasGroup.Permite(transform);

        public virtual void Select()
        {
            var es = EventSystem.current;
            if (es == null || es.alreadySelecting) return;
            es.SetSelectedGameObject(gameObject);
        }

        public virtual void OnSelect(BaseEventData eventData) => seleccionado = true;
        public virtual void OnDeselect(BaseEventData eventData) => seleccionado = false;

        public virtual void OnMove(AxisEventData eventData)
        {
            Selectable s = eventData.moveDir switch
            {
                MoveDirection.Left => FindSelectableOnLeft(),
                MoveDirection.Right => FindSelectableOnRight(),
                MoveDirection.Up => FindSelectableOnUp(),
                MoveDirection.Down => FindSelectableOnDown(),
                _ => null
            };
            if (s != null && s.IsActive()) { eventData.Use(); s.Select(); }
        }

        internal virtual Selectable FindSelectableOnLeft() => Buscar(Navigation.Mode.Horizontal, m_Navigation.selectOnLeft, Vector3.left);
        internal virtual Selectable FindSelectableOnRight() => Buscar(Navigation.Mode.Horizontal, m_Navigation.selectOnRight, Vector3.right);
        internal virtual Selectable FindSelectableOnUp() => Buscar(Navigation.Mode.Vertical, m_Navigation.selectOnUp, Vector3.up);
        internal virtual Selectable FindSelectableOnDown() => Buscar(Navigation.Mode.Vertical, m_Navigation.selectOnDown, Vector3.down);

        Selectable Buscar(Navigation.Mode eje, Selectable explicito, Vector3 dir)
        {
            if (m_Navigation.mode == Navigation.Mode.Explicit) return explicito;
            if ((m_Navigation.mode & eje) == 0) return null;
            return FindSelectable(transform.rotation * dir);
        }

        /// <summary>The nearest enabled, interactable Selectable whose position lies in direction dir (as the automatic navigation does).</summary>
        internal Selectable FindSelectable(Vector3 dir)
        {
            // Measures from this transform's position to each candidate's transform position.
            // Unity's Selectable starts from the point on its own rect edge in that direction and
            // aims at each candidate's rect centre, so large or overlapping controls can pick a
            // different neighbour here.
            dir = dir.normalized;
            Vector3 pos = transform.position;
            Selectable mejor = null; float mejorPuntaje = float.NegativeInfinity;
            foreach (var s in habilitados)
            {
                if (s == this || s == null || !s.isActiveAndEnabled || !s.IsInteractable() || s.m_Navigation.mode == Navigation.Mode.None || !EventSystem.EnEscena(s)) continue;
                Vector3 v = s.transform.position - pos;
                float d = Vector3.Dot(dir, v);
                if (d <= 0) continue;
                float puntaje = d / v.sqrMagnitude;
                if (puntaje > mejorPuntaje) { mejorPuntaje = puntaje; mejor = s; }
            }
            return mejor;
        }

        protected virtual void OnEnable() { if (!habilitados.Contains(this)) habilitados.Add(this); }
        protected virtual void OnDisable() { habilitados.Remove(this); seleccionado = false; }
    }

    public class Button : Selectable, IPointerClickHandler, ISubmitHandler
    {
        [Serializable] public class ButtonClickedEvent : UnityEvent { }
        [SerializeField] ButtonClickedEvent m_OnClick = new ButtonClickedEvent();
        public ButtonClickedEvent onClick { get => m_OnClick; set => m_OnClick = value; }

        /// <summary>For the host: a click on this button. Invokes onClick only if the button is active and interactable.</summary>
        public bool Clic()
        {
            if (!IsActive() || !IsInteractable()) return false;
            m_OnClick.Invoke();
            return true;
        }

        public virtual void OnPointerClick(PointerEventData eventData) { if (eventData.button == PointerEventData.InputButton.Left) Clic(); }
        public virtual void OnSubmit(BaseEventData eventData) => Clic();
    }

    /// <summary>
    /// No ToggleGroup or checkmark graphic exists here. A change only stores isOn and notifies,
    /// whereas Unity's Toggle also updates its graphic and its group.
    /// </summary>
    public class Toggle : Selectable, IPointerClickHandler, ISubmitHandler
    {
        [Serializable] public class ToggleEvent : UnityEvent<bool> { }
        [SerializeField] bool m_IsOn;
        internal ToggleEvent onValueChanged = new ToggleEvent();

        public bool isOn { get => m_IsOn; set => Poner(value, true); }
        void Poner(bool v, bool avisar)
        {
            if (m_IsOn == v) return;
            m_IsOn = v;
            if (avisar) onValueChanged.Invoke(v);
        }

        /// <summary>For the host: a click on this toggle, which flips it when active and interactable.</summary>
        internal bool Clic()
        {
            if (!IsActive() || !IsInteractable()) return false;
            isOn = !isOn;
            return true;
        }

        public virtual void OnPointerClick(PointerEventData eventData) { if (eventData.button == PointerEventData.InputButton.Left) Clic(); }
        public virtual void OnSubmit(BaseEventData eventData) => Clic();
    }

    public class Slider : Selectable
    {
        internal enum Direction { LeftToRight, RightToLeft, BottomToTop, TopToBottom }
        [Serializable] public class SliderEvent : UnityEvent<float> { }

        [SerializeField] Direction m_Direction;
        [SerializeField] float m_MinValue;
        [SerializeField] float m_MaxValue = 1f;
        [SerializeField] bool m_WholeNumbers;
        [SerializeField] protected float m_Value;
        [SerializeField] SliderEvent m_OnValueChanged = new SliderEvent();

        public float minValue { get => m_MinValue; set { m_MinValue = value; Poner(m_Value, true); } }
        public float maxValue { get => m_MaxValue; set { m_MaxValue = value; Poner(m_Value, true); } }
        public SliderEvent onValueChanged { get => m_OnValueChanged; set => m_OnValueChanged = value; }

        public virtual float value { get => m_WholeNumbers ? Mathf.Round(m_Value) : m_Value; set => Poner(value, true); }

        float Ajustar(float v)
        {
            v = m_MinValue <= m_MaxValue ? Mathf.Clamp(v, m_MinValue, m_MaxValue) : Mathf.Clamp(v, m_MaxValue, m_MinValue);
            return m_WholeNumbers ? Mathf.Round(v) : v;
        }

        protected virtual void Poner(float input, bool avisar)
        {
            float nuevo = Ajustar(input);
            if (m_Value == nuevo) return;
            m_Value = nuevo;
            if (avisar) m_OnValueChanged.Invoke(nuevo);
        }

        float Paso => m_WholeNumbers ? 1f : (m_MaxValue - m_MinValue) * 0.1f;
        bool Horizontal => m_Direction == Direction.LeftToRight || m_Direction == Direction.RightToLeft;
        bool Invertido => m_Direction == Direction.RightToLeft || m_Direction == Direction.TopToBottom;

        public override void OnMove(AxisEventData eventData)
        {
            if (!IsActive() || !IsInteractable()) { base.OnMove(eventData); return; }
            int signo = 0;
            switch (eventData.moveDir)
            {
                case MoveDirection.Left: if (Horizontal) signo = -1; break;
                case MoveDirection.Right: if (Horizontal) signo = 1; break;
                case MoveDirection.Down: if (!Horizontal) signo = -1; break;
                case MoveDirection.Up: if (!Horizontal) signo = 1; break;
            }
            // On its own axis the slider always steps its value here. Unity's Slider does so only
            // when no selectable is found that way, so with explicit navigation to a neighbour
            // Unity moves focus instead.
            if (signo == 0) { base.OnMove(eventData); return; }
            if (Invertido) signo = -signo;
            Poner(value + signo * Paso, true);
        }
    }

    /// <summary>
    /// Exposes no value or size property, only SetValueWithoutNotify, and moves no handle, unlike
    /// Unity's Scrollbar.
    /// </summary>
    public class Scrollbar : Selectable
    {
        internal enum Direction { LeftToRight, RightToLeft, BottomToTop, TopToBottom }
        [Serializable] public class ScrollEvent : UnityEvent<float> { }

        [SerializeField] Direction m_Direction;
        [SerializeField] float m_Value;
        [SerializeField] float m_Size = 0.2f;
        [SerializeField] int m_NumberOfSteps;
        [SerializeField] ScrollEvent m_OnValueChanged = new ScrollEvent();

        internal void SetValueWithoutNotify(float input) => Poner(input, false);
        void Poner(float input, bool avisar)
        {
            float nuevo = Mathf.Clamp01(input);
            if (m_NumberOfSteps > 1) nuevo = Mathf.Round(nuevo * (m_NumberOfSteps - 1)) / (m_NumberOfSteps - 1);
            if (m_Value == nuevo) return;
            m_Value = nuevo;
            if (avisar) m_OnValueChanged.Invoke(nuevo);
        }
    }

    public class ScrollRect : UIBehaviour
    {
        internal enum MovementType { Unrestricted, Elastic, Clamped }
        [Serializable] public class ScrollRectEvent : UnityEvent<Vector2> { }

        [SerializeField] RectTransform m_Content;
        [SerializeField] RectTransform m_Viewport;
        [SerializeField] bool m_Horizontal = true;
        [SerializeField] bool m_Vertical = true;
        [SerializeField] MovementType m_MovementType = MovementType.Elastic;
        [SerializeField] Scrollbar m_HorizontalScrollbar;
        [SerializeField] Scrollbar m_VerticalScrollbar;
        [SerializeField] ScrollRectEvent m_OnValueChanged = new ScrollRectEvent();
        [SerializeField] Vector2 m_Normalized = new Vector2(0f, 1f);
        [NonSerialized] Vector2 velocidad;

        public Vector2 normalizedPosition { get => m_Normalized; set => Poner(value); }

        void Poner(Vector2 n)
        {
            if (m_MovementType != MovementType.Unrestricted) n = new Vector2(Mathf.Clamp01(n.x), Mathf.Clamp01(n.y));
            if (n == m_Normalized) return;
            m_Normalized = n;
            MoverContenido();
            if (m_HorizontalScrollbar != null) m_HorizontalScrollbar.SetValueWithoutNotify(n.x);
            if (m_VerticalScrollbar != null) m_VerticalScrollbar.SetValueWithoutNotify(n.y);
            // Raises onValueChanged as soon as the position is set. Unity's ScrollRect raises it
            // from LateUpdate once the content has moved.
            m_OnValueChanged.Invoke(n);
        }

        /// <summary>Places the content so that the normalized position shows: 0 = left/bottom edge, 1 = right/top edge.</summary>
        void MoverContenido()
        {
            if (m_Content == null) return;
            var vista = m_Viewport != null ? m_Viewport : transform as RectTransform;
            if (vista == null) return;
            Rect c = m_Content.rect, v = vista.rect;
            // Places the content from its excess size alone, which matches the view only if
            // anchors and pivot put the content's top-left corner on the view's at zero; Unity
            // works from measured bounds. Example: content 300 tall in a view 100 tall with
            // normalized y 0.25 gives y = 0.75 * 200 = 150.
            float sobraX = Mathf.Max(0f, c.width - v.width), sobraY = Mathf.Max(0f, c.height - v.height);
            var p = m_Content.anchoredPosition;
            if (m_Horizontal) p.x = -m_Normalized.x * sobraX;
            if (m_Vertical) p.y = (1f - m_Normalized.y) * sobraY;
            m_Content.anchoredPosition = p;
        }
    }

    public class Dropdown : Selectable
    {
        [Serializable] public class OptionDataList { }
        [Serializable] public class DropdownEvent : UnityEvent<int> { }
    }

    public class InputField : Selectable
    {
        [Serializable] public class SubmitEvent : UnityEvent<string> { }
        [Serializable] public class EndEditEvent : UnityEvent<string> { }
        [Serializable] public class OnChangeEvent : UnityEvent<string> { }
    }
}
