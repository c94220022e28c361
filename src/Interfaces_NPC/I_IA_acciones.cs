using UnityEngine;

namespace Interfaces_NPC
{
    /// <summary>
    /// Internal, so only code in this assembly can implement or call it.
    /// </summary>
    internal interface I_IA_acciones
    {
        //Defines las funciones que seran usadas
        public void posicionar_Agete();


    }



    

}
