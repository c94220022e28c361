/*
 * While enabled, subscribes llamada to Eventos_manajer.Evento_ejemplo, which logs a line each time
 * the event fires; OnDisable unsubscribes so an inactive object is not called.
 */
using UnityEngine;

public class Llamar_evento : MonoBehaviour
{
    public int id;
  public void llamada()
    {
        print("se llamo evento generico");
    }

    public void llamada_especifica(int tt)
    {
        int ll = tt;
        int indiceestos = this.id;
    }

    void OnDisable() {
        Eventos_manajer.Evento_ejemplo -= llamada;
    }
    void OnEnable() {
        Eventos_manajer.Evento_ejemplo += llamada;
    }

    public void Evento_especifico()
    {
        
    }
}
