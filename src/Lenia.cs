/*
 * Object that can catch fire and is used as a weapon. It lights at once when it hits a "Fogata"
 * collider while its own weapon is attacking, or after staying five seconds inside a "Fogata"
 * trigger. Once lit, it plays the fire effects, shows the burn zone and switches to the burning
 * weapon type. After 15 seconds, or at once when Mojar_tabla is called, it goes out and takes the
 * burnt weapon type and material. A hit from the large hand while the weapon is not held instead
 * spawns a campfire, rotated by the last gravity direction, and destroys this object.
 */
using System.Collections;
using System.Collections.Generic;
using Unity.VisualScripting;
using UnityEngine;

public class Lenia : MonoBehaviour
{
    [SerializeField] private GameObject Fogata_prefap;
    [SerializeField] private Arma_generica Arma;
    [SerializeField] private Armas arma_quemada;
    [SerializeField] private Armas arma_incendiada;
    [SerializeField] private Rigidbody impulso;
    [SerializeField] private MeshRenderer textura;
    [SerializeField] private Material Textura_quemada;
    
    private bool usado;
    private bool Esta_encendida;

    [SerializeField] protected control_de_direccion_en_Objetos Gravedad;
    [SerializeField] protected ParticleSystem fuego;
    [SerializeField] protected ParticleSystem chispas;
    [SerializeField] protected ParticleSystem calor;
    [SerializeField] protected Light Luz; 
    [SerializeField] protected GameObject Zona_quemar;
    [SerializeField] private Eventos_scriptables eventos_base;
    private string direccion;

    [SerializeField] private bool encender_con_la_mano;
    private IEnumerator I_quemas;
    private IEnumerator I_Apagarse;
    void Start()
    {
        // Starting with "abajo" gives a campfire spawned before any gravity trigger the identity
        // rotation.
        direccion = "abajo";   
    }
    private void OnCollisionEnter(Collision other)
    {
        // The key joins override priority, layer number and tag with no separator. For example,
        // priority 0, layer 10 and tag "Fogata" give "010Fogata"; priority 1, layer 6 and tag
        // "mano" give "16mano".
        string identificador_colicion = other.collider.layerOverridePriority.ToString() + other.collider.gameObject.layer.ToString() + other.gameObject.tag;
        switch(identificador_colicion)
        {
            case "010Fogata":
                if (Arma.Esta_atacando() && !usado)
                    Encender_con_roca();
                break;
            case "16mano":
                if(encender_con_la_mano)
                {
                    Manos mano = other.gameObject.GetComponent<Manos>();
                    if (mano != null && mano.Golpea() && mano.ID() == "mano grande" && !Arma.esta_armado())
                    {
                        // Each gravity direction picks a rotation for the spawned campfire; an
                        // unknown direction falls back to the same identity rotation as "abajo".
                        switch (direccion)
                        {
                            case "arriba":
                                Instantiate(Fogata_prefap, transform.position, Quaternion.Euler(180, 0, 0));
                                break;
                            case "abajo":
                                Instantiate(Fogata_prefap, transform.position, Quaternion.Euler(0, 0, 0));
                                break;
                            case "derecha":
                                Instantiate(Fogata_prefap, transform.position, Quaternion.Euler(0, 0, 90));
                                break;
                            case "izquierda":
                                Instantiate(Fogata_prefap, transform.position, Quaternion.Euler(0, 0, -90));
                                break;
                            case "frente":
                                Instantiate(Fogata_prefap, transform.position, Quaternion.Euler(-90, 0, 0));
                                break;
                            case "atras":
                                Instantiate(Fogata_prefap, transform.position, Quaternion.Euler(90, 0, 0));
                                break;
                            default:
                                Instantiate(Fogata_prefap, transform.position, Quaternion.Euler(0, 0, 0));
                                break;
                        }
                        eventos_base.Elegir_evento(10, 0);
                        Destroy(gameObject);
                    }
                }
                break;
        }
    }
    private void OnTriggerEnter(Collider other)
    {
        // Layer 9 triggers set the gravity and also record their tag as the direction later used
        // to orient a spawned campfire.
        if (other.gameObject.layer == 9)
        {
            Gravedad.Definir_gravedad(other.tag, ref impulso);
            direccion = other.tag;
        }
        int layer = other.gameObject.layer;
        string tag = other.gameObject.tag;
        int layerp = other.layerOverridePriority;
        // Entering starts a five-second ignition timer and leaving the same kind of trigger stops
        // it, so the object must stay inside for the whole delay.
        if (layer == 12 && tag == "Fogata" && layerp == 0 && !usado)
        {
            I_quemas = I_quemar();
            StartCoroutine(I_quemas);
        }
    }
    private void OnTriggerExit(Collider other)
    {
        int layer = other.gameObject.layer;
        string tag = other.gameObject.tag;
        int layerp = other.layerOverridePriority;
        if (layer == 12 && tag == "Fogata" && layerp == 0 && !usado)
        {
           StopCoroutine(I_quemas);
        }
    }
    private IEnumerator I_quemar()
    {
        yield return new WaitForSeconds(5);
        // usado is checked again after the wait because a rock strike may have lit the object
        // during those five seconds.
        if (usado)
            yield break;
        fuego.Play();
        chispas.Play();
        calor.Play();
        // The chained assignment sets usado, Esta_encendida and the light to true in one step;
        // usado then blocks any further ignition.
        usado = Esta_encendida = Luz.enabled = true;
        Zona_quemar.SetActive(true);
        Arma.Cambiar_Tipo_de_arma(arma_incendiada);
        I_Apagarse = I_Apagar();
        StartCoroutine(I_Apagarse);
    }
    public void Encender_con_roca() 
    {
        fuego.Play();
        chispas.Play();
        calor.Play();
        usado = Esta_encendida = Luz.enabled = true;
        Zona_quemar.SetActive(true); 
        Arma.Cambiar_Tipo_de_arma(arma_incendiada);
        I_Apagarse = I_Apagar();
        StartCoroutine(I_Apagarse);
    }
    private IEnumerator I_Apagar()
    {
        yield return new WaitForSeconds(15);
        fuego.Stop();
        calor.Stop();
        chispas.Stop();
        Luz.enabled = false;
        Zona_quemar.SetActive(false);
        Arma.Cambiar_Tipo_de_arma(arma_quemada);
        textura.material = Textura_quemada;
        eventos_base.Elegir_evento(8, 0);
    }
    public void Mojar_tabla()
    {
        fuego.Stop();
        chispas.Stop();
        calor.Stop();
        Luz.enabled = false;
        Zona_quemar.SetActive(false);
        Arma.Cambiar_Tipo_de_arma(arma_quemada);
        textura.material = Textura_quemada;
        // Stops the pending 15-second burn-out so the same shutdown does not run again later.
        StopCoroutine(I_Apagarse);
        eventos_base.Elegir_evento(8, 0);
    }
}
