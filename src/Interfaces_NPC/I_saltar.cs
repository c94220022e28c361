/*
 * Contract for collider-driven jump handling: one callback to detect a jump, one for leaving the
 * ground.
 */
using UnityEngine;

namespace Interfaces_NPC
{
    public interface I_saltar
    {
        public void detectar_salto(Collider other);
        public void salir_suelo(Collider other);
    }
}
