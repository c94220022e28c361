/*
 * Contract for entering a named place at a given position and for assigning a point from an sbyte
 * value.
 */
using UnityEngine;

namespace Interfaces_NPC{
    public interface I_entrar_punto
    {
        public void Entrada(string lugar, Vector3 poicion);
        public void Asignar_punto(sbyte a);
    }

}
