// Stand-in for the Unity engine (UnityEngine physics): colliders, reduced to world-space axis-aligned bounds.
using System;
using System.Reflection;

namespace UnityEngine
{
    public enum QueryTriggerInteraction { UseGlobal, Ignore, Collide }

    public class Collider : Component
    {
        [SerializeField] bool m_Enabled = true;
        [SerializeField] bool m_IsTrigger;
        public bool enabled { get => m_Enabled; set => m_Enabled = value; }
        public bool isTrigger { get => m_IsTrigger; set => m_IsTrigger = value; }
        internal float contactOffset { get; set; } = 0.01f;
        public int layerOverridePriority { get; set; }

        /// <summary>The Rigidbody on this object or the nearest parent that has one, as the engine attaches it.</summary>
        public Rigidbody attachedRigidbody
        {
            get
            {
                for (var t = gameObject != null ? transform : null; t != null; t = t.parent)
                {
                    var rb = t.gameObject.GetComponent<Rigidbody>();
                    if (rb != null) return rb;
                }
                return null;
            }
        }

        internal virtual Bounds Limites() => new Bounds(transform.position, Vector3.Scale(Abs(transform.lossyScale), Vector3.one));

        /// <summary>Whether this collider takes part in the physics now (enabled, on an active, live object).</summary>
        internal bool Vivo => !destruido && m_Enabled && gameObject != null && !gameObject.destruido && gameObject.activeInHierarchy && !gameObject.esPrefab;

        internal static Vector3 Abs(Vector3 v) => new Vector3(Math.Abs(v.x), Math.Abs(v.y), Math.Abs(v.z));

        /// <summary>The axis-aligned box around a box of the given local center and size under the transform.</summary>
        internal Bounds CajaOrientada(Vector3 centro, Vector3 tamanio)
        {
            var t = transform;
            Vector3 e = Vector3.Scale(Abs(t.lossyScale), Abs(tamanio)) * 0.5f;
            Quaternion q = t.rotation;
            Vector3 ex = q * new Vector3(e.x, 0, 0), ey = q * new Vector3(0, e.y, 0), ez = q * new Vector3(0, 0, e.z);
            Vector3 ext = Abs(ex) + Abs(ey) + Abs(ez);
            return new Bounds(t.TransformPoint(centro), ext * 2f);
        }
    }

    public class BoxCollider : Collider
    {
        [SerializeField] Vector3 m_Center;
        [SerializeField] Vector3 m_Size = Vector3.one;
        public Vector3 center { get => m_Center; set => m_Center = value; }
        public Vector3 size { get => m_Size; set => m_Size = value; }
        internal override Bounds Limites() => CajaOrientada(m_Center, m_Size);
    }

    public class SphereCollider : Collider
    {
        [SerializeField] Vector3 m_Center;
        [SerializeField] float m_Radius = 0.5f;
        internal Vector3 center { get => m_Center; set => m_Center = value; }
        public float radius { get => m_Radius; set => m_Radius = value; }
        internal float RadioMundo { get { var s = Abs(transform.lossyScale); return m_Radius * Math.Max(s.x, Math.Max(s.y, s.z)); } }
        internal override Bounds Limites() => new Bounds(transform.TransformPoint(m_Center), Vector3.one * (2f * RadioMundo));
    }

    public class CapsuleCollider : Collider
    {
        [SerializeField] Vector3 m_Center;
        [SerializeField] float m_Radius = 0.5f;
        [SerializeField] float m_Height = 2f;
        [SerializeField] int m_Direction = 1;
        public float radius { get => m_Radius; set => m_Radius = value; }
        public float height { get => m_Height; set => m_Height = value; }
        internal override Bounds Limites()
        {
            var s = Abs(transform.lossyScale);
            int d = Mathf.Clamp(m_Direction, 0, 2);
            float r = m_Radius * Math.Max(s[(d + 1) % 3], s[(d + 2) % 3]);
            float mitad = Math.Max(m_Height * s[d] * 0.5f - r, 0f);
            Vector3 eje = Vector3.zero; eje[d] = 1f;
            Vector3 seg = Abs(transform.rotation * eje) * mitad;
            return new Bounds(transform.TransformPoint(m_Center), (seg + Vector3.one * r) * 2f);
        }
    }

    /// <summary>A mesh collider: its box is the bounds of the MeshFilter's mesh when one is there, else a unit box.</summary>
    public class MeshCollider : Collider
    {
        [SerializeField] bool m_Convex;
        public bool convex { get => m_Convex; set => m_Convex = value; }
        internal override Bounds Limites()
        {
            Vector3 c = Vector3.zero, s = Vector3.one;
            try
            {
                // The box comes from the MeshFilter's mesh, found by reflection. In Unity a
                // MeshCollider uses its own sharedMesh instead. With no mesh, a mesh of zero size
                // or a failed lookup, a unit box is used.
                var filtro = gameObject.GetComponent("MeshFilter");
                object malla = filtro?.GetType().GetProperty("sharedMesh", BindingFlags.Public | BindingFlags.Instance)?.GetValue(filtro);
                if (malla != null && malla.GetType().GetProperty("bounds")?.GetValue(malla) is Bounds b && b.size != Vector3.zero) { c = b.center; s = b.size; }
            }
            catch (Exception) { }
            return CajaOrientada(c, s);
        }
    }
}
