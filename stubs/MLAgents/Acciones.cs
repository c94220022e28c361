// Stand-in for the Unity package ML-Agents (Unity.MLAgents.Actuators / .Sensors): action buffers and the vector sensor.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Unity.MLAgents.Actuators
{
    internal readonly struct ActionSegment<T> : IEnumerable<T> where T : struct
    {
        public readonly T[] Array;
        public readonly int Offset;
        public readonly int Length;
        public static ActionSegment<T> Empty => new ActionSegment<T>(System.Array.Empty<T>());
        public ActionSegment(T[] actionArray) : this(actionArray, 0, actionArray?.Length ?? 0) { }
        public ActionSegment(T[] actionArray, int offset, int length)
        {
            Array = actionArray ?? System.Array.Empty<T>(); Offset = offset; Length = length;
            if (offset < 0 || length < 0 || offset + length > Array.Length) throw new ArgumentOutOfRangeException(nameof(length));
        }
        public void Clear() => System.Array.Clear(Array, Offset, Length);
        public IEnumerator<T> GetEnumerator() { for (int i = 0; i < Length; i++) yield return Array[Offset + i]; }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public readonly struct ActionBuffers
    {
        internal static ActionBuffers Empty => new ActionBuffers(ActionSegment<float>.Empty, ActionSegment<int>.Empty);
        internal ActionSegment<float> ContinuousActions { get; }
        internal ActionSegment<int> DiscreteActions { get; }
        internal ActionBuffers(float[] continuousActions, int[] discreteActions)
            : this(new ActionSegment<float>(continuousActions), new ActionSegment<int>(discreteActions)) { }
        internal ActionBuffers(ActionSegment<float> continuousActions, ActionSegment<int> discreteActions)
        { ContinuousActions = continuousActions; DiscreteActions = discreteActions; }
        internal void Clear() { ContinuousActions.Clear(); DiscreteActions.Clear(); }
    }

    [Serializable]
    internal struct ActionSpec
    {
        [SerializeField] int m_NumContinuousActions;
        public int[] BranchSizes;
        public int NumContinuousActions { get => m_NumContinuousActions; set => m_NumContinuousActions = value; }
        public int NumDiscreteActions => BranchSizes?.Length ?? 0;
        public ActionSpec(int numContinuousActions = 0, int[] discreteBranchSizes = null)
        { m_NumContinuousActions = numContinuousActions; BranchSizes = discreteBranchSizes ?? System.Array.Empty<int>(); }
    }
}

namespace Unity.MLAgents.Sensors
{
    public class VectorSensor
    {
        /// <summary>
        /// Only Agregar fills this list and nothing here calls it; the real sensor exposes public
        /// AddObservation overloads for floats, vectors and quaternions.
        /// </summary>
        readonly List<float> observaciones = new List<float>();
        readonly string nombre;
        bool avisado;
        internal VectorSensor(int observationSize, string name = null) { ObservationSize = observationSize; nombre = name ?? "VectorSensor_size" + observationSize; }
        internal int ObservationSize { get; }
        internal void Reset() => observaciones.Clear();

        void Agregar(float v)
        {
            if (ObservationSize > 0 && observaciones.Count >= ObservationSize)
            {
                if (!avisado) Debug.LogWarning($"More observations ({observaciones.Count + 1}) made than vector observation size ({ObservationSize}). The observations will be truncated.");
                avisado = true;
                return;
            }
            observaciones.Add(v);
        }
    }
}
