using UnityEngine;

namespace Interfaces_NPC.Mecanicas_NPCs {
    public interface I_Levantar_objeto 
    {
        //Conseguir arma actual
        public Arma_generica arma { get; set; }
        //Toma el objeto que ha sido seleccionado
        public void Tomar_objeto(animaciones_base.Animaciones_automaticas estado, Datos datos_base);
        //Deja el objeto seleccionado en el piso
        public void soltar_objeto(animaciones_base.Animaciones_automaticas estado);
        //Asignar el arma que será usada
        public void Asignar_arma(Arma_generica armas);
    }
}
