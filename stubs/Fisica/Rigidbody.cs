// Stand-in for the Unity engine (UnityEngine physics): Rigidbody, ConstantForce and their enums.
using System;

namespace UnityEngine
{
    public enum ForceMode { Force = 0, Acceleration = 5, Impulse = 1, VelocityChange = 2 }
    internal enum RigidbodyInterpolation { None, Interpolate, Extrapolate }
    internal enum CollisionDetectionMode { Discrete, Continuous, ContinuousDynamic, ContinuousSpeculative }

    [Flags]
    public enum RigidbodyConstraints
    {
        None = 0,
        FreezePositionX = 2, FreezePositionY = 4, FreezePositionZ = 8,
        FreezeRotationX = 16, FreezeRotationY = 32, FreezeRotationZ = 64,
        FreezePosition = 14, FreezeRotation = 112, FreezeAll = 126
    }

    public class Rigidbody : Component
    {
        [SerializeField] float m_Mass = 1f;
        [SerializeField] float m_Drag;
        [SerializeField] float m_AngularDrag = 0.05f;
        [SerializeField] bool m_UseGravity = true;
        [SerializeField] bool m_IsKinematic;
        [SerializeField] RigidbodyConstraints m_Constraints;
        [SerializeField] RigidbodyInterpolation m_Interpolate;
        [SerializeField] CollisionDetectionMode m_CollisionDetection;
        [SerializeField] Vector3 m_CenterOfMass;

        [NonSerialized] internal Vector3 vel, velAng;
        [NonSerialized] internal Vector3 fuerzaLineal, cambioVel, torque, cambioVelAng;
        [NonSerialized] internal Vector3? destinoPos;
        [NonSerialized] internal Quaternion? destinoRot;
        [NonSerialized] internal bool dormido;

        public float mass { get => m_Mass; set => m_Mass = Math.Max(value, 1e-7f); }
        public float drag { get => m_Drag; set => m_Drag = Math.Max(value, 0f); }
        public float angularDrag { get => m_AngularDrag; set => m_AngularDrag = Math.Max(value, 0f); }
        public bool useGravity { get => m_UseGravity; set => m_UseGravity = value; }
        public bool isKinematic { get => m_IsKinematic; set => m_IsKinematic = value; }
        public RigidbodyConstraints constraints { get => m_Constraints; set => m_Constraints = value; }
        public bool freezeRotation
        {
            get => (m_Constraints & RigidbodyConstraints.FreezeRotation) == RigidbodyConstraints.FreezeRotation;
            set => m_Constraints = value ? m_Constraints | RigidbodyConstraints.FreezeRotation : m_Constraints & ~RigidbodyConstraints.FreezeRotation;
        }
        internal bool detectCollisions { get; set; } = true;
        internal float maxAngularVelocity { get; set; } = 7f;

        public Vector3 velocity { get => vel; set { vel = value; dormido = false; } }
        /// <summary>
        /// The center of mass here is the stored local offset, which is zero unless set. Unity
        /// instead computes it from the attached colliders unless a script sets it.
        /// </summary>
        internal Vector3 worldCenterOfMass => transform.TransformPoint(m_CenterOfMass);

        /// <summary>
        /// Position and rotation read and write the Transform directly, so a new value shows at
        /// once in transform.position and transform.rotation. Unity, by contrast, applies a
        /// Rigidbody.position or rotation set to the Transform only after the next physics step.
        /// </summary>
        public Vector3 position { get => transform.position; set => transform.position = value; }
        public Quaternion rotation { get => transform.rotation; set => transform.rotation = value; }

        internal bool IsSleeping() => dormido;

        public void AddForce(Vector3 f, ForceMode modo)
        {
            if (m_IsKinematic || !Valido(f)) return;
            dormido = false;
            switch (modo)
            {
                case ForceMode.Force: fuerzaLineal += f / m_Mass; break;
                case ForceMode.Acceleration: fuerzaLineal += f; break;
                case ForceMode.Impulse: cambioVel += f / m_Mass; break;
                case ForceMode.VelocityChange: cambioVel += f; break;
            }
        }
        internal void AddRelativeForce(Vector3 f) => AddForce(transform.rotation * f, ForceMode.Force);
        public void AddRelativeForce(Vector3 f, ForceMode m) => AddForce(transform.rotation * f, m);
        public void AddRelativeForce(float x, float y, float z, ForceMode m) => AddRelativeForce(new Vector3(x, y, z), m);

        public void AddTorque(Vector3 t, ForceMode modo)
        {
            if (m_IsKinematic || !Valido(t)) return;
            dormido = false;
            // Plain inertia: a unit tensor scaled by the mass.
            switch (modo)
            {
                case ForceMode.Force: torque += t / m_Mass; break;
                case ForceMode.Acceleration: torque += t; break;
                case ForceMode.Impulse: cambioVelAng += t / m_Mass; break;
                case ForceMode.VelocityChange: cambioVelAng += t; break;
            }
        }

        public void AddForceAtPosition(Vector3 f, Vector3 p, ForceMode modo)
        {
            AddForce(f, modo);
            AddTorque(Vector3.Cross(p - worldCenterOfMass, f), modo);
        }

        public void AddExplosionForce(float fuerza, Vector3 centro, float radio, float haciaArriba, ForceMode modo)
        {
            Vector3 cuerpo = worldCenterOfMass;
            Vector3 origen = centro - Vector3.up * haciaArriba;
            Vector3 d = cuerpo - origen;
            float dist = (cuerpo - centro).magnitude;
            if (radio > 0f && dist > radio) return;
            float escala = radio > 0f ? 1f - dist / radio : 1f;
            Vector3 dir = d.sqrMagnitude > 1e-12f ? d.normalized : Vector3.up;
            AddForce(dir * (fuerza * escala), modo);
        }

        static bool Valido(Vector3 v) => !(float.IsNaN(v.x) || float.IsNaN(v.y) || float.IsNaN(v.z));

        /// <summary>The constant forces gathered since the last step, as accelerations, then cleared.</summary>
        internal void TomarFuerzas(out Vector3 acel, out Vector3 dv, out Vector3 acelAng, out Vector3 dw)
        {
            acel = fuerzaLineal; dv = cambioVel; acelAng = torque; dw = cambioVelAng;
            fuerzaLineal = cambioVel = torque = cambioVelAng = Vector3.zero;
        }

        internal void AplicarRestricciones()
        {
            var c = m_Constraints;
            if ((c & RigidbodyConstraints.FreezePositionX) != 0) vel.x = 0;
            if ((c & RigidbodyConstraints.FreezePositionY) != 0) vel.y = 0;
            if ((c & RigidbodyConstraints.FreezePositionZ) != 0) vel.z = 0;
            if ((c & RigidbodyConstraints.FreezeRotationX) != 0) velAng.x = 0;
            if ((c & RigidbodyConstraints.FreezeRotationY) != 0) velAng.y = 0;
            if ((c & RigidbodyConstraints.FreezeRotationZ) != 0) velAng.z = 0;
        }

        internal bool Vivo => !destruido && gameObject != null && !gameObject.destruido && gameObject.activeInHierarchy && !gameObject.esPrefab;
    }

    /// <summary>Adds its forces and torques to the Rigidbody on its object every physics step while enabled.</summary>
    public class ConstantForce : Behaviour
    {
        [SerializeField] Vector3 m_Force, m_RelativeForce, m_Torque, m_RelativeTorque;
        public Vector3 force { get => m_Force; set => m_Force = value; }
        public Vector3 relativeForce { get => m_RelativeForce; set => m_RelativeForce = value; }
        internal Vector3 torque { get => m_Torque; set => m_Torque = value; }
        internal Vector3 relativeTorque { get => m_RelativeTorque; set => m_RelativeTorque = value; }
    }
}
