// Stand-in for the Unity package Splines (UnityEngine.Splines): SplineContainer, SplinePath and SplineAnimate moving its transform along a spline.
using System;
using System.Collections.Generic;
using System.Linq;
using Unity.Mathematics;
using UnityEngine;

namespace UnityEngine.Splines
{
    /// <summary>Holds splines in its own local space; the Evaluate methods answer in world space.</summary>
    public class SplineContainer : MonoBehaviour
    {
        [SerializeField] List<Spline> m_Splines = new List<Spline> { new Spline() };

        public Spline Spline
        {
            get => m_Splines.Count > 0 ? m_Splines[0] : null;
            set { if (m_Splines.Count > 0) m_Splines[0] = value; else m_Splines.Add(value); }
        }

        internal float3 EvaluatePosition(float t) => EvaluatePosition(0, t);
        internal float3 EvaluatePosition(int splineIndex, float t) => transform.TransformPoint(m_Splines[splineIndex].EvaluatePosition(t));
        internal float3 EvaluateTangent(float t) => EvaluateTangent(0, t);
        internal float3 EvaluateTangent(int splineIndex, float t) => transform.TransformVector(m_Splines[splineIndex].EvaluateTangent(t));
        internal float3 EvaluateUpVector(float t) => EvaluateUpVector(0, t);
        internal float3 EvaluateUpVector(int splineIndex, float t) => transform.TransformDirection(m_Splines[splineIndex].EvaluateUpVector(t));
        internal float CalculateLength() => CalculateLength(0);
        internal float CalculateLength(int splineIndex) => m_Splines[splineIndex].CalculateLength(transform.localToWorldMatrix);
    }

    /// <summary>Several splines walked as one; the game only declares a field of this type.</summary>
    public class SplinePath { }

    /// <summary>Moves its transform along the container's spline in Update while playing.</summary>
    public class SplineAnimate : MonoBehaviour
    {
        internal enum Method { Time, Speed }
        public enum LoopMode { Once, Loop, LoopEaseInOnce, PingPong }
        internal enum AlignmentMode { None, SplineElement, SplineObject, World }

        [SerializeField] SplineContainer m_Target;
        [SerializeField] bool m_PlayOnAwake = true;
        [SerializeField] Method m_Method = Method.Time;
        [SerializeField] float m_Duration = 1f;
        [SerializeField] float m_MaxSpeed = 10f;
        [SerializeField] LoopMode m_LoopMode = LoopMode.Loop;
        [SerializeField] AlignmentMode m_AlignmentMode = AlignmentMode.SplineElement;
        [SerializeField] float m_StartOffset;
        [NonSerialized] float transcurrido;
        [NonSerialized] bool reproduciendo;

        [field: NonSerialized] internal event Action Completed;

        public SplineContainer Container { get => m_Target; set { m_Target = value; if (m_Target) MoverTransform(); } }
        public bool PlayOnAwake { get => m_PlayOnAwake; set => m_PlayOnAwake = value; }
        public float Duration
        {
            get => m_Method == Method.Speed ? (m_MaxSpeed > 0f ? Largo() / m_MaxSpeed : 0f) : m_Duration;
            set { m_Duration = Mathf.Max(0f, value); if (m_Method == Method.Speed && value > 0f) m_MaxSpeed = Largo() / value; }
        }
        public LoopMode Loop { get => m_LoopMode; set => m_LoopMode = value; }

        public void Play() { if (m_Target) reproduciendo = true; }
        public void Pause() => reproduciendo = false;
        public void Restart(bool autoplay)
        {
            transcurrido = 0f;
            MoverTransform();
            reproduciendo = autoplay && m_Target;
        }

        void Start() { if (m_PlayOnAwake) Play(); MoverTransform(); }

        void Update()
        {
            if (!reproduciendo || !m_Target) return;
            transcurrido += Time.deltaTime;
            MoverTransform();
            if (m_LoopMode == LoopMode.Once && transcurrido >= Duration)
            {
                reproduciendo = false;
                Completed?.Invoke();
            }
        }

        float Largo() => m_Target && m_Target.Spline != null ? m_Target.CalculateLength() : 0f;

        float Normalizado()
        {
            float d = Duration;
            float x = (d > 0f ? transcurrido / d : 1f) + m_StartOffset;
            switch (m_LoopMode)
            {
                case LoopMode.Once: return Mathf.Clamp01(x);
                case LoopMode.PingPong: { float f = x % 2f; if (f < 0f) f += 2f; return f <= 1f ? f : 2f - f; }
                // LoopEaseInOnce falls here and loops linearly; in the Splines package it eases in
                // on its first pass and then loops.
                default: return x - Mathf.Floor(x);
            }
        }

        void MoverTransform()
        {
            if (!m_Target || m_Target.Spline == null || m_Target.Spline.Count == 0) return;
            float t = Normalizado();
            transform.position = m_Target.EvaluatePosition(t);
            Vector3 adelante, arriba;
            switch (m_AlignmentMode)
            {
                case AlignmentMode.SplineElement: adelante = m_Target.EvaluateTangent(t); arriba = m_Target.EvaluateUpVector(t); break;
                case AlignmentMode.SplineObject: adelante = m_Target.transform.forward; arriba = m_Target.transform.up; break;
                case AlignmentMode.World: adelante = Vector3.forward; arriba = Vector3.up; break;
                default: return;
            }
            if (adelante.sqrMagnitude > 1e-10f) transform.rotation = Quaternion.LookRotation(adelante, arriba);
        }
    }
}
