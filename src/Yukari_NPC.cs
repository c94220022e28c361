/*
 * Runs a short-lived NPC that is removed two seconds after spawning if Cargar_datos.rae_base
 * reports it active. After the "Activar yukari" action in group 9, it instead fires an event and
 * replaces itself a second later. Outside conversations, trigger contacts with a spawned Rae
 * register or clear this component as her interface.
 */
using System;
using Unity.VisualScripting;
using UnityEngine;
using atributos_de_objetos;
using Interfaces_NPC;

public class Yukari_NPC : MonoBehaviour, I_accion
{
    public ObjetoManipulable impulso;
    public Datos datos_base;
    public static event EventHandler On_Remplazarse;
    private void Start()
    {
        datos_base.Hablara(true);       
        Invoke("Destruirse_auto", 2f);
    }

    public void Accion(int a, string accion)
    {
        if (a == 9 && accion == "Activar yukari")
        {
            datos_base.Obtener_Eventos_registrados().Elegir_evento(1, 0);
            Invoke("Destruirse", 1);
        }
        
    }
    
    public void Destruirse()
    {
        // Subscribers get the position, boxed as the sender, before the object is destroyed;
        // Destruirse_auto removes it without raising this event.
        On_Remplazarse?.Invoke(transform.position , EventArgs.Empty);
        Destroy(gameObject);
    }
    public void Destruirse_auto()
    {
        if(Cargar_datos.rae_base.yuka_activo())
        {
            Destroy(gameObject);
        }
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.name == "Rae(Clone)" && !datos_base.esta_conversando() && !Rae.Hablando)
        {
            other.GetComponent<Rae>().Asignar_Interfaz(this);
        }
    }
    private void OnTriggerExit(Collider other)
    {
        if (other.gameObject.name == "Rae(Clone)" && !datos_base.esta_conversando() && !Rae.Hablando)
        {
            other.GetComponent<Rae>().Asignar_Interfaz(null);
        }
    }
}
