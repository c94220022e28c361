/*
 * Countdown shown in a TextMeshPro label; the owner must call Reloj every frame after
 * Activar_tiempo installs it.
 */
using UnityEngine;
using TMPro;
using System;

[Serializable]

public class Timer
{
    [SerializeField] protected TextMeshProUGUI Tiempo_plantilla;
    float tiempo;
    public delegate void tiempos();
    public tiempos Reloj = () => { };
    
    public void Activar_tiempo(int t)
    {
        tiempo = t;
        Reloj = () =>
        {
            // At zero or below, the timer swaps itself for an empty delegate, so later calls do
            // nothing.
            if (tiempo <= 0) { Apagar_tiempo(); return; }
            tiempo -= Time.deltaTime;
            // f0 rounds to whole seconds, so 4.6 shows as 5.
            Tiempo_plantilla.SetText(tiempo.ToString("f0"));
            
        };
    }

    public void Apagar_tiempo()
    {
        Reloj = () => { };
        
    }

    public float Obtener_tiempo()
    {
        return tiempo;
    }
    

}
