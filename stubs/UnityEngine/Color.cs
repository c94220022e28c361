// Stand-in for the Unity engine (UnityEngine core): Color, Gradient, AnimationCurve, Rect, Bounds, Ray, LayerMask.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    [Serializable]
    public struct Color : IEquatable<Color>
    {
        internal float r, g, b, a;
        internal Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public Color(float r, float g, float b) : this(r, g, b, 1f) { }
        public static Color white => new Color(1, 1, 1, 1);
        internal static Color black => new Color(0, 0, 0, 1);
        public static Color red => new Color(1, 0, 0, 1);
        public static Color green => new Color(0, 1, 0, 1);
        public static Color blue => new Color(0, 0, 1, 1);
        public static Color yellow => new Color(1, 0.92156863f, 0.015686275f, 1);
        public static Color gray => new Color(0.5f, 0.5f, 0.5f, 1);
        internal static Color Lerp(Color x, Color y, float t) { t = Mathf.Clamp01(t); return new Color(x.r + (y.r - x.r) * t, x.g + (y.g - x.g) * t, x.b + (y.b - x.b) * t, x.a + (y.a - x.a) * t); }
        public bool Equals(Color o) => r == o.r && g == o.g && b == o.b && a == o.a;
        public override bool Equals(object o) => o is Color c && Equals(c);
        public override int GetHashCode() => HashCode.Combine(r, g, b, a);
        public override string ToString() => $"RGBA({r:F3}, {g:F3}, {b:F3}, {a:F3})";
    }

    [Serializable]
    internal struct Color32
    {
        public byte r, g, b, a;
        public Color32(byte r, byte g, byte b, byte a) { this.r = r; this.g = g; this.b = b; this.a = a; }
    }

    [Serializable]
    public struct GradientColorKey { internal Color color; internal float time; public GradientColorKey(Color c, float t) { color = c; time = t; } }
    [Serializable]
    public struct GradientAlphaKey { internal float alpha; internal float time; public GradientAlphaKey(float a, float t) { alpha = a; time = t; } }

    [Serializable]
    public class Gradient
    {
        internal GradientColorKey[] colorKeys = { new GradientColorKey(Color.white, 0f), new GradientColorKey(Color.white, 1f) };
        internal GradientAlphaKey[] alphaKeys = { new GradientAlphaKey(1f, 0f), new GradientAlphaKey(1f, 1f) };
        public void SetKeys(GradientColorKey[] c, GradientAlphaKey[] a) { colorKeys = c; alphaKeys = a; }
        public Color Evaluate(float t)
        {
            Color c = Interpolar(colorKeys, t, k => k.time, k => k.color, Color.Lerp);
            float a = Interpolar(alphaKeys, t, k => k.time, k => k.alpha, Mathf.Lerp);
            return new Color(c.r, c.g, c.b, a);
        }
        static V Interpolar<K, V>(K[] keys, float t, Func<K, float> tiempo, Func<K, V> valor, Func<V, V, float, V> lerp)
        {
            if (keys == null || keys.Length == 0) return default;
            if (t <= tiempo(keys[0])) return valor(keys[0]);
            for (int i = 1; i < keys.Length; i++)
                if (t <= tiempo(keys[i]))
                {
                    float t0 = tiempo(keys[i - 1]), t1 = tiempo(keys[i]);
                    return lerp(valor(keys[i - 1]), valor(keys[i]), t1 > t0 ? (t - t0) / (t1 - t0) : 1f);
                }
            return valor(keys[keys.Length - 1]);
        }
    }

    [Serializable]
    public struct Keyframe { internal float time, value, inTangent, outTangent; public Keyframe(float t, float v) { time = t; value = v; inTangent = outTangent = 0f; } }

    [Serializable]
    public class AnimationCurve
    {
        internal Keyframe[] keys;
        internal AnimationCurve() { keys = new Keyframe[0]; }
        public AnimationCurve(params Keyframe[] k) { keys = k; }
        /// <summary>
        /// Ignores the keys' tangents. Each span eases from one value to the next, as a Unity curve
        /// does when both tangents are zero, so curves with set tangents evaluate differently here.
        /// </summary>
        public float Evaluate(float t)
        {
            if (keys == null || keys.Length == 0) return 0f;
            if (t <= keys[0].time) return keys[0].value;
            for (int i = 1; i < keys.Length; i++)
                if (t <= keys[i].time)
                {
                    float u = (t - keys[i - 1].time) / Mathf.Max(1e-6f, keys[i].time - keys[i - 1].time);
                    return Mathf.SmoothStep(keys[i - 1].value, keys[i].value, u);
                }
            return keys[keys.Length - 1].value;
        }
    }

    [Serializable]
    internal struct Rect
    {
        public float x, y, width, height;
        public Rect(float x, float y, float w, float h) { this.x = x; this.y = y; width = w; height = h; }
    }

    [Serializable]
    public struct Bounds
    {
        internal Vector3 center, extents;
        internal Bounds(Vector3 center, Vector3 size) { this.center = center; extents = size * 0.5f; }
        internal Vector3 size { get => extents * 2f; set => extents = value * 0.5f; }
        internal Vector3 min => center - extents;
        internal Vector3 max => center + extents;
        internal bool Contains(Vector3 p) => p.x >= min.x && p.x <= max.x && p.y >= min.y && p.y <= max.y && p.z >= min.z && p.z <= max.z;
        internal bool Intersects(Bounds b) => min.x <= b.max.x && max.x >= b.min.x && min.y <= b.max.y && max.y >= b.min.y && min.z <= b.max.z && max.z >= b.min.z;
        internal void Encapsulate(Vector3 p) { Vector3 mn = Vector3.Min(min, p), mx = Vector3.Max(max, p); center = (mn + mx) * 0.5f; extents = (mx - mn) * 0.5f; }
        internal Vector3 ClosestPoint(Vector3 p) => Vector3.Max(min, Vector3.Min(max, p));
        internal float SqrDistance(Vector3 p) => (ClosestPoint(p) - p).sqrMagnitude;
        internal bool IntersectRay(Ray r, out float distance)
        {
            float tmin = float.NegativeInfinity, tmax = float.PositiveInfinity;
            for (int i = 0; i < 3; i++)
            {
                float o = r.origin[i], d = r.direction[i], lo = min[i], hi = max[i];
                if (Math.Abs(d) < 1e-9f) { if (o < lo || o > hi) { distance = 0; return false; } continue; }
                float t1 = (lo - o) / d, t2 = (hi - o) / d;
                if (t1 > t2) { var s = t1; t1 = t2; t2 = s; }
                tmin = Math.Max(tmin, t1); tmax = Math.Min(tmax, t2);
                if (tmin > tmax) { distance = 0; return false; }
            }
            if (tmax < 0f) { distance = 0; return false; }
            distance = Math.Max(0f, tmin);
            return true;
        }
    }

    internal struct Ray
    {
        Vector3 dir;
        public Vector3 origin;
        public Vector3 direction { get => dir; set => dir = value.normalized; }
        public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; dir = direction.normalized; }
    }

    [Serializable]
    public struct LayerMask
    {
        [SerializeField] int m_Mask;
        public static implicit operator int(LayerMask m) => m.m_Mask;
        public static implicit operator LayerMask(int v) => new LayerMask { m_Mask = v };
        /// <summary>
        /// Only these built-in layer names resolve. Layers added in the project's settings give -1
        /// here, whereas Unity's NameToLayer returns their index.
        /// </summary>
        static readonly Dictionary<string, int> capas = new Dictionary<string, int> { { "Default", 0 }, { "TransparentFX", 1 }, { "Ignore Raycast", 2 }, { "Water", 4 }, { "UI", 5 } };
        internal static int NameToLayer(string n) => capas.TryGetValue(n, out var c) ? c : -1;
    }
}
