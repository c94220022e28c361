/*
 * Returns objeto to where it was when this component was last enabled, and stops its Rigidbody,
 * whenever a collider with the same GameObject name enters this trigger. Matching is by name, so
 * any object with that name is moved.
 */
using UnityEngine;

public class Re_posicionar_objeto_perdido : MonoBehaviour
{
    [SerializeField] private Transform objeto;
    private string id;
    private Vector3 posicion_original;

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.name == id)
        {
            other.transform.position = posicion_original;
            if (other.attachedRigidbody != null)
                other.attachedRigidbody.velocity=Vector3.zero;
        }
    }
    private void OnEnable()
    {
        posicion_original = objeto.position;
        id = objeto.gameObject.name;
    }
}
