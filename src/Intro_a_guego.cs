/*
 * Waits for the static Inicio.Cargar event, then keeps this object across scene loads, stores the
 * sender in Datos.idioma and unsubscribes.
 */
using System;
using UnityEngine;

public class Intro_a_guego : MonoBehaviour
{
    private void OnEnable()
    {
        Inicio.Cargar+=new EventHandler(Elegir_idioma);
    }
    public void Elegir_idioma(object a,EventArgs e)
    {
        DontDestroyOnLoad(gameObject);
        // The sender must be a boxed sbyte or the cast throws.
        Datos.idioma=(sbyte)a;
        Inicio.Cargar-=new EventHandler(Elegir_idioma);
    }
    public void Desuscribir()
    {
        Inicio.Cargar-=new EventHandler(Elegir_idioma);
    }
}
