/*
 * Pushes a Rigidbody back when a collider leaves this trigger by reversing and tripling its
 * velocity and adding a 200 impulse along local negative z. For an NPC every exit does this.
 * Otherwise the push happens only while activar and salto are both false and the most recently
 * entered collider was tagged plataformas.
 */
using UnityEngine;

public class Detector_orilla : MonoBehaviour
{
    [SerializeField] private Rigidbody impulso;
    public bool activar;

    public bool salto;

    public bool es_plataforma;

    [SerializeField] private bool es_npc;
    [SerializeField] private BoxCollider detector;

    private void OnTriggerEnter(Collider other)
    {
        // es_plataforma reflects only the latest collider to enter, so an untagged one entering
        // afterwards clears it.
        if (other.gameObject.tag == "plataformas" )
        {
            es_plataforma = true;
        }
        else
        {
            es_plataforma = false;
        }
    }
    private void OnTriggerExit(Collider other)
    {
        if (es_npc)
        {
            // For example, a velocity of (0, 0, 2) becomes (0, 0, -6) before the impulse is added.
            impulso.velocity = -impulso.velocity*3;
            impulso.AddRelativeForce(0, 0, -200, ForceMode.Impulse);
        }
        else
        {
            if (!activar & !salto&es_plataforma)
            {
                impulso.velocity = -impulso.velocity*3;
                impulso.AddRelativeForce(0, 0, -200, ForceMode.Impulse);
            }
            if (other.gameObject.tag == "plataformas")
            {
                es_plataforma = false;
            }
        }
    }    


    public void Activar_desactivar_detector(bool a)
    {       
        // Turning the BoxCollider off stops its trigger callbacks.
        detector.enabled = a;
    }

}
