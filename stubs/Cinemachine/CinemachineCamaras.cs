// Stand-in for the Unity package Cinemachine 2.x: virtual cameras, FreeLook, axes, orbital transposer, target group, input provider and the brain that moves its camera to the live one.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.Events;

namespace Cinemachine
{
    /// <summary>An input axis: Value moves by the input times m_MaxSpeed each update, then wraps or clamps to its range.</summary>
    [Serializable]
    public struct AxisState
    {
        public float Value;
        internal float m_MaxSpeed;
        internal float m_AccelTime, m_DecelTime;
        internal string m_InputAxisName;
        internal float m_InputAxisValue;
        internal bool m_InvertInput;
        internal float m_MinValue, m_MaxValue;
        internal bool m_Wrap;

        internal AxisState(float minValue, float maxValue, bool wrap, bool rangeLocked, float maxSpeed, float accelTime, float decelTime, string name, bool invert)
        {
            Value = 0f; m_MinValue = minValue; m_MaxValue = maxValue; m_Wrap = wrap; m_MaxSpeed = maxSpeed;
            m_AccelTime = accelTime; m_DecelTime = decelTime; m_InputAxisName = name; m_InputAxisValue = 0f; m_InvertInput = invert;
        }

        internal interface IInputAxisProvider { float GetAxisValue(int axis); }

        /// <summary>
        /// Acceleration and deceleration times are ignored in this stub, so Value moves at full
        /// speed from the first frame the input is nonzero. Cinemachine ramps the speed up and down
        /// over m_AccelTime and m_DecelTime instead. m_InputAxisName is never read either: input
        /// arrives only through m_InputAxisValue, which the cameras set from a
        /// CinemachineInputProvider.
        /// </summary>
        internal bool Update(float deltaTime)
        {
            float antes = Value;
            float entrada = m_InvertInput ? -m_InputAxisValue : m_InputAxisValue;
            Value += entrada * m_MaxSpeed * deltaTime;
            if (m_MaxValue > m_MinValue)
            {
                if (m_Wrap)
                {
                    float l = m_MaxValue - m_MinValue;
                    if (Value > m_MaxValue || Value < m_MinValue) { Value = (Value - m_MinValue) % l; if (Value < 0f) Value += l; Value += m_MinValue; }
                }
                else Value = Mathf.Clamp(Value, m_MinValue, m_MaxValue);
            }
            return Value != antes;
        }
    }

    public abstract class CinemachineVirtualCameraBase : MonoBehaviour
    {
        public int m_Priority = 10;
        [NonSerialized] internal int ordenActivacion;
        [NonSerialized] int cuadroActualizado = -1;
        static int contadorActivacion;

        internal abstract Transform Follow { get; set; }
        internal abstract Transform LookAt { get; set; }

        void OnEnable() => ordenActivacion = ++contadorActivacion;

        /// <summary>Moves this camera's transform once per frame (called by the brain).</summary>
        internal void Actualizar(float dt)
        {
            if (cuadroActualizado == Time.frameCount) return;
            cuadroActualizado = Time.frameCount;
            var prov = GetComponent<CinemachineInputProvider>();
            if (prov != null && !prov.enabled) prov = null;
            Mover(dt, prov);
        }

        protected abstract void Mover(float dt, CinemachineInputProvider entrada);

        /// <summary>Hard look-at: turns the transform toward LookAt (or leaves it) once the body has placed it.</summary>
        protected void Apuntar(Quaternion sinObjetivo, bool haySinObjetivo)
        {
            // This stub always turns the camera hard toward LookAt, with no damping and whether or
            // not an aim component exists. In Cinemachine, a virtual camera with no aim stage
            // leaves its rotation alone.
            var obj = LookAt;
            if (obj != null)
            {
                obj.GetComponent<CinemachineTargetGroup>()?.Recalcular();
                Vector3 d = obj.position - transform.position;
                if (d.sqrMagnitude > 1e-8f) { transform.rotation = Quaternion.LookRotation(d, Vector3.up); return; }
            }
            if (haySinObjetivo) transform.rotation = sinObjetivo;
        }

        internal static float Guinada(Transform t)
        {
            Vector3 f = t.forward; f.y = 0f;
            return f.sqrMagnitude < 1e-8f ? 0f : Mathf.Atan2(f.x, f.z) * Mathf.Rad2Deg;
        }
    }

    /// <summary>Pipeline stage of a virtual camera (body or aim).</summary>
    public abstract class CinemachineComponentBase : MonoBehaviour { }

    /// <summary>Body that orbits the Follow target: the offset turned about world up by the heading (base + bias + axis).</summary>
    public class CinemachineOrbitalTransposer : CinemachineComponentBase
    {
        [Serializable]
        public struct Heading
        {
            internal enum HeadingDefinition { PositionDelta, Velocity, TargetForward, WorldForward }
            internal HeadingDefinition m_Definition;
            internal int m_VelocityFilterStrength;
            public float m_Bias;
            internal Heading(HeadingDefinition def, int filterStrength, float bias) { m_Definition = def; m_VelocityFilterStrength = filterStrength; m_Bias = bias; }
        }

        public Heading m_Heading = new Heading(Heading.HeadingDefinition.TargetForward, 4, 0f);
        internal Vector3 m_FollowOffset = new Vector3(0f, 0f, -10f);
        internal AxisState m_XAxis = new AxisState(-180f, 180f, true, false, 300f, 0.1f, 0.1f, "Mouse X", false);

        internal float GuinadaTotal(Transform objetivo)
        {
            // Every heading definition other than WorldForward takes the target's forward yaw
            // here. Cinemachine derives the heading from the target's motion for PositionDelta and
            // Velocity, and m_VelocityFilterStrength is not used.
            float b = m_Heading.m_Definition == Heading.HeadingDefinition.WorldForward || objetivo == null ? 0f : CinemachineVirtualCameraBase.Guinada(objetivo);
            return b + m_Heading.m_Bias + m_XAxis.Value;
        }
    }

    public class CinemachineVirtualCamera : CinemachineVirtualCameraBase
    {
        internal Transform m_LookAt;
        internal Transform m_Follow;
        [SerializeField] List<CinemachineComponentBase> m_Componentes = new List<CinemachineComponentBase>();

        internal override Transform Follow { get => m_Follow; set => m_Follow = value; }
        internal override Transform LookAt { get => m_LookAt; set => m_LookAt = value; }

        public T GetCinemachineComponent<T>() where T : CinemachineComponentBase =>
            m_Componentes.OfType<T>().FirstOrDefault(c => c != null) ?? GetComponent<T>();
        public T AddCinemachineComponent<T>() where T : CinemachineComponentBase
        {
            var c = GetCinemachineComponent<T>();
            if (c != null) return c;
            c = gameObject.AddComponent<T>();
            m_Componentes.Add(c);
            return c;
        }

        protected override void Mover(float dt, CinemachineInputProvider entrada)
        {
            var orb = GetCinemachineComponent<CinemachineOrbitalTransposer>();
            if (orb != null && Follow != null)
            {
                if (entrada != null) orb.m_XAxis.m_InputAxisValue = entrada.GetAxisValue(0);
                orb.m_XAxis.Update(dt);
                float g = orb.GuinadaTotal(Follow);
                // The position is set exactly each frame, with none of the orbital transposer's
                // damping.
                transform.position = Follow.position + Quaternion.Euler(0f, g, 0f) * orb.m_FollowOffset;
                Vector3 hacia = Follow.position - transform.position;
                Apuntar(hacia.sqrMagnitude > 1e-8f ? Quaternion.LookRotation(hacia, Vector3.up) : transform.rotation, true);
            }
            else Apuntar(transform.rotation, false);
        }
    }

    /// <summary>Three orbits around Follow: m_XAxis is the heading in degrees, m_YAxis (0..1) picks height and radius from bottom to top.</summary>
    public class CinemachineFreeLook : CinemachineVirtualCameraBase
    {
        [Serializable]
        public struct Orbit
        {
            internal float m_Height, m_Radius;
            public Orbit(float h, float r) { m_Height = h; m_Radius = r; }
        }

        internal Transform m_LookAt;
        public Transform m_Follow;
        public AxisState m_YAxis = new AxisState(0f, 1f, false, true, 2f, 0.2f, 0.1f, "Mouse Y", true) { Value = 0.5f };
        public AxisState m_XAxis = new AxisState(-180f, 180f, true, false, 300f, 0.1f, 0.1f, "Mouse X", false);
        public Orbit[] m_Orbits = { new Orbit(4.5f, 1.75f), new Orbit(2.5f, 3f), new Orbit(0.4f, 1.3f) };

        internal override Transform Follow { get => m_Follow; set => m_Follow = value; }
        internal override Transform LookAt { get => m_LookAt; set => m_LookAt = value; }

        protected override void Mover(float dt, CinemachineInputProvider entrada)
        {
            if (entrada != null) { m_XAxis.m_InputAxisValue = entrada.GetAxisValue(0); m_YAxis.m_InputAxisValue = entrada.GetAxisValue(1); }
            m_XAxis.Update(dt);
            m_YAxis.Update(dt);
            if (Follow == null) { Apuntar(transform.rotation, false); return; }
            Orbit arriba = m_Orbits.Length > 0 ? m_Orbits[0] : new Orbit(4.5f, 1.75f);
            Orbit medio = m_Orbits.Length > 1 ? m_Orbits[1] : arriba;
            Orbit abajo = m_Orbits.Length > 2 ? m_Orbits[2] : medio;
            float y = Mathf.Clamp01(m_YAxis.Value);
            Orbit a = y < 0.5f ? abajo : medio, b = y < 0.5f ? medio : arriba;
            float f = y < 0.5f ? y * 2f : (y - 0.5f) * 2f;
            // Height and radius are interpolated linearly between two neighbouring orbits.
            // Cinemachine blends its three rigs along a curved spline, so midway heights and radii
            // differ.
            float h = Mathf.Lerp(a.m_Height, b.m_Height, f), r = Mathf.Lerp(a.m_Radius, b.m_Radius, f);
            var giro = Quaternion.Euler(0f, m_XAxis.Value, 0f);
            transform.position = Follow.position + giro * new Vector3(0f, h, -r);
            Apuntar(giro, true);
        }
    }

    /// <summary>Feeds the look action (XYAxis, an InputActionReference) to the axes of the camera on its GameObject.</summary>
    public class CinemachineInputProvider : MonoBehaviour, AxisState.IInputAxisProvider
    {
        // Typed loosely: the Input System stand-in's InputActionReference is read by reflection (action.ReadValue<Vector2>()).
        internal ScriptableObject XYAxis;
        internal ScriptableObject ZAxis;

        public virtual float GetAxisValue(int axis)
        {
            if (!enabled) return 0f;
            var fuente = axis == 2 ? ZAxis : XYAxis;
            if (fuente == null) return 0f;
            try
            {
                var accion = fuente.GetType().GetProperty("action")?.GetValue(fuente);
                if (accion == null) return 0f;
                var leer = accion.GetType().GetMethods().FirstOrDefault(m => m.Name == "ReadValue" && m.IsGenericMethodDefinition && m.GetParameters().Length == 0);
                if (leer == null) return 0f;
                if (axis == 2) return (float)leer.MakeGenericMethod(typeof(float)).Invoke(accion, null);
                var v = (Vector2)leer.MakeGenericMethod(typeof(Vector2)).Invoke(accion, null);
                return axis == 0 ? v.x : v.y;
            }
            catch (Exception) { return 0f; }
        }
    }

    /// <summary>Its transform sits at the weighted average of its members.</summary>
    public class CinemachineTargetGroup : MonoBehaviour
    {
        [Serializable]
        public struct Target
        {
            public Transform target;
            public float weight;
            internal float radius;
        }

        public Target[] m_Targets = new Target[0];

        internal int FindMember(Transform t) => Array.FindIndex(m_Targets, x => x.target == t);

        void Update() => Recalcular();

        internal void Recalcular()
        {
            Vector3 suma = Vector3.zero; float peso = 0f;
            // Member radius plays no part here, unlike Cinemachine, where it widens the group's
            // bounding box.
            foreach (var t in m_Targets)
                if (t.target != null && t.weight > 0f) { suma += t.target.position * t.weight; peso += t.weight; }
            if (peso > 0f) transform.position = suma / peso;
        }
    }

    /// <summary>Each LateUpdate: updates the enabled virtual cameras and puts its own transform at the live one (highest Priority, latest enabled on ties).</summary>
    public class CinemachineBrain : MonoBehaviour
    {
        [Serializable] public class BrainEvent : UnityEvent<CinemachineBrain> { }
        [Serializable] public class VcamActivatedEvent : UnityEvent<CinemachineVirtualCameraBase, CinemachineVirtualCameraBase> { }

        internal BrainEvent m_CameraCutEvent = new BrainEvent();
        internal VcamActivatedEvent m_CameraActivatedEvent = new VcamActivatedEvent();
        [NonSerialized] CinemachineVirtualCameraBase viva;

        CinemachineVirtualCameraBase Elegir() => Motor.Buscar(typeof(CinemachineVirtualCameraBase), false)
            .Cast<CinemachineVirtualCameraBase>().Where(v => v.isActiveAndEnabled)
            .OrderByDescending(v => v.m_Priority).ThenByDescending(v => v.ordenActivacion).FirstOrDefault();

        void LateUpdate()
        {
            foreach (var v in Motor.Buscar(typeof(CinemachineVirtualCameraBase), false).Cast<CinemachineVirtualCameraBase>().Where(v => v.isActiveAndEnabled).ToList())
            {
                try { v.Actualizar(Time.deltaTime); } catch (Exception ex) { Motor.Reportar(ex); }
            }
            var nueva = Elegir();
            if (nueva != viva)
            {
                var antes = viva;
                viva = nueva;
                if (nueva != null)
                {
                    m_CameraActivatedEvent.Invoke(nueva, antes);
                    m_CameraCutEvent.Invoke(this);
                }
            }
            // Every change of live camera is a cut in this stub: the brain jumps to the new camera
            // at once and always fires m_CameraCutEvent. Cinemachine blends over its default blend
            // and raises the cut event only when there is no blend.
            if (viva != null) transform.SetPositionAndRotation(viva.transform.position, viva.transform.rotation);
        }
    }
}

namespace Cinemachine.Utility
{
    internal static class UnityVectorExtensions
    {
    }
}
