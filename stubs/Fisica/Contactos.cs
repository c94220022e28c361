// Stand-in for the Unity engine (UnityEngine physics): Collision, ContactPoint and RaycastHit.
namespace UnityEngine
{
    public struct ContactPoint
    {
        internal Vector3 punto, normal_;
        internal float separacion, impulso;
        internal Collider este, otro;
        public Vector3 point => punto;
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
        public Vector3 impulse => impulso;
        public ContactPoint[] contacts => (ContactPoint[])puntos.Clone();
    }

    public struct RaycastHit
    {
        internal Collider coll;
        internal Vector3 punto, normal_;
        internal float dist;
        public Vector3 point { get => punto; set => punto = value; }
        public Vector3 normal { get => normal_; set => normal_ = value; }
        internal float distance { get => dist; set => dist = value; }
        public Collider collider => coll;
        public Transform transform => rigidbody != null ? rigidbody.transform : coll != null ? coll.transform : null;
        internal Rigidbody rigidbody => coll != null ? coll.attachedRigidbody : null;
    }
}
