/*
 * An ML-Agents agent that resets impulso's velocity to zero at the start of each episode.
 * Observations and the heuristic defer to the base Agent, and received actions are ignored.
 */
using UnityEngine;
using Unity.MLAgents;
using Unity.MLAgents.Actuators;
using Unity.MLAgents.Sensors;

public class Aprendisaje_base : Agent
{
    [SerializeField] private Rigidbody impulso;
    public override void Initialize()
    {

    }
    public override void Heuristic(in ActionBuffers actionsOut)
    {
        base.Heuristic(actionsOut);
    }
    public override void OnEpisodeBegin()
    {
        base.OnEpisodeBegin();
        // Zeroing velocity before funcion runs keeps motion from the previous episode from
        // carrying over.
        impulso.velocity = Vector3.zero;
        funcion();
    }
    public override void CollectObservations(VectorSensor sensor)
    {
        base.CollectObservations(sensor);
    }
    public override void OnActionReceived(ActionBuffers actions)
    {
    }

    public void funcion()
    {

    }
}
