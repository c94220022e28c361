/*
 * Caer forwards to the assigned event asset by calling Elegir_evento with 11 and 0.
 */
using UnityEngine;
using atributos_de_objetos;
using Interfaces_NPC;
public class Saltar_npc : MonoBehaviour
{
    [SerializeField] Eventos_scriptables evento;

    public void Caer()
    {
        evento.Elegir_evento(11, 0);
    }

}
