/*
 * Accion starts the animator, plays the audio and enables the material's emission keyword.
 * Puerta_para is invoked by name three seconds later. It undoes these steps and plays
 * sonidos_efectos[1], which must exist.
 */
using sucesos_genericos;
using System;
using UnityEngine;

public class Puzzle_1 : MonoBehaviour, I_accion_generica
{
    [SerializeField] Animator estado;
    [SerializeField] AudioSource sonido;
    [SerializeField] Coleccion_Sonido sonidos;
    [SerializeField] Material emision;
    public void Accion(System.Object a, EventArgs e)
    {
        estado.enabled = true;
        sonido.Play();
        emision.EnableKeyword("_EMISSION");
        Invoke("Puerta_para",3f);
    }
    void Puerta_para()
    {
        emision.DisableKeyword("_EMISSION");
        estado.enabled = false;
        sonido.Stop();
        sonido.clip = sonidos.sonidos_efectos[1];
        sonido.Play();
    }
}
