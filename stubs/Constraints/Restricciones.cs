// Stand-in for the Unity module Animation (UnityEngine.Animations): ParentConstraint (follows its weighted
// sources in LateUpdate while active), ConstraintSource, and the Position/Rotation constraints the game declares.
using System;
using System.Collections.Generic;

namespace UnityEngine.Animations
{
    [Serializable]
    public struct ConstraintSource
    {
        [SerializeField] Transform m_SourceTransform;
        [SerializeField] float m_Weight;
        public Transform sourceTransform { get => m_SourceTransform; set => m_SourceTransform = value; }
        public float weight { get => m_Weight; set => m_Weight = value; }
    }

    // Source bookkeeping shared by the constraints (sources are copied in and out: ConstraintSource is a struct).
    internal static class Fuentes
    {
        internal static void Poner<T>(List<T> l, int i, T v)
        {
            if (i < 0) throw new ArgumentOutOfRangeException(nameof(i));
            while (l.Count <= i) l.Add(default);
            l[i] = v;
        }
        internal static T Leer<T>(List<T> l, int i) => i < l.Count ? l[i] : default;

        internal static bool Validas(List<ConstraintSource> l, out float total, out int mayor)
        {
            total = 0f; mayor = -1; float max = 0f;
            for (int i = 0; i < l.Count; i++)
            {
                var s = l[i];
                if (s.sourceTransform == null || s.weight <= 0f) continue;
                total += s.weight;
                if (s.weight > max) { max = s.weight; mayor = i; }
            }
            return total > 0f;
        }
    }

    public sealed class ParentConstraint : Behaviour
    {
        [SerializeField] List<ConstraintSource> m_Sources = new List<ConstraintSource>();
        [SerializeField] List<Vector3> m_TranslationOffsets = new List<Vector3>();
        [SerializeField] List<Vector3> m_RotationOffsets = new List<Vector3>();
        [SerializeField] float m_Weight = 1f;
        [SerializeField] bool m_Active;

        public bool constraintActive { get => m_Active; set => m_Active = value; }
        public void SetSource(int i, ConstraintSource s) => Fuentes.Poner(m_Sources, i, s);
        public void SetTranslationOffset(int i, Vector3 v) => Fuentes.Poner(m_TranslationOffsets, i, v);
        public void SetRotationOffset(int i, Vector3 v) => Fuentes.Poner(m_RotationOffsets, i, v);

        void LateUpdate()
        {
            if (!m_Active || m_Weight <= 0f || !Fuentes.Validas(m_Sources, out float total, out int mayor)) return;
            Vector3 pos = Vector3.zero;
            for (int i = 0; i < m_Sources.Count; i++)
            {
                var s = m_Sources[i];
                if (s.sourceTransform == null || s.weight <= 0f) continue;
                var t = s.sourceTransform;
                pos += (t.position + t.rotation * Fuentes.Leer(m_TranslationOffsets, i)) * (s.weight / total);
            }
            // Rotation comes only from the heaviest source here. Unity's ParentConstraint blends
            // the rotations of all weighted sources.
            var rot = m_Sources[mayor].sourceTransform.rotation * Quaternion.Euler(Fuentes.Leer(m_RotationOffsets, mayor));
            if (m_Weight < 1f) { pos = Vector3.Lerp(transform.position, pos, m_Weight); rot = Quaternion.Slerp(transform.rotation, rot, m_Weight); }
            transform.SetPositionAndRotation(pos, rot);
        }
    }

    // Declared by the game (Arma_generica) but never used: no settings needed.
    public sealed class PositionConstraint : Behaviour { }
    /// <summary>
    /// Both empty constraints never move their transform, unlike Unity's, which drive position or
    /// rotation from their sources.
    /// </summary>
    public sealed class RotationConstraint : Behaviour { }
}
