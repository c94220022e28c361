// Stand-in for the Unity package Splines (UnityEngine.Splines): BezierKnot, Spline and SplineUtility, evaluated for real as cubic Béziers by arc length.
using System;
using System.Collections;
using System.Collections.Generic;
using Unity.Mathematics;
using UnityEngine;

namespace UnityEngine.Splines
{
    /// <summary>A control point: position, tangents (in the knot's rotated frame) and rotation.</summary>
    [Serializable]
    public struct BezierKnot
    {
        internal float3 Position, TangentIn, TangentOut;
        internal quaternion Rotation;
        public BezierKnot(float3 position) : this(position, float3.zero, float3.zero, quaternion.identity) { }
        internal BezierKnot(float3 position, float3 tangentIn, float3 tangentOut, quaternion rotation)
        { Position = position; TangentIn = tangentIn; TangentOut = tangentOut; Rotation = rotation; }
    }

    /// <summary>A list of knots joined by cubic Bézier segments; t in [0,1] is the fraction of its length.</summary>
    [Serializable]
    public class Spline : IEnumerable<BezierKnot>
    {
        [SerializeField] List<BezierKnot> m_Knots = new List<BezierKnot>();
        [SerializeField] bool m_Closed;
        [NonSerialized] float[] tabla;   // cumulative length per sample, MUESTRAS samples per segment
        [NonSerialized] int version = -1, versionTabla = -2;
        const int MUESTRAS = 32;

        internal Spline() { }
        public Spline(IEnumerable<BezierKnot> knots, bool closed = false) { m_Knots.AddRange(knots); m_Closed = closed; }

        internal int Count => m_Knots.Count;
        internal BezierKnot this[int i] { get => m_Knots[i]; set { m_Knots[i] = value; version++; } }
        public IEnumerator<BezierKnot> GetEnumerator() => m_Knots.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => m_Knots.GetEnumerator();

        internal int Segmentos => m_Knots.Count < 2 ? 0 : (m_Closed ? m_Knots.Count : m_Knots.Count - 1);

        void Puntos(int s, out Vector3 p0, out Vector3 p1, out Vector3 p2, out Vector3 p3)
        {
            BezierKnot a = m_Knots[s], b = m_Knots[(s + 1) % m_Knots.Count];
            p0 = a.Position; p3 = b.Position;
            p1 = p0 + (Quaternion)a.Rotation * (Vector3)a.TangentOut;
            p2 = p3 + (Quaternion)b.Rotation * (Vector3)b.TangentIn;
        }

        internal Vector3 PosicionSegmento(int s, float u)
        {
            Puntos(s, out var p0, out var p1, out var p2, out var p3);
            float v = 1f - u;
            return v * v * v * p0 + 3f * v * v * u * p1 + 3f * v * u * u * p2 + u * u * u * p3;
        }

        internal Vector3 TangenteSegmento(int s, float u)
        {
            Puntos(s, out var p0, out var p1, out var p2, out var p3);
            float v = 1f - u;
            Vector3 d = 3f * v * v * (p1 - p0) + 6f * v * u * (p2 - p1) + 3f * u * u * (p3 - p2);
            // a straight segment with zero tangents has zero derivative at its ends
            return d.sqrMagnitude > 1e-12f ? d : p3 - p0;
        }

        internal Vector3 ArribaSegmento(int s, float u)
        {
            Quaternion a = m_Knots[s].Rotation, b = m_Knots[(s + 1) % m_Knots.Count].Rotation;
            return Quaternion.SlerpUnclamped(a, b, u) * Vector3.up;
        }

        void Tabla()
        {
            if (tabla != null && versionTabla == version) return;
            int n = Segmentos;
            tabla = new float[n * MUESTRAS + 1];
            float acum = 0f; int k = 1;
            for (int s = 0; s < n; s++)
            {
                Vector3 prev = PosicionSegmento(s, 0f);
                for (int i = 1; i <= MUESTRAS; i++)
                {
                    Vector3 p = PosicionSegmento(s, i / (float)MUESTRAS);
                    acum += (p - prev).magnitude; prev = p;
                    tabla[k++] = acum;
                }
            }
            versionTabla = version;
        }

        /// <summary>Maps a normalized distance t to a segment and its Bézier parameter.</summary>
        internal void Ubicar(float t, out int seg, out float u)
        {
            int n = Segmentos;
            if (n == 0) { seg = 0; u = 0f; return; }
            t = m_Closed ? t - Mathf.Floor(t) : Mathf.Clamp01(t);
            Tabla();
            float total = tabla[tabla.Length - 1];
            if (total <= 0f) { float x = t * n; seg = Mathf.Min((int)x, n - 1); u = x - seg; return; }
            float d = t * total;
            int lo = 0, hi = tabla.Length - 1;
            while (hi - lo > 1) { int m = (lo + hi) / 2; if (tabla[m] <= d) lo = m; else hi = m; }
            float tramo = tabla[hi] - tabla[lo];
            float f = tramo > 0f ? (d - tabla[lo]) / tramo : 0f;
            float muestra = lo + f;
            seg = Mathf.Min((int)(muestra / MUESTRAS), n - 1);
            u = muestra / MUESTRAS - seg;
        }
    }

    public static class SplineUtility
    {
        public static float3 EvaluatePosition(this Spline spline, float t)
        {
            // A null or empty spline gives the origin here, whereas Unity's SplineUtility returns
            // float.PositiveInfinity for a spline with no knots and throws on null.
            if (spline == null || spline.Count == 0) return float3.zero;
            if (spline.Count == 1) return spline[0].Position;
            spline.Ubicar(t, out int s, out float u);
            return spline.PosicionSegmento(s, u);
        }

        internal static float3 EvaluateTangent(this Spline spline, float t)
        {
            if (spline == null || spline.Count < 2) return float3.zero;
            spline.Ubicar(t, out int s, out float u);
            return spline.TangenteSegmento(s, u);
        }

        internal static float3 EvaluateUpVector(this Spline spline, float t)
        {
            if (spline == null || spline.Count == 0) return new float3(0f, 1f, 0f);
            if (spline.Count == 1) return (Quaternion)spline[0].Rotation * Vector3.up;
            spline.Ubicar(t, out int s, out float u);
            return spline.ArribaSegmento(s, u);
        }

        internal static float CalculateLength(this Spline spline, Matrix4x4 transform)
        {
            if (spline == null || spline.Segmentos == 0) return 0f;
            float l = 0f; Vector3 prev = transform.MultiplyPoint3x4(spline.EvaluatePosition(0f));
            const int n = 256;
            for (int i = 1; i <= n; i++) { Vector3 p = transform.MultiplyPoint3x4(spline.EvaluatePosition(i / (float)n)); l += (p - prev).magnitude; prev = p; }
            return l;
        }
    }
}
