using UnityEngine;

namespace Interfaces_NPC
{
    public interface I_flotar_agua
    {
        //Cambia la animacion de entrar
        public void Entrar_agua(Transform agua, string direccion);
        //cambia la animaion de salir
        public void Salir_agua(string direccion);
        //cambia a la animacion que el elija
        public void Antigravedad(bool a);
    }
}
