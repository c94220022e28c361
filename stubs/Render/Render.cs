// Stand-in for the Unity engine (rendering): materials, textures, meshes, renderers, lights, cameras and
// RenderSettings keep their state; no picture is drawn. Camera projections are computed for real.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Rendering
{
    internal enum ShadowCastingMode { Off, On, TwoSided, ShadowsOnly }
}

namespace UnityEngine
{
    public class Shader : Object
    {
    }

    public class Texture : Object
    {
        internal virtual int width { get; set; } = 1;
        internal virtual int height { get; set; } = 1;
    }
    public class Texture2D : Texture
    {
        internal Texture2D() { }
        public Texture2D(int w, int h) { width = w; height = h; }
    }
    internal class RenderTexture : Texture
    {
    }

    public class Material : Object
    {
        readonly Dictionary<string, object> propiedades = new Dictionary<string, object>();
        readonly HashSet<string> palabras = new HashSet<string>();
        internal Shader shader { get; set; }
        public Material(Shader s) { shader = s; }
        public Material(Material m) { shader = m.shader; name = m.name; propiedades = new Dictionary<string, object>(m.propiedades); palabras = new HashSet<string>(m.palabras); }
        static string Nombre(int id) => "#" + id;
        T Leer<T>(string n, T d) => propiedades.TryGetValue(n, out var v) && v is T t ? t : d;
        public Color color { get => GetColor("_Color"); set => SetColor("_Color", value); }
        public void SetColor(string n, Color c) => propiedades[n] = c;
        internal Color GetColor(string n) => Leer(n, Color.white);
        public void SetFloat(string n, float v) => propiedades[n] = v;
        public void SetVector(string n, Vector4 v) => propiedades[n] = v;
        public void SetTexture(string n, Texture t) => propiedades[n] = t;
        internal Texture GetTexture(string n) => Leer<Texture>(n, null);
        public void EnableKeyword(string k) => palabras.Add(k);
        public void DisableKeyword(string k) => palabras.Remove(k);
        public bool IsKeywordEnabled(string k) => palabras.Contains(k);
    }

    public class Mesh : Object
    {
        /// <summary>
        /// Unity returns a new copy of the vertex array on each get and recomputes bounds on set;
        /// this stub hands out its stored array and leaves bounds as they were.
        /// </summary>
        internal Vector3[] vertices { get; set; } = new Vector3[0];
        /// <summary>
        /// A new Unity mesh has zero-size bounds; this stub starts with a unit box.
        /// </summary>
        internal Bounds bounds { get; set; } = new Bounds(Vector3.zero, Vector3.one);
    }

    public class MeshFilter : Component
    {
        internal Mesh sharedMesh;
        /// <summary>
        /// Unity's mesh getter duplicates an assigned shared mesh on first access; this stub
        /// returns the shared mesh itself and creates an empty one only when none is set.
        /// </summary>
        public Mesh mesh { get => sharedMesh ??= new Mesh(); set => sharedMesh = value; }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        internal Material[] sharedMaterials = new Material[0];
        [System.NonSerialized] bool instanciado;
        public Material sharedMaterial { get => sharedMaterials.Length > 0 ? sharedMaterials[0] : null; set { if (sharedMaterials.Length == 0) sharedMaterials = new Material[1]; sharedMaterials[0] = value; instanciado = false; } }
        /// <summary>As in the engine: the first access makes this renderer's own copies of its materials.</summary>
        internal Material[] materials
        {
            get
            {
                if (!instanciado) { sharedMaterials = sharedMaterials.Select(m => m == null ? null : new Material(m) { name = m.name + " (Instance)" }).ToArray(); instanciado = true; }
                return sharedMaterials;
            }
            set { sharedMaterials = value; instanciado = true; }
        }
        public Material material { get => materials.Length > 0 ? materials[0] : null; set { if (sharedMaterials.Length == 0) sharedMaterials = new Material[1]; sharedMaterials[0] = value; instanciado = true; } }
    }
    public class MeshRenderer : Renderer { }
    public class SkinnedMeshRenderer : Renderer
    {
        readonly Dictionary<int, float> formas = new Dictionary<int, float>();
    }
    internal class LineRenderer : Renderer
    {
        readonly Dictionary<int, Vector3> puntos = new Dictionary<int, Vector3>();
    }

    public enum LightType { Spot, Directional, Point, Area, Rectangle = 3, Disc }
    internal enum LightShadows { None, Hard, Soft }

    public class Light : Behaviour
    {
        public LightType type = LightType.Point;
        public Color color = Color.white;
        public float intensity = 1f;
    }

    internal enum CameraClearFlags { Skybox = 1, SolidColor = 2, Depth = 3, Nothing = 4 }

    public class Camera : Behaviour
    {
        internal float fieldOfView = 60f;
        public static Camera main => Motor.ObjetosActivos().Where(g => g.CompareTag("MainCamera")).Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c != null && c.enabled);
        internal float aspect => (float)Screen.width / Screen.height;

        internal Vector3 WorldToViewportPoint(Vector3 p)
        {
            Vector3 l = transform.InverseTransformPoint(p);
            float t = Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
            if (Mathf.Abs(l.z) < 1e-6f) l.z = 1e-6f;
            return new Vector3(0.5f + l.x / (l.z * t * aspect) * 0.5f, 0.5f + l.y / (l.z * t) * 0.5f, l.z);
        }
        public Vector3 WorldToScreenPoint(Vector3 p) { var v = WorldToViewportPoint(p); return new Vector3(v.x * Screen.width, v.y * Screen.height, v.z); }
        internal Vector3 ViewportToWorldPoint(Vector3 v)
        {
            float t = Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
            return transform.TransformPoint(new Vector3((v.x - 0.5f) * 2f * v.z * t * aspect, (v.y - 0.5f) * 2f * v.z * t, v.z));
        }
        internal Vector3 ScreenToViewportPoint(Vector3 s) => new Vector3(s.x / Screen.width, s.y / Screen.height, s.z);
        /// <summary>
        /// Unity starts this ray on the camera's near clip plane; this stub starts it at the
        /// camera's position.
        /// </summary>
        internal Ray ViewportPointToRay(Vector3 v) { var p = ViewportToWorldPoint(new Vector3(v.x, v.y, 1f)); return new Ray(transform.position, p - transform.position); }
    }

    internal enum FogMode { Linear = 1, Exponential, ExponentialSquared }
    internal enum AmbientMode { Skybox, Trilight, Flat = 3, Custom }

    public static class RenderSettings
    {
        public static Color fogColor { get; set; } = Color.gray;
        public static float fogDensity { get; set; } = 0.01f;
        public static Color ambientLight { get; set; } = Color.gray;
    }

    public class LightingSettings : Object { }
}
