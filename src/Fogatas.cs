/*
 * Runs a timed fire: two seconds after the component is enabled, the colliders switch on. Unless
 * the fire is marked permanent, it goes out after 240 seconds, or 9 seconds after Usar_fogata is
 * called. Going out stops the particles, disables the colliders and raises event 8, and the object
 * is destroyed 10 seconds later.
 */
using System.Collections.Generic;
using Unity.VisualScripting;
using UnityEngine;

public class Fogatas : MonoBehaviour
{
    [SerializeField] private List<Collider> colicionadores;
    [SerializeField] List<ParticleSystem> Fuegos;
    [Tooltip("solo funciona en el editor de Unity, una vez que el juego corre, la funcion ya no sirve")]
    [SerializeField] private bool Es_permanente;
    [SerializeField] private Eventos_scriptables eventos_base;
    private void OnEnable()
    {
        Invoke(nameof(Activar_colicionadores),2f);
    }
    public void Activar_colicionadores() 
    {
        foreach(Collider coll in colicionadores)
            coll.enabled = true;

        if(!Es_permanente)
            Invoke(nameof(Apagar_fuego), 240);

        // Turning the component off means that enabling it again lets OnEnable schedule this
        // method a second time.
        enabled = false;
    }
    public void Usar_fogata() {Invoke(nameof(Apagar_fuego), 9);}
    public void Apagar_fuego()
    {
        foreach(ParticleSystem fuego in Fuegos)
            fuego.Stop();

        foreach (Collider coll in colicionadores)
            coll.enabled = false;
        eventos_base.Elegir_evento(8, 0);
        // Both Apagar_fuego and Destruir_fogata raise event 8, so a fire that burns out raises it
        // twice, ten seconds apart.
        Invoke(nameof(Destruir_fogata), 10);
    }

    public void Destruir_fogata()
    {
        eventos_base.Elegir_evento(8, 0);
        Destroy(gameObject);
    }
}
