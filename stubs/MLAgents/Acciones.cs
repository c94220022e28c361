// Stand-in for the Unity package ML-Agents (Unity.MLAgents.Actuators / .Sensors): action buffers and the vector sensor.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Unity.MLAgents.Actuators
{
    public readonly struct ActionSegment<T> : IEnumerable<T> where T : struct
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
        public T this[int index]
        {
            get { if ((uint)index >= (uint)Length) throw new IndexOutOfRangeException($"Index out of bounds, expected a number between 0 and {Length}"); return Array[Offset + index]; }
            set { if ((uint)index >= (uint)Length) throw new IndexOutOfRangeException($"Index out of bounds, expected a number between 0 and {Length}"); Array[Offset + index] = value; }
        }
        public void Clear() => System.Array.Clear(Array, Offset, Length);
        public bool IsEmpty() => Length == 0;
        public IEnumerator<T> GetEnumerator() { for (int i = 0; i < Length; i++) yield return Array[Offset + i]; }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public readonly struct ActionBuffers
    {
        public static ActionBuffers Empty => new ActionBuffers(ActionSegment<float>.Empty, ActionSegment<int>.Empty);
        public ActionSegment<float> ContinuousActions { get; }
        public ActionSegment<int> DiscreteActions { get; }
        public ActionBuffers(float[] continuousActions, int[] discreteActions)
            : this(new ActionSegment<float>(continuousActions), new ActionSegment<int>(discreteActions)) { }
        public ActionBuffers(ActionSegment<float> continuousActions, ActionSegment<int> discreteActions)
        { ContinuousActions = continuousActions; DiscreteActions = discreteActions; }
        public void Clear() { ContinuousActions.Clear(); DiscreteActions.Clear(); }
    }

    [Serializable]
    public struct ActionSpec
    {
        [SerializeField] int m_NumContinuousActions;
        public int[] BranchSizes;
        public int NumContinuousActions { get => m_NumContinuousActions; set => m_NumContinuousActions = value; }
        public int NumDiscreteActions => BranchSizes?.Length ?? 0;
        public ActionSpec(int numContinuousActions = 0, int[] discreteBranchSizes = null)
        { m_NumContinuousActions = numContinuousActions; BranchSizes = discreteBranchSizes ?? System.Array.Empty<int>(); }
        public static ActionSpec MakeContinuous(int numActions) => new ActionSpec(numActions);
        public static ActionSpec MakeDiscrete(params int[] branchSizes) => new ActionSpec(0, branchSizes);
    }
}

namespace Unity.MLAgents.Sensors
{
    public class VectorSensor
    {
        readonly List<float> observaciones = new List<float>();
        readonly string nombre;
        bool avisado;
        public VectorSensor(int observationSize, string name = null) { ObservationSize = observationSize; nombre = name ?? "VectorSensor_size" + observationSize; }
        public int ObservationSize { get; }
        public string GetName() => nombre;
        public IReadOnlyList<float> GetObservations() => observaciones;
        public void Reset() => observaciones.Clear();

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
        public void AddObservation(float observation) => Agregar(observation);
        public void AddObservation(int observation) => Agregar(observation);
        public void AddObservation(bool observation) => Agregar(observation ? 1f : 0f);
        public void AddObservation(Vector2 observation) { Agregar(observation.x); Agregar(observation.y); }
        public void AddObservation(Vector3 observation) { Agregar(observation.x); Agregar(observation.y); Agregar(observation.z); }
        public void AddObservation(Quaternion observation) { Agregar(observation.x); Agregar(observation.y); Agregar(observation.z); Agregar(observation.w); }
        public void AddObservation(IList<float> observation) { foreach (var v in observation) Agregar(v); }
        public void AddOneHotObservation(int observation, int range) { for (int i = 0; i < range; i++) Agregar(i == observation ? 1f : 0f); }
    }
}
