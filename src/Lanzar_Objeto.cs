/*
 * Makes the assigned rigidbody non-kinematic, then applies a local-space force with the chosen
 * ForceMode.
 */
using UnityEngine;

public class Lanzar_Objeto : MonoBehaviour
{
    [SerializeField] Rigidbody Impulso;
    [SerializeField] Vector3 direccion;
    [SerializeField] ForceMode tipo_de_empuje;
    public void tiempo_accion()
    {
        Impulso.isKinematic = false;
        Impulso.AddRelativeForce(direccion, tipo_de_empuje);
    }
}
