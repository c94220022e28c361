/*
 * Accion starts the animator and sound, then after five seconds calls lanzar. Each call to lanzar
 * throws the next listed rock and reschedules itself five seconds later until the list runs out.
 * OnDestroy cancels any pending call.
 */
using sucesos_genericos;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UIElements;

public class Roca_1 : MonoBehaviour, I_accion_generica
{
    
    [SerializeField] Animator estado;
    [SerializeField] AudioSource sonido;
    [SerializeField] List<Lanzar_Objeto> rocas;
    int indice_roca = 0;
    public void Accion(System.Object a, EventArgs e)
    {
        estado.enabled=true;
        sonido.Play();
        Invoke("lanzar", 5f);
    }

    private void lanzar()
    {
        if (indice_roca < rocas.Count)
        {
            rocas[indice_roca].tiempo_accion();
            Invoke("lanzar", 5);
        }
        indice_roca++;
    }
    private void OnDestroy()
    {
        CancelInvoke();
    }
}
