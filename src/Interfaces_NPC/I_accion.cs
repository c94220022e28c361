using UnityEngine;

namespace Interfaces_NPC
{
    public interface I_accion
    {
        //Solo sera usado para que otras scripts de acciones puedan interactuar con el
        public void Accion(int a, string accion);
    }
}
