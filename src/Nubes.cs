/*
 * Starts and stops rain when the static On_Llover event fires, switching a cloud collider,
 * particles and sound together. A started shower ends on its own after a random 60 to 299 seconds
 * unless a false event ends it first. Trueno flashes a light for 0.2 seconds, then plays thunder.
 */
using System;
using System.Collections;
using UnityEngine;


public class Nubes : MonoBehaviour
{
    #region Variables
    [SerializeField] private ParticleSystem lluvia;
    [SerializeField] private AudioSource lluvia_sonido;
    [SerializeField] private Light luz;
    [SerializeField] private AudioSource Truenos_Sonido;
    [SerializeField] private Collider nube_coll;
    private System.Random tiempo = new System.Random();
    private int tiempo_de_lluvia;
    private bool Llueve;
    private IEnumerator I_lluvia;
    #endregion
    private void Awake()
    {
        // Random.Next excludes its upper bound, so the first shower lasts 60 to 299 seconds.
        tiempo_de_lluvia = tiempo.Next(60, 300);
    }
    private void OnEnable()
    {
        Sistema_de_dia_noche.On_Llover+= new EventHandler(Activar_detener_lluvia);
    }
    private void OnDisable()
    {
        Sistema_de_dia_noche.On_Llover-= new EventHandler(Activar_detener_lluvia);
    }
    #region metodos
    public void Activar_detener_lluvia(object a,EventArgs e)
    {
        // The sender must be a boxed bool or the cast throws.
        if ((bool)a)
        {
            iniciar_lluvia();
            Va_a_llover(true);
            I_lluvia = I_Apagar_lluvia();
            // Example: with tiempo_de_lluvia at 120, the coroutine stops the rain 120 s later and
            // rolls a new duration.
            StartCoroutine(I_lluvia);
            print("la lluvia se detendra en: "+tiempo_de_lluvia);
        }
        else
        {
            if (I_lluvia != null)
            {
                // Cancelling here skips the reroll, so the next shower reuses the current
                // duration.
                StopCoroutine(I_lluvia);
                I_lluvia=null;
            }
            Detener_lluvia();
            Va_a_llover(false);
        }
    }
    public void iniciar_lluvia()
    {
        nube_coll.enabled=true;
        lluvia.Play();
        lluvia_sonido.Play();
    }
    public void Detener_lluvia()
    {
        nube_coll.enabled=false;
        lluvia.Stop();
        lluvia_sonido.Stop();
    }
    public void Trueno()
    {
        luz.enabled = true;
        // The thunder sound plays when the flash ends, 0.2 s after Trueno.
        Invoke("Apagar_trueno", 0.2f);
    }
    public void Apagar_trueno()
    {
        luz.enabled = false;
        Truenos_Sonido.Play();
    }
    public void Va_a_llover(bool a)
    {
        Llueve = a;
    }
    public bool esta_lloviendo()
    {
        return Llueve;
    }
    #endregion
    #region coronutina  
    IEnumerator I_Apagar_lluvia()
    {
        yield return new WaitForSeconds(tiempo_de_lluvia);
        Detener_lluvia();
        Va_a_llover(false);
        I_lluvia = null;
        tiempo_de_lluvia = tiempo.Next(60, 300);
    }   
    #endregion
}
