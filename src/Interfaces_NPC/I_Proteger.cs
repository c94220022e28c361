using UnityEngine;

namespace Interfaces_NPC
{
    public interface I_Proteger
    {
        // defines las funciones que se usaran
        public void Proteger_arbol(Transform objetivo);
        //moverse hacia la posicion
        public void Se_acerca(Transform objetivo);
        public void Se_aleja();
        /// <summary>
        /// Returns a bool that callers can use to decide whether to keep protecting.
        /// </summary>
        public bool Dar_tolerancia();
        /// <summary>
        /// Takes the same Transform target as Proteger_arbol and Se_acerca.
        /// </summary>
        public void proteger_instantaneo(Transform objetivo);

    }


}
