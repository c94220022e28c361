/*
 * Raises two static events, so subscribers hear them whichever instance fires; the
 * null-conditional invoke skips them when nobody subscribed.
 */
using System;
using UnityEngine;

public class Eventos_manajer : MonoBehaviour
{
    public static event Action Evento_ejemplo;
    public static event Action<int> Evento_conjunto;
    public void Ejecutar_evento()
    {
        Evento_ejemplo?.Invoke();
    }

    public void Ejecutar_evento_especifico(int i)
    {
        Evento_conjunto?.Invoke(i);
    }
}
