using UnityEngine;

namespace Interfaces_NPC
{
    public interface I_guardar
    {
        //Este npc recibe la informacion que Yukari ah realizado
        public void Guardar(string a);
    }
}
