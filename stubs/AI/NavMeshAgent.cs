// Stand-in for the Unity module AI (UnityEngine.AI): NavMeshAgent walking straight to its destination
// (the whole world counts as walkable navmesh).
using System;

namespace UnityEngine.AI
{
    public sealed class NavMeshAgent : Behaviour
    {
        [SerializeField] float m_Speed = 3.5f, m_AngularSpeed = 120f, m_Acceleration = 8f, m_StoppingDistance;
        [field: NonSerialized] internal bool updatePosition { get; set; } = true;
        [field: NonSerialized] internal bool updateRotation { get; set; } = true;

        [NonSerialized] Vector3 destino, simulada, velocidad;
        [NonSerialized] bool conRuta, detenido, conPosicion;

        public float speed { get => m_Speed; set => m_Speed = value; }
        public float acceleration { get => m_Acceleration; set => m_Acceleration = value; }
        public float stoppingDistance { get => m_StoppingDistance; set => m_StoppingDistance = value; }

        internal Vector3 nextPosition
        {
            get => conPosicion ? simulada : transform.position;
            set { simulada = value; conPosicion = true; }
        }
        public Vector3 destination
        {
            get => conRuta ? destino : nextPosition;
            set => SetDestination(value);
        }

        public bool SetDestination(Vector3 target)
        {
            if (!Activo("SetDestination")) return false;
            destino = target;
            conRuta = true;
            return true;
        }
        internal void ResetPath() { conRuta = false; velocidad = Vector3.zero; }

        bool Activo(string que)
        {
            if (isActiveAndEnabled) return true;
            Debug.LogError($"\"{que}\" can only be called on an active agent that has been placed on a NavMesh.");
            return false;
        }

        void OnEnable() { simulada = transform.position; conPosicion = true; }
        void OnDisable() { ResetPath(); detenido = false; }

        void Update()
        {
            float dt = Time.deltaTime;
            if (updatePosition) simulada = transform.position;
            if (!conRuta || detenido || dt <= 0f) { velocidad = Vector3.zero; return; }
            Vector3 hacia = destino - simulada;
            float distancia = hacia.magnitude;
            if (distancia <= m_StoppingDistance || distancia < 1e-4f) { velocidad = Vector3.zero; return; }
            Vector3 dir = hacia / distancia;
            // The agent moves at full speed from the first frame, along a straight line that
            // ignores obstacles. Acceleration is stored but never used here. Unity's agent follows
            // a baked navmesh path and speeds up and slows down by acceleration.
            float paso = Mathf.Min(m_Speed * dt, distancia - m_StoppingDistance);
            if (paso < 0f) paso = 0f;
            simulada += dir * paso;
            velocidad = dir * (paso / dt);
            if (updatePosition) transform.position = simulada;
            if (updateRotation)
            {
                Vector3 plano = new Vector3(dir.x, 0f, dir.z);
                if (plano.sqrMagnitude > 1e-8f)
                    transform.rotation = Quaternion.RotateTowards(transform.rotation, Quaternion.LookRotation(plano), m_AngularSpeed * dt);
            }
        }
    }
}

namespace Unity.AI.Navigation
{
    // Stand-in for the Unity package AI Navigation: a surface marks walkable ground; the stand-in agents treat
    // all the world as walkable, so nothing is baked.
    public class NavMeshSurface : UnityEngine.MonoBehaviour { }
}
