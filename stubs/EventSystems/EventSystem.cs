// Stand-in for the Unity package uGUI (com.unity.ugui), UnityEngine.EventSystems: EventSystem, event data, handler interfaces, input modules.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;

namespace UnityEngine.EventSystems
{
    public abstract class UIBehaviour : MonoBehaviour
    {
        internal virtual bool IsActive() => isActiveAndEnabled;
    }

    public enum MoveDirection { Left, Up, Right, Down, None }

    public class AbstractEventData
    {
        protected bool m_Used;
        internal virtual void Use() => m_Used = true;
    }

    public class BaseEventData : AbstractEventData
    {
        readonly EventSystem sistema;
        internal BaseEventData(EventSystem eventSystem) { sistema = eventSystem; }
    }

    public class PointerEventData : BaseEventData
    {
        internal enum InputButton { Left, Right, Middle }
        internal PointerEventData(EventSystem eventSystem) : base(eventSystem) { }
        internal InputButton button { get; set; }
    }

    public class AxisEventData : BaseEventData
    {
        internal AxisEventData(EventSystem eventSystem) : base(eventSystem) { }
        internal MoveDirection moveDir { get; set; }
    }

    public interface IEventSystemHandler { }
    public interface ISelectHandler : IEventSystemHandler { void OnSelect(BaseEventData eventData); }
    internal interface IDeselectHandler : IEventSystemHandler { void OnDeselect(BaseEventData eventData); }
    internal interface ISubmitHandler : IEventSystemHandler { void OnSubmit(BaseEventData eventData); }
    internal interface IMoveHandler : IEventSystemHandler { void OnMove(AxisEventData eventData); }
    internal interface IPointerClickHandler : IEventSystemHandler { void OnPointerClick(PointerEventData eventData); }

    /// <summary>Sends an event to the handlers on one GameObject, as uGUI does: only to components that are active and enabled.</summary>
    internal static class ExecuteEvents
    {
        public delegate void EventFunction<T1>(T1 handler, BaseEventData eventData);

        public static readonly EventFunction<ISelectHandler> selectHandler = (h, e) => h.OnSelect(e);
        public static readonly EventFunction<IDeselectHandler> deselectHandler = (h, e) => h.OnDeselect(e);
        public static readonly EventFunction<ISubmitHandler> submitHandler = (h, e) => h.OnSubmit(e);
        public static readonly EventFunction<IMoveHandler> moveHandler = (h, e) => h.OnMove((AxisEventData)e);

        static bool Recibe(Component c) => !(c is Behaviour b) || b.isActiveAndEnabled;

        public static bool Execute<T>(GameObject target, BaseEventData eventData, EventFunction<T> functor) where T : IEventSystemHandler
        {
            if (target == null) return false;
            var receptores = target.componentes.Where(c => !c.destruido && c is T && Recibe(c)).ToList();
            foreach (var c in receptores)
            {
                try { functor((T)(object)c, eventData); }
                catch (Exception ex) { Motor.Reportar(ex); }
            }
            return receptores.Count > 0;
        }

        public static bool CanHandleEvent<T>(GameObject go) where T : IEventSystemHandler
            => go != null && go.componentes.Any(c => !c.destruido && c is T && Recibe(c));

        public static GameObject GetEventHandler<T>(GameObject root) where T : IEventSystemHandler
        {
            for (var t = root != null ? root.transform : null; t != null; t = t.parent)
                if (CanHandleEvent<T>(t.gameObject)) return t.gameObject;
            return null;
        }
    }

    public class EventSystem : UIBehaviour
    {
        static readonly List<EventSystem> habilitados = new List<EventSystem>();

        [SerializeField] GameObject m_FirstSelected;
        [SerializeField] bool m_sendNavigationEvents = true;
        [SerializeField] int m_DragThreshold = 10;
        [NonSerialized] GameObject seleccionado;
        [NonSerialized] bool seleccionando;
        [NonSerialized] bool moduloActivo;

        public static EventSystem current
        {
            get
            {
                habilitados.RemoveAll(e => e == null);
                for (int i = habilitados.Count - 1; i >= 0; i--) if (habilitados[i].isActiveAndEnabled && EnEscena(habilitados[i])) return habilitados[i];
                return null;
            }
            // A system that is not in the enabled list, or null, is handled here without any
            // error: an unknown system is added and made current. Unity instead logs an error for
            // either and leaves current as it was.
            set { if (value == null) return; habilitados.Remove(value); habilitados.Add(value); }
        }

        // An object left over from a player reset (its scene no longer loaded) is not current, nor a navigation target.
        internal static bool EnEscena(Component e) { var r = e.transform.root.gameObject; return SceneManagement.SceneManager.Cargadas().Any(s => s.raices.Contains(r)); }

        internal GameObject firstSelectedGameObject { get => m_FirstSelected; set => m_FirstSelected = value; }
        internal GameObject currentSelectedGameObject => seleccionado != null ? seleccionado : null;
        internal bool alreadySelecting => seleccionando;
        internal BaseInputModule currentInputModule => GetComponents<BaseInputModule>().FirstOrDefault(m => m.isActiveAndEnabled);

        internal void SetSelectedGameObject(GameObject selected) => SetSelectedGameObject(selected, new BaseEventData(this));
        internal void SetSelectedGameObject(GameObject selected, BaseEventData pointer)
        {
            if (seleccionando) { Debug.LogError("Attempting to select " + selected + "while already selecting an object."); return; }
            if (selected == seleccionado) return;
            seleccionando = true;
            try
            {
                if (seleccionado != null) ExecuteEvents.Execute(seleccionado, pointer, ExecuteEvents.deselectHandler);
                seleccionado = selected;
                if (selected != null) ExecuteEvents.Execute(selected, pointer, ExecuteEvents.selectHandler);
            }
            finally { seleccionando = false; }
        }

        // ---- for the host: what a device would do through the input module ----
        /// <summary>Navigation move (arrow keys / stick) from the selected object, if navigation events are on.</summary>
        public bool Mover(MoveDirection dir)
        {
            if (!m_sendNavigationEvents || seleccionado == null) return false;
            var e = new AxisEventData(this) { moveDir = dir };
            return ExecuteEvents.Execute(seleccionado, e, ExecuteEvents.moveHandler);
        }

        /// <summary>
        /// Enabling puts this system last in the list, so the most recently enabled system becomes
        /// current. Unity also appends, but it takes the first system in its list as current, so
        /// there the earliest enabled one stays current.
        /// </summary>
        void OnEnable() { habilitados.Remove(this); habilitados.Add(this); moduloActivo = false; }
        void OnDisable() { habilitados.Remove(this); }
        void OnDestroy() { habilitados.Remove(this); }

        void Update()
        {
            if (current != this) return;
            // The input module activates on the first frame and selects the first selected object.
            if (!moduloActivo)
            {
                moduloActivo = true;
                var m = currentInputModule;
                if (m != null) m.ActivateModule();
                else if (seleccionado == null && m_FirstSelected != null) SetSelectedGameObject(m_FirstSelected);
            }
            // Modules are only updated, and no input is processed here. Unity also calls Process
            // on the current module each frame, whereas here input events come only from the host,
            // through methods such as Mover.
            foreach (var m in GetComponents<BaseInputModule>()) if (m.isActiveAndEnabled) m.UpdateModule();
        }

        public override string ToString() => "<b>Selected:</b>" + currentSelectedGameObject;
    }

    internal abstract class BaseInputModule : UIBehaviour
    {
        protected EventSystem eventSystem => GetComponent<EventSystem>();
        /// <summary>
        /// Selects the current or first selected object. Unity's base ActivateModule does nothing
        /// and leaves this to modules such as StandaloneInputModule.
        /// </summary>
        public virtual void ActivateModule()
        {
            var es = eventSystem;
            if (es == null) return;
            var objetivo = es.currentSelectedGameObject != null ? es.currentSelectedGameObject : es.firstSelectedGameObject;
            if (objetivo != null) es.SetSelectedGameObject(objetivo, new BaseEventData(es));
        }
        public virtual void UpdateModule() { }
    }

    public class EventTrigger : MonoBehaviour
    {
        [Serializable] public class TriggerEvent : UnityEvent<BaseEventData> { }
    }
}
