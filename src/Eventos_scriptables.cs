/*
 * Asset-based event channel whose listeners add and remove themselves. It dispatches an integer
 * event index either to one listener, chosen by its list position, or to every listener.
 */
using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenu]
public class Eventos_scriptables : ScriptableObject
{
    List<Registrar_Scriptable_evento> escuchadores = new List<Registrar_Scriptable_evento>();
    public void Registar_escuchador(Registrar_Scriptable_evento oyente)
    {
        escuchadores.Add(oyente);
    }

    public void desuscribir_oyente(Registrar_Scriptable_evento oyente)
    {
        escuchadores.Remove(oyente);
    }

    /// <summary>
    /// escuchador is a position in registration order, which shifts as listeners enable and
    /// disable.
    /// </summary>
    public void Elegir_evento(int indice_evento, int escuchador)
    {
    escuchadores[escuchador].On_Invovar_Eventos_base(indice_evento);
    }

    public void Activar_todos_los_eventos(int evento_indice)
    {
        // Walks backwards, so a listener that removes itself during its response does not shift
        // the entries still to be visited.
        for(int i = escuchadores.Count - 1; i >= 0; i--)
        {
            escuchadores[i].On_Invovar_Eventos_base(evento_indice);
        }

    }

    public int Obtener_cantidad_de_funciones()
    {
        return escuchadores.Count;
    }
}
