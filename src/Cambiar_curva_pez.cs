/*
 * When the player enters this trigger, the fish SplineAnimate is moved onto a randomly chosen
 * path. This trigger is then disabled and the trigger at the same index in otros_espacios is
 * enabled. espera works as a 3-second cooldown so repeated entries don't reshuffle the fish, and
 * reactivar ends it.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using UnityEngine.Splines;
using Unity.Mathematics;
using UnityEngine.Jobs;
using Unity.VisualScripting;

public class Cambiar_curva_pez : MonoBehaviour
{
    [SerializeField] private List<SplineContainer> trayectorias;
    [SerializeField] private SplineAnimate punto;
    [SerializeField] private Collider espacio;
    [SerializeField] private List<Collider> otros_espacios;
    private bool espera = true;
    /// <summary>
    /// Static, so every instance draws from one shared generator.
    /// </summary>
    public static System.Random valor = new System.Random();
    void OnTriggerEnter(Collider other)
    {
        int capa = other.gameObject.layer;
        string tag = other.tag;
        bool ok = espera;
        if (capa == 6 && tag == "Player")
        {
            if (ok)
            {
                espera = false;
                print("peces se movieron");
                // The upper bound of Next is exclusive, so any path in trayectorias may be
                // picked. otros_espacios must be at least as long as trayectorias.
                int valor_aleatorio = valor.Next(0, trayectorias.Count);
                punto.Container = trayectorias[valor_aleatorio];
                espacio.enabled = false;
                otros_espacios[valor_aleatorio].enabled = true;
                // Invoke looks up reactivar by name, so renaming that method would keep the
                // cooldown from ever ending.
                Invoke("reactivar", 3);
            }
        }
    }
    void OnDestroy()
    {
        if (!espera)
        {
            // Cancels a pending reactivar when the object is destroyed during the cooldown.
            CancelInvoke();
        }
    }
    void reactivar()
    {
        espera = true;
    }
}
