/*
 * Each LateUpdate pulls the impulso rigidbody toward objetivo and turns it toward objetivo's
 * rotation plus an angulo offset given in degrees.
 */
using UnityEngine;
using Unity.Mathematics;
using UnityEngine.Events;
public class Ajuste_automatico : MonoBehaviour
{
    [SerializeField] private Rigidbody impulso;
    [SerializeField, Range(0f, 1f)] private float speed;
    [SerializeField] private Vector3 angulo;
    [SerializeField, Range(0, 10)] private sbyte velocidad;
    [SerializeField] private Transform objetivo;
    // Update is called once per frame
    void LateUpdate()
    {
        // Velocity is distance times gain: a target 0.5 units away with velocidad 4 gives 2 units
        // per second, so the body slows as it closes in.
        impulso.velocity = (objetivo.position - transform.position) * velocidad;
        quaternion rotacion = objetivo.rotation * quaternion.Euler(math.radians(angulo));
        // speed is the blend fraction applied each frame: 0 keeps the current rotation and 1 snaps
        // to the target.
        impulso.rotation = Quaternion.Lerp(transform.rotation, rotacion, speed);
    }
}
