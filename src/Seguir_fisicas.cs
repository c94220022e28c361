/*
 * Each LateUpdate sets the velocity of cuerpo's physics body to the offset from this transform to
 * objetivo times velocidad. For example, a distance of 0.5 units at velocidad 20 gives 10 units
 * per second. Cambiar_objetivo swaps the target.
 */
using atributos_de_objetos;
using UnityEngine;

public class Seguir_fisicas : MonoBehaviour
{
    [SerializeField] private ObjetoManipulable cuerpo;
    [SerializeField] private Transform objetivo;
    [Range(0, 100)][SerializeField] private sbyte velocidad;
    void LateUpdate()
    {
        cuerpo.propiedad_fisica().velocity = (objetivo.position - transform.position) * (float)velocidad;
    }

    public void Seguir()
    {

    }
    
    private void OnEnable()
    {
    }
    private void OnDisable()
    {
    }

    public void Cambiar_objetivo(Transform o)
    {
        objetivo = o;
    }


}
