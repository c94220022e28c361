/*
 * Moves the object toward one of a list of target points every frame. It picks a new random target
 * every 20 to 39 seconds, or when a layer 6 collider enters its trigger, and stops after touching
 * a layer 21 object tagged comida/papaya.
 */
using System.Collections.Generic;
using UnityEngine;
using atributos_de_objetos;

public class Mariposa : MonoBehaviour
{
    [SerializeField]
    private ObjetoManipulable impulso;
    [SerializeField]
    private List<GameObject> puntos;
    [SerializeField]
    private Animator estado;
    System.Random escojer = new System.Random();
    private int punto;
    void Awake()
    {
        // The upper bound of Next is exclusive, so the first pick waits 20 to 39 seconds.
        Invoke("Funcion_aleatoria", escojer.Next(20, 40));
    }

    void LateUpdate()
    {
        impulso.Volar_a_punto("abajo", puntos[punto].transform, .2f);
    }
    private void OnTriggerEnter(Collider other)
    {
        if(other.gameObject.layer == 6)
        {
            Escapar();
            transform.LookAt(puntos[punto].transform);
        }
        if (other.gameObject.layer==21 && other.gameObject.tag=="comida/papaya")
        {
            other.gameObject.SetActive(false);
            estado.SetInteger("estado",0);
            impulso.propiedad_fisica().isKinematic = true;
            // Disabling the component stops LateUpdate until Funcion_aleatoria enables it again.
            enabled = false;
        }



     }
    public void Funcion_aleatoria()
    {
        impulso.propiedad_fisica().isKinematic = false;
        int dato = escojer.Next(0, puntos.Count);
        // If the draw repeats the current index it gets one redraw, and that redraw can still
        // return the same index.
        if (dato != punto)
            punto = dato;
        else
            punto = escojer.Next(0, puntos.Count);

        puntos[punto].SetActive(true);
        estado.SetInteger("estado",1);
        this.enabled = true;
        
        // Rescheduling by name keeps the timer chain running; Escapar adds no call to it.
        Invoke("Funcion_aleatoria", escojer.Next(20, 40));
    }

    public void Escapar()
    {
        impulso.propiedad_fisica().isKinematic = false;
        int dato = escojer.Next(0, puntos.Count);
        if (dato != punto)
            punto = dato;
        else
            punto = escojer.Next(0, puntos.Count);

        puntos[punto].SetActive(true);
        estado.SetInteger("estado",1);
        this.enabled = true;
    }
    
}
