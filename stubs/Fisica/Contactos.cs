// Stand-in for the Unity engine (UnityEngine physics): Collision, ContactPoint and RaycastHit.
namespace UnityEngine
{
    public struct ContactPoint
    {
        internal Vector3 punto, normal_;
        internal float separacion, impulso;
        internal Collider este, otro;
        public Vector3 point => punto;
        public Vector3 normal => normal_;
        public float separation => separacion;
        public Vector3 impulse => normal_ * impulso;
        public Collider thisCollider => este;
        public Collider otherCollider => otro;
    }

    /// <summary>What a body is told about a contact: the other collider, its body, the contact points and the impulse.</summary>
    public class Collision
    {
        internal Collider otroCollider;
        internal Rigidbody otroCuerpo;
        internal Vector3 velRelativa, impulso;
        internal ContactPoint[] puntos = new ContactPoint[0];

        public Collider collider => otroCollider;
        public Rigidbody rigidbody => otroCuerpo;
        public GameObject gameObject => otroCuerpo != null ? otroCuerpo.gameObject : otroCollider?.gameObject;
        public Transform transform => otroCuerpo != null ? otroCuerpo.transform : otroCollider?.transform;
        public Vector3 relativeVelocity => velRelativa;
        public Vector3 impulse => impulso;
        public ContactPoint[] contacts => (ContactPoint[])puntos.Clone();
        public int contactCount => puntos.Length;
        public ContactPoint GetContact(int i) => puntos[i];
        public int GetContacts(ContactPoint[] destino) { int n = System.Math.Min(destino.Length, puntos.Length); for (int i = 0; i < n; i++) destino[i] = puntos[i]; return n; }
    }

    public struct RaycastHit
    {
        internal Collider coll;
        internal Vector3 punto, normal_;
        internal float dist;
        public Vector3 point { get => punto; set => punto = value; }
        public Vector3 normal { get => normal_; set => normal_ = value; }
        public float distance { get => dist; set => dist = value; }
        public Collider collider => coll;
        public Transform transform => rigidbody != null ? rigidbody.transform : coll != null ? coll.transform : null;
        public Rigidbody rigidbody => coll != null ? coll.attachedRigidbody : null;
    }
}
