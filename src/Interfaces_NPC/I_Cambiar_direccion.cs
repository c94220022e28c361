using UnityEngine;
//Cambiar direccion segun los limites
namespace Interfaces_NPC
{
    public interface I_Cambiar_direccion
    {
        // defines las funciones que se usaran
        public void Cambiar_direccion(string d);
    }
}
