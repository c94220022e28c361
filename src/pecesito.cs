/*
 * Makes a fish trail a spline-animated target at a fixed random offset of up to 5 units per axis.
 * Each late update it copies the target's rotation and sets the Rigidbody velocity to the
 * remaining gap, closing it in about one second.
 */
using UnityEngine;
using UnityEngine.Splines;
public class pecesito : MonoBehaviour
{
    [SerializeField] SplineAnimate seguir;
    [SerializeField] Rigidbody cuerpo;

    Vector3 dezplazamiento;

    private void OnEnable()
    {
        dezplazamiento = new Vector3(Random.value, Random.value, Random.value) * 5;
    }

    private void LateUpdate()
    {
        transform.rotation = seguir.transform.rotation;
        cuerpo.velocity = dezplazamiento + seguir.transform.position - transform.position;
    }

}
