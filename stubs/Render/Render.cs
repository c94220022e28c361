// Stand-in for the Unity engine (rendering): materials, textures, meshes, renderers, lights, cameras and
// RenderSettings keep their state; no picture is drawn. Camera projections are computed for real.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Rendering
{
    public enum ShadowCastingMode { Off, On, TwoSided, ShadowsOnly }
}

namespace UnityEngine
{
    public class Shader : Object
    {
        public static Shader Find(string n) => new Shader { name = n };
        public static int PropertyToID(string n) => Animator.StringToHash(n);
    }

    public class Texture : Object
    {
        public virtual int width { get; set; } = 1;
        public virtual int height { get; set; } = 1;
    }
    public class Texture2D : Texture
    {
        public Texture2D() { }
        public Texture2D(int w, int h) { width = w; height = h; }
        public static Texture2D whiteTexture => new Texture2D(4, 4) { name = "white" };
        public static Texture2D blackTexture => new Texture2D(4, 4) { name = "black" };
    }
    public class RenderTexture : Texture
    {
        public RenderTexture(int w, int h, int d) { width = w; height = h; }
    }

    public class Material : Object
    {
        readonly Dictionary<string, object> propiedades = new Dictionary<string, object>();
        readonly HashSet<string> palabras = new HashSet<string>();
        public Shader shader { get; set; }
        public Material(Shader s) { shader = s; }
        public Material(Material m) { shader = m.shader; name = m.name; propiedades = new Dictionary<string, object>(m.propiedades); palabras = new HashSet<string>(m.palabras); }
        static string Nombre(int id) => "#" + id;
        T Leer<T>(string n, T d) => propiedades.TryGetValue(n, out var v) && v is T t ? t : d;
        public Color color { get => GetColor("_Color"); set => SetColor("_Color", value); }
        public Texture mainTexture { get => GetTexture("_MainTex"); set => SetTexture("_MainTex", value); }
        public void SetColor(string n, Color c) => propiedades[n] = c;
        public void SetColor(int id, Color c) => propiedades[Nombre(id)] = c;
        public Color GetColor(string n) => Leer(n, Color.white);
        public Color GetColor(int id) => Leer(Nombre(id), Color.white);
        public void SetFloat(string n, float v) => propiedades[n] = v;
        public void SetFloat(int id, float v) => propiedades[Nombre(id)] = v;
        public float GetFloat(string n) => Leer(n, 0f);
        public float GetFloat(int id) => Leer(Nombre(id), 0f);
        public void SetInt(string n, int v) => propiedades[n] = (float)v;
        public int GetInt(string n) => (int)Leer(n, 0f);
        public void SetVector(string n, Vector4 v) => propiedades[n] = v;
        public Vector4 GetVector(string n) => Leer(n, Vector4.zero);
        public void SetTexture(string n, Texture t) => propiedades[n] = t;
        public void SetTexture(int id, Texture t) => propiedades[Nombre(id)] = t;
        public Texture GetTexture(string n) => Leer<Texture>(n, null);
        public bool HasProperty(string n) => propiedades.ContainsKey(n);
        public void EnableKeyword(string k) => palabras.Add(k);
        public void DisableKeyword(string k) => palabras.Remove(k);
        public bool IsKeywordEnabled(string k) => palabras.Contains(k);
        public string[] shaderKeywords { get => palabras.ToArray(); set { palabras.Clear(); foreach (var k in value) palabras.Add(k); } }
    }

    public class Mesh : Object
    {
        public Vector3[] vertices { get; set; } = new Vector3[0];
        public int[] triangles { get; set; } = new int[0];
        public Bounds bounds { get; set; } = new Bounds(Vector3.zero, Vector3.one);
        public int blendShapeCount => 0;
        public void RecalculateBounds() { if (vertices.Length > 0) { var b = new Bounds(vertices[0], Vector3.zero); foreach (var v in vertices) b.Encapsulate(v); bounds = b; } }
        public void RecalculateNormals() { }
    }

    public class MeshFilter : Component
    {
        public Mesh sharedMesh;
        public Mesh mesh { get => sharedMesh ??= new Mesh(); set => sharedMesh = value; }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public Material[] sharedMaterials = new Material[0];
        [System.NonSerialized] bool instanciado;
        public Rendering.ShadowCastingMode shadowCastingMode = Rendering.ShadowCastingMode.On;
        public bool receiveShadows = true;
        public bool isVisible => enabled && gameObject.activeInHierarchy;
        public Bounds bounds => new Bounds(transform.position, transform.lossyScale);
        public Material sharedMaterial { get => sharedMaterials.Length > 0 ? sharedMaterials[0] : null; set { if (sharedMaterials.Length == 0) sharedMaterials = new Material[1]; sharedMaterials[0] = value; instanciado = false; } }
        /// <summary>As in the engine: the first access makes this renderer's own copies of its materials.</summary>
        public Material[] materials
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
        public Mesh sharedMesh;
        public Transform[] bones = new Transform[0];
        public Transform rootBone;
        readonly Dictionary<int, float> formas = new Dictionary<int, float>();
        public void SetBlendShapeWeight(int i, float v) => formas[i] = v;
        public float GetBlendShapeWeight(int i) => formas.TryGetValue(i, out var v) ? v : 0f;
    }
    public class LineRenderer : Renderer
    {
        public int positionCount;
        readonly Dictionary<int, Vector3> puntos = new Dictionary<int, Vector3>();
        public void SetPosition(int i, Vector3 p) => puntos[i] = p;
        public Vector3 GetPosition(int i) => puntos.TryGetValue(i, out var p) ? p : Vector3.zero;
    }
    public class TrailRenderer : Renderer { public bool emitting = true; public float time = 5f; public void Clear() { } }

    public enum LightType { Spot, Directional, Point, Area, Rectangle = 3, Disc }
    public enum LightShadows { None, Hard, Soft }

    public class Light : Behaviour
    {
        public LightType type = LightType.Point;
        public Color color = Color.white;
        public float intensity = 1f;
        public float range = 10f;
        public float spotAngle = 30f;
        public float shadowStrength = 1f;
        public float bounceIntensity = 1f;
        public float colorTemperature = 6570f;
        public LightShadows shadows = LightShadows.None;
    }

    public enum CameraClearFlags { Skybox = 1, SolidColor = 2, Depth = 3, Nothing = 4 }

    public class Camera : Behaviour
    {
        public float fieldOfView = 60f;
        public float nearClipPlane = 0.3f, farClipPlane = 1000f;
        public int cullingMask = -1;
        public float depth;
        public Color backgroundColor = Color.black;
        public CameraClearFlags clearFlags = CameraClearFlags.Skybox;
        public bool orthographic;
        public float orthographicSize = 5f;
        public RenderTexture targetTexture;
        public static Camera main => Motor.ObjetosActivos().Where(g => g.CompareTag("MainCamera")).Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c != null && c.enabled);
        public static Camera current => main;
        public static Camera[] allCameras => Motor.ObjetosActivos().SelectMany(g => g.GetComponents<Camera>()).Where(c => c.enabled).ToArray();
        public float aspect => (float)Screen.width / Screen.height;
        public int pixelWidth => Screen.width;
        public int pixelHeight => Screen.height;

        public Vector3 WorldToViewportPoint(Vector3 p)
        {
            Vector3 l = transform.InverseTransformPoint(p);
            float t = Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
            if (Mathf.Abs(l.z) < 1e-6f) l.z = 1e-6f;
            return new Vector3(0.5f + l.x / (l.z * t * aspect) * 0.5f, 0.5f + l.y / (l.z * t) * 0.5f, l.z);
        }
        public Vector3 WorldToScreenPoint(Vector3 p) { var v = WorldToViewportPoint(p); return new Vector3(v.x * Screen.width, v.y * Screen.height, v.z); }
        public Vector3 ViewportToWorldPoint(Vector3 v)
        {
            float t = Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
            return transform.TransformPoint(new Vector3((v.x - 0.5f) * 2f * v.z * t * aspect, (v.y - 0.5f) * 2f * v.z * t, v.z));
        }
        public Vector3 ScreenToWorldPoint(Vector3 s) => ViewportToWorldPoint(new Vector3(s.x / Screen.width, s.y / Screen.height, s.z));
        public Vector3 ScreenToViewportPoint(Vector3 s) => new Vector3(s.x / Screen.width, s.y / Screen.height, s.z);
        public Ray ViewportPointToRay(Vector3 v) { var p = ViewportToWorldPoint(new Vector3(v.x, v.y, 1f)); return new Ray(transform.position, p - transform.position); }
        public Ray ScreenPointToRay(Vector3 s) => ViewportPointToRay(ScreenToViewportPoint(s));
    }

    public enum FogMode { Linear = 1, Exponential, ExponentialSquared }
    public enum AmbientMode { Skybox, Trilight, Flat = 3, Custom }

    public static class RenderSettings
    {
        public static bool fog { get; set; }
        public static Color fogColor { get; set; } = Color.gray;
        public static float fogDensity { get; set; } = 0.01f;
        public static float fogStartDistance { get; set; }
        public static float fogEndDistance { get; set; } = 300f;
        public static FogMode fogMode { get; set; } = FogMode.ExponentialSquared;
        public static Color ambientLight { get; set; } = Color.gray;
        public static Color ambientSkyColor { get => ambientLight; set => ambientLight = value; }
        public static float ambientIntensity { get; set; } = 1f;
        public static Material skybox { get; set; }
        public static Light sun { get; set; }
        public static float reflectionIntensity { get; set; } = 1f;
    }

    public class LightingSettings : Object { }

    public static class Gizmos
    {
        public static Color color { get; set; }
        public static void DrawWireSphere(Vector3 c, float r) { }
        public static void DrawSphere(Vector3 c, float r) { }
        public static void DrawLine(Vector3 a, Vector3 b) { }
        public static void DrawRay(Vector3 o, Vector3 d) { }
        public static void DrawWireCube(Vector3 c, Vector3 s) { }
        public static void DrawCube(Vector3 c, Vector3 s) { }
    }
}
