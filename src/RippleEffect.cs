using System;
using UnityEngine;

/// <summary>
/// Ondas de un volumen de agua (capa 4). Entrar_agua enciende las ondas y la camara del agua en la
/// que entra el jugador y las apaga al salir; Yukari y Comida_generica solo leen si el agua es
/// termal o limpia.
/// </summary>
public class RippleEffect : MonoBehaviour
{
    /// <summary>
    /// Aguas termales: Rae y Yukari se recuperan dentro de ellas.
    /// </summary>
    public bool Son_termales;
    /// <summary>
    /// Agua limpia o sucia: un jarron que cae en ella se llena de una u otra.
    /// </summary>
    [SerializeField] private bool agua_limpia = true;
    /// <summary>
    /// Particulas de las ondas (opcional).
    /// </summary>
    [SerializeField] private ParticleSystem ondas;
    /// <summary>
    /// Camara de este volumen de agua (opcional). Solo la del ultimo volumen en el que se entro queda
    /// encendida.
    /// </summary>
    [SerializeField] private Camera camara;

    private bool suscrito;

    public bool Es_agua_limpia()
    {
        return agua_limpia;
    }

    /// <summary>
    /// Se suscribe a Entrar_agua.On_apagar_ondas (una sola vez aunque se llame varias veces), para
    /// que las ondas se apaguen cuando el jugador sale del agua o se sube a la orilla.
    /// </summary>
    public void suscribir_evento()
    {
        if (suscrito) return;
        Entrar_agua.On_apagar_ondas += Apagar_ondas_evento;
        suscrito = true;
    }

    private void Apagar_ondas_evento(object a, EventArgs e)
    {
        // El evento es estatico: quien se apaga se da de baja, y la siguiente entrada lo vuelve a
        // suscribir.
        Desuscribir_evento();
        Apagar_ondas();
    }

    private void Desuscribir_evento()
    {
        if (!suscrito) return;
        Entrar_agua.On_apagar_ondas -= Apagar_ondas_evento;
        suscrito = false;
    }

    public void Activar_ondas()
    {
        if (ondas != null) ondas.Play();
    }

    public void Apagar_ondas()
    {
        if (ondas != null) ondas.Stop();
    }

    public void Activar_Camara(bool activar)
    {
        if (camara != null) camara.enabled = activar;
    }

    private void OnDestroy()
    {
        Desuscribir_evento();
    }
}
