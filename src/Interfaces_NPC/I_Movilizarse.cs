/*
 * Contract for NPC movement orders (follow a leader, break ranks, stand still); Elegir_orden fits
 * the EventHandler signature, so it can subscribe to an event.
 */
using UnityEngine;

namespace Interfaces_NPC
{
    public interface I_Movilizarse
    {
        public void Seguir_lider();
        public void Romper_filas();
        public void Quedarse_quieto();
        public void Elegir_orden(System.Object a, System.EventArgs e);
        public void Registrar_Orden();
        public void Eliminar_orden();
    }
}
