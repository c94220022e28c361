// Stand-in for the Unity package Input System 1.x: PlayerInput (control scheme and its notifications),
// PlayerInputManager's event types, and the UI input module.
using System;
using UnityEngine.Events;

namespace UnityEngine.InputSystem
{
    public enum PlayerNotifications { SendMessages, BroadcastMessages, InvokeUnityEvents, InvokeCSharpEvents }

    public class PlayerInput : MonoBehaviour
    {
        [Serializable] public class ActionEvent : UnityEvent<InputAction.CallbackContext> { }
        [Serializable] public class ControlsChangedEvent : UnityEvent<PlayerInput> { }
        [Serializable] public class DeviceLostEvent : UnityEvent<PlayerInput> { }
        [Serializable] public class DeviceRegainedEvent : UnityEvent<PlayerInput> { }

        internal const string ControlsChangedMessage = "OnControlsChanged";
        internal const string DeviceLostMessage = "OnDeviceLost";
        internal const string DeviceRegainedMessage = "OnDeviceRegained";

        [SerializeField] InputActionAsset m_Actions;
        [SerializeField] string m_DefaultControlScheme;
        [SerializeField] string m_DefaultActionMap;
        [SerializeField] PlayerNotifications m_NotificationBehavior = PlayerNotifications.SendMessages;
        [SerializeField] ControlsChangedEvent m_ControlsChangedEvent = new ControlsChangedEvent();
        [SerializeField] DeviceLostEvent m_DeviceLostEvent = new DeviceLostEvent();
        [SerializeField] DeviceRegainedEvent m_DeviceRegainedEvent = new DeviceRegainedEvent();
        [NonSerialized] string m_CurrentControlScheme;
        [NonSerialized] bool perdido;
        [NonSerialized] InputActionMap mapaActual;

        public InputActionAsset actions { get => m_Actions; set => m_Actions = value; }
        public PlayerNotifications notificationBehavior { get => m_NotificationBehavior; set => m_NotificationBehavior = value; }
        public ControlsChangedEvent controlsChangedEvent => m_ControlsChangedEvent;
        public DeviceLostEvent deviceLostEvent => m_DeviceLostEvent;
        public DeviceRegainedEvent deviceRegainedEvent => m_DeviceRegainedEvent;
        internal event Action<PlayerInput> onControlsChanged;
        internal event Action<PlayerInput> onDeviceLost;
        internal event Action<PlayerInput> onDeviceRegained;

        /// <summary>The scheme in use: the default one, else the asset's first, until switched.</summary>
        public string currentControlScheme
        {
            get
            {
                if (string.IsNullOrEmpty(m_CurrentControlScheme))
                    m_CurrentControlScheme = !string.IsNullOrEmpty(m_DefaultControlScheme) ? m_DefaultControlScheme
                        : m_Actions != null && m_Actions.controlSchemes.Count > 0 ? m_Actions.controlSchemes[0].name : null;
                return m_CurrentControlScheme;
            }
        }
        internal InputActionMap currentActionMap => mapaActual;

        void OnEnable()
        {
            if (m_Actions != null && !string.IsNullOrEmpty(m_DefaultActionMap)) SwitchCurrentActionMap(m_DefaultActionMap);
        }

        void OnDisable() { currentActionMap?.Disable(); }

        internal void SwitchCurrentActionMap(string mapNameOrId)
        {
            var m = m_Actions?.FindActionMap(mapNameOrId, true);
            mapaActual?.Disable();
            mapaActual = m;
            if (isActiveAndEnabled) m?.Enable();
        }

        public bool SwitchCurrentControlScheme(string controlScheme)
        {
            if (m_Actions != null && m_Actions.controlSchemes.Count > 0 && m_Actions.controlSchemes.IndexOf(s => string.Equals(s.name, controlScheme, StringComparison.OrdinalIgnoreCase)) < 0)
                throw new ArgumentException("No control scheme '" + controlScheme + "' in '" + m_Actions.name + "'");
            if (string.Equals(currentControlScheme, controlScheme, StringComparison.OrdinalIgnoreCase)) return true;
            m_CurrentControlScheme = controlScheme;
            Notificar(ControlsChangedMessage, m_ControlsChangedEvent, onControlsChanged);
            return true;
        }

        // ---------- the host is the device ----------
        /// <summary>The paired device goes away (raises the device-lost notification).</summary>
        public void PerderDispositivo()
        {
            // In the real package, device loss follows the removal of a paired device; here the
            // host calls PerderDispositivo and RecuperarDispositivo. The perdido flag makes a
            // repeated call do nothing until the opposite one comes.
            if (perdido) return;
            perdido = true;
            Notificar(DeviceLostMessage, m_DeviceLostEvent, onDeviceLost);
        }

        /// <summary>The lost device comes back (raises the device-regained notification).</summary>
        public void RecuperarDispositivo()
        {
            if (!perdido) return;
            perdido = false;
            Notificar(DeviceRegainedMessage, m_DeviceRegainedEvent, onDeviceRegained);
        }

        void Notificar(string mensaje, UnityEvent<PlayerInput> evento, Action<PlayerInput> cs)
        {
            try
            {
                switch (m_NotificationBehavior)
                {
                    case PlayerNotifications.SendMessages: gameObject.SendMessage(mensaje, this, SendMessageOptions.DontRequireReceiver); break;
                    case PlayerNotifications.BroadcastMessages: gameObject.BroadcastMessage(mensaje, this, SendMessageOptions.DontRequireReceiver); break;
                    case PlayerNotifications.InvokeUnityEvents: evento?.Invoke(this); break;
                    case PlayerNotifications.InvokeCSharpEvents: cs?.Invoke(this); break;
                }
            }
            catch (Exception ex) { Motor.Reportar(ex); }
        }
    }

    /// <summary>
    /// Only the event types; the real component also joins and removes players and raises these
    /// events.
    /// </summary>
    public class PlayerInputManager : MonoBehaviour
    {
        [Serializable] public class PlayerJoinedEvent : UnityEvent<PlayerInput> { }
        [Serializable] public class PlayerLeftEvent : UnityEvent<PlayerInput> { }
    }
}

namespace UnityEngine.InputSystem.UI
{
    /// <summary>The UI's input module: keeps the actions asset it reads; navigation comes from the host.</summary>
    internal class InputSystemUIInputModule : MonoBehaviour
    {
        /// <summary>
        /// This class derives from MonoBehaviour and only keeps the asset, while the real module
        /// derives from the EventSystems BaseInputModule and handles pointer and navigation input
        /// itself.
        /// </summary>
        [SerializeField] InputActionAsset m_ActionsAsset;
    }
}
