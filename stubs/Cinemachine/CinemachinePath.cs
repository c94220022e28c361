// Stand-in for the Unity package Cinemachine 2.x: CinemachinePathBase and CinemachinePath (cubic Béziers through waypoints, distance table, closest-point search).
using System;
using UnityEngine;

namespace Cinemachine
{
    public abstract class CinemachinePathBase : MonoBehaviour
    {
        public enum PositionUnits { PathUnits, Distance, Normalized }

        [Range(1, 100)] internal int m_Resolution = 20;

        [NonSerialized] float[] distancias;     // distancias[i]: world length up to MinPos + i / pasos
        [NonSerialized] int pasosCache;
        [NonSerialized] int huellaCache;

        internal abstract float MinPos { get; }
        internal abstract float MaxPos { get; }
        internal abstract bool Looped { get; }
        internal abstract Vector3 EvaluateLocalPosition(float pos);
        internal abstract Vector3 EvaluateLocalTangent(float pos);
        internal abstract Quaternion EvaluateLocalOrientation(float pos);
        /// <summary>A value that changes whenever the shape changes, so the distance table can be rebuilt.</summary>
        protected abstract int Huella();

        internal virtual Vector3 EvaluatePosition(float pos) => transform.TransformPoint(EvaluateLocalPosition(pos));
        internal virtual Vector3 EvaluateTangent(float pos) => transform.TransformDirection(EvaluateLocalTangent(pos));
        public virtual Quaternion EvaluateOrientation(float pos) => transform.rotation * EvaluateLocalOrientation(pos);

        public Vector3 EvaluatePositionAtUnit(float pos, PositionUnits units) => EvaluatePosition(ToNativePathUnits(pos, units));

        internal virtual float StandardizePos(float pos)
        {
            float min = MinPos, max = MaxPos;
            if (Looped && max > min) { float l = max - min; pos = (pos - min) % l; if (pos < 0f) pos += l; return min + pos; }
            return Mathf.Clamp(pos, min, max);
        }

        internal float StandardizePathDistance(float distance)
        {
            float l = PathLength;
            if (l < 1e-4f) return 0f;
            if (Looped) { distance %= l; if (distance < 0f) distance += l; return distance; }
            return Mathf.Clamp(distance, 0f, l);
        }

        public float StandardizeUnit(float pos, PositionUnits units)
        {
            switch (units)
            {
                case PositionUnits.Distance: return StandardizePathDistance(pos);
                case PositionUnits.Normalized:
                    if (Looped) { pos %= 1f; return pos < 0f ? pos + 1f : pos; }
                    return Mathf.Clamp01(pos);
                default: return StandardizePos(pos);
            }
        }

        internal float PathLength { get { var d = Distancias(); return d[d.Length - 1]; } }

        internal float ToNativePathUnits(float pos, PositionUnits units)
        {
            if (units == PositionUnits.PathUnits) return pos;
            float l = PathLength;
            if (l < 1e-4f) return MinPos;
            float dist = StandardizePathDistance(units == PositionUnits.Normalized ? pos * l : pos);
            if (units == PositionUnits.Normalized && !Looped && pos >= 1f) dist = l;
            var d = Distancias();
            int lo = 0, hi = d.Length - 1;
            while (hi - lo > 1) { int m = (lo + hi) / 2; if (d[m] <= dist) lo = m; else hi = m; }
            float tramo = d[hi] - d[lo];
            float f = tramo > 0f ? (dist - d[lo]) / tramo : 0f;
            return MinPos + (lo + f) / pasosCache;
        }

        internal virtual int DistanceCacheSampleStepsPerSegment => m_Resolution;

        float[] Distancias()
        {
            int pasos = Mathf.Max(1, DistanceCacheSampleStepsPerSegment);
            int huella = HashCode.Combine(Huella(), Looped, pasos, transform.position, transform.rotation, transform.lossyScale);
            // The cache key includes a hash of the waypoints and the transform, so the table
            // rebuilds itself after runtime edits or moves. In Cinemachine, waypoints changed at
            // runtime keep the stale table until InvalidateDistanceCache is called.
            if (distancias != null && huella == huellaCache) return distancias;
            float min = MinPos, max = MaxPos;
            int n = Mathf.Max(1, Mathf.RoundToInt((max - min) * pasos)) + 1;
            var d = new float[n];
            Vector3 prev = EvaluatePosition(min);
            for (int i = 1; i < n; i++)
            {
                // the last sample of a looped path lands on MaxPos, which is the start again: evaluate just short of it
                float p = Mathf.Min(min + i / (float)pasos, max);
                Vector3 q = Looped && p >= max ? EvaluatePosition(min) : EvaluatePosition(p);
                d[i] = d[i - 1] + (q - prev).magnitude;
                prev = q;
            }
            distancias = d; pasosCache = pasos; huellaCache = huella;
            return d;
        }

        /// <summary>Closest point to p in native path units: coarse samples over the searched segments, then a narrowing search.</summary>
        public virtual float FindClosestPoint(Vector3 p, int startSegment, int searchRadius, int stepsPerSegment)
        {
            float min = MinPos, max = MaxPos;
            float ini = min, fin = max;
            if (searchRadius >= 0)
            {
                int r = Mathf.Min(searchRadius, Mathf.FloorToInt(0.5f * (max - min)));
                ini = startSegment - r; fin = startSegment + r + 1;
                if (!Looped) { ini = Mathf.Max(ini, min); fin = Mathf.Min(fin, max); }
            }
            int pasos = Mathf.Clamp(stepsPerSegment, 1, 100);
            float paso = 1f / pasos;
            float mejor = ini, mejorD = float.MaxValue;
            int n = Mathf.Max(1, Mathf.CeilToInt((fin - ini) * pasos));
            for (int i = 0; i <= n; i++)
            {
                float f = Mathf.Min(ini + i * paso, fin);
                float d = (EvaluatePosition(f) - p).sqrMagnitude;
                if (d < mejorD) { mejorD = d; mejor = f; }
            }
            for (int it = 0; it < 12; it++)
            {
                float a = Mathf.Max(mejor - paso, ini), b = Mathf.Min(mejor + paso, fin);
                for (int k = 0; k <= 8; k++)
                {
                    float f = a + (b - a) * k / 8f;
                    float d = (EvaluatePosition(f) - p).sqrMagnitude;
                    if (d < mejorD) { mejorD = d; mejor = f; }
                }
                paso *= 0.25f;
            }
            return StandardizePos(mejor);
        }
    }

    /// <summary>A path of waypoints joined by cubic Béziers; each waypoint's tangent leaves it forward and enters it backward.</summary>
    public class CinemachinePath : CinemachinePathBase
    {
        [Serializable]
        public struct Waypoint
        {
            public Vector3 position;
            internal Vector3 tangent;
            internal float roll;
        }

        internal bool m_Looped;
        public Waypoint[] m_Waypoints = new Waypoint[0];

        internal override float MinPos => 0f;
        internal override float MaxPos
        {
            get
            {
                int n = m_Waypoints?.Length ?? 0;
                if (n < 2) return 0f;
                return m_Looped ? n : n - 1;
            }
        }
        internal override bool Looped => m_Looped;

        protected override int Huella()
        {
            var h = new HashCode();
            if (m_Waypoints != null) foreach (var w in m_Waypoints) { h.Add(w.position); h.Add(w.tangent); h.Add(w.roll); }
            return h.ToHashCode();
        }

        bool Segmento(float pos, out int a, out int b, out float u)
        {
            a = b = 0; u = 0f;
            int n = m_Waypoints?.Length ?? 0;
            if (n == 0) return false;
            if (n == 1) return true;
            pos = StandardizePos(pos);
            a = Mathf.FloorToInt(pos);
            if (!m_Looped && a >= n - 1) a = n - 2;
            if (m_Looped && a >= n) a = n - 1;
            u = pos - a;
            b = (a + 1) % n;
            return true;
        }

        internal override Vector3 EvaluateLocalPosition(float pos)
        {
            if (!Segmento(pos, out int a, out int b, out float u)) return Vector3.zero;
            Waypoint wa = m_Waypoints[a], wb = m_Waypoints[b];
            if (a == b) return wa.position;
            Vector3 p0 = wa.position, p1 = wa.position + wa.tangent, p2 = wb.position - wb.tangent, p3 = wb.position;
            float v = 1f - u;
            return v * v * v * p0 + 3f * v * v * u * p1 + 3f * v * u * u * p2 + u * u * u * p3;
        }

        internal override Vector3 EvaluateLocalTangent(float pos)
        {
            if (!Segmento(pos, out int a, out int b, out float u)) return Vector3.forward;
            Waypoint wa = m_Waypoints[a], wb = m_Waypoints[b];
            if (a == b) return wa.tangent;
            Vector3 p0 = wa.position, p1 = wa.position + wa.tangent, p2 = wb.position - wb.tangent, p3 = wb.position;
            float v = 1f - u;
            Vector3 d = 3f * v * v * (p1 - p0) + 6f * v * u * (p2 - p1) + 3f * u * u * (p3 - p2);
            return d.sqrMagnitude > 1e-12f ? d : p3 - p0;
        }

        internal override Quaternion EvaluateLocalOrientation(float pos)
        {
            if (!Segmento(pos, out int a, out int b, out float u)) return Quaternion.identity;
            float roll = Mathf.Lerp(m_Waypoints[a].roll, m_Waypoints[b].roll, u);
            Vector3 t = EvaluateLocalTangent(pos);
            if (t.sqrMagnitude < 1e-10f) return Quaternion.AngleAxis(roll, Vector3.forward);
            return Quaternion.LookRotation(t, Vector3.up) * Quaternion.AngleAxis(roll, Vector3.forward);
        }
    }
}
