// Stand-in for the Unity package ML-Agents (Unity.MLAgents, .Policies): Agent, DecisionRequester, BehaviorParameters.
// Nothing connects to a trainer: every decision is the agent's Heuristic, then OnActionReceived.
using System;
using Unity.MLAgents.Actuators;
using Unity.MLAgents.Policies;
using Unity.MLAgents.Sensors;
using UnityEngine;

namespace Unity.MLAgents
{
    public class Agent : MonoBehaviour
    {
        [HideInInspector] internal int MaxStep;

        [NonSerialized] bool inicializado, decisionPendiente, accionPendiente;
        /// <summary>
        /// Rewards are only ever reset here; the real Agent also exposes AddReward, SetReward,
        /// EndEpisode and RequestDecision, none of which this class has.
        /// </summary>
        [NonSerialized] float recompensa, acumulada;
        [NonSerialized] int pasos, episodios;
        [NonSerialized] VectorSensor sensor;
        [NonSerialized] float[] continuas;
        [NonSerialized] int[] discretas;

        protected virtual void OnEnable()
        {
            if (inicializado) return;
            inicializado = true;
            var bp = GetComponent<BehaviorParameters>();
            var espec = bp != null ? bp.BrainParameters.ActionSpec : default;
            continuas = new float[espec.NumContinuousActions];
            discretas = new int[espec.NumDiscreteActions];
            sensor = new VectorSensor(bp != null ? bp.BrainParameters.VectorObservationSize : 0);
            Initialize();
            OnEpisodeBegin();
        }
        protected virtual void OnDisable() { decisionPendiente = accionPendiente = false; }

        public virtual void Initialize() { }
        public virtual void OnEpisodeBegin() { }
        public virtual void CollectObservations(VectorSensor sensor) { }
        public virtual void OnActionReceived(ActionBuffers actions) { }
        public virtual void Heuristic(in ActionBuffers actionsOut) => actionsOut.Clear();

        internal void EpisodeInterrupted() => Terminar();
        void Terminar()
        {
            episodios++;
            pasos = 0; recompensa = acumulada = 0f;
            decisionPendiente = accionPendiente = false;
            OnEpisodeBegin();
        }

        internal void Pedir(bool decision) { if (decision) decisionPendiente = true; else accionPendiente = true; }

        // One agent step: observe, decide by Heuristic, act; then the step counter and MaxStep.
        internal void Paso()
        {
            if (!inicializado || !this || !isActiveAndEnabled) { decisionPendiente = accionPendiente = false; return; }
            if (!decisionPendiente && !accionPendiente) return;
            var acciones = new ActionBuffers(continuas, discretas);
            if (decisionPendiente)
            {
                sensor.Reset();
                CollectObservations(sensor);
                Heuristic(in acciones);
                recompensa = 0f;
            }
            decisionPendiente = accionPendiente = false;
            OnActionReceived(acciones);
            pasos++;
            if (MaxStep > 0 && pasos >= MaxStep) EpisodeInterrupted();
        }
    }

    [RequireComponent(typeof(Agent))]
    public class DecisionRequester : MonoBehaviour
    {
        [Range(1, 20)] internal int DecisionPeriod = 5;
        [Range(0, 19)] internal int DecisionStep;
        internal bool TakeActionsBetweenDecisions = true;
        [NonSerialized] int paso;
        [NonSerialized] Agent agente;

        internal Agent Agent => agente ??= GetComponent<Agent>();

        /// <summary>
        /// The real requester makes its requests on the Academy's pre-step event, and the Academy
        /// steps the agents; here FixedUpdate counts its own steps, makes the request and then
        /// steps its own agent at once.
        /// </summary>
        void FixedUpdate()
        {
            var a = Agent;
            if (a == null) return;
            int periodo = Math.Max(1, DecisionPeriod);
            if (paso % periodo == DecisionStep % periodo) a.Pedir(true);
            else if (TakeActionsBetweenDecisions) a.Pedir(false);
            paso++;
            a.Paso();
        }
    }
}

namespace Unity.MLAgents.Policies
{
    internal enum BehaviorType { Default, HeuristicOnly, InferenceOnly }

    [Serializable]
    internal class BrainParameters
    {
        public int VectorObservationSize = 1;
        public ActionSpec ActionSpec = new ActionSpec(0, new[] { 1 });
    }

    public class BehaviorParameters : MonoBehaviour
    {
        [SerializeField] BrainParameters m_BrainParameters = new BrainParameters();
        [SerializeField] string m_BehaviorName = "My Behavior";
        /// <summary>
        /// Nothing here reads this: every decision comes from Heuristic, whereas in the real
        /// package a Default agent uses a connected trainer or an assigned model first.
        /// </summary>
        [SerializeField] BehaviorType m_BehaviorType;
        internal BrainParameters BrainParameters { get => m_BrainParameters; set => m_BrainParameters = value; }
    }
}
