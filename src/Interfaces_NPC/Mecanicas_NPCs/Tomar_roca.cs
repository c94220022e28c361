/*
 * Rock pickup for I_Levantar_objeto: Tomar_objeto runs only while arma is not armed, choosing the
 * "roca" adhesion, passing Datos to the weapon, equipping it, switching the adhesion on, sending
 * the weapon to the hand and then calling Levantar_Objeto on the animation state; soltar_objeto
 * switches adhesion off, unequips, calls Soltarse and then Bajar_Objeto. arma must be set, by
 * Asignar_arma or the property, before either call.
 */
using UnityEngine;
using Unity.Mathematics;
using Agentes_atributos; 
namespace Interfaces_NPC.Mecanicas_NPCs
{
    [System.Serializable]
    public class Tomar_roca : I_Levantar_objeto
    {
        public Arma_generica arma { get;set; }

        [SerializeField]
        protected Aderirse pegarse;

        
        public void Tomar_objeto( animaciones_base.Animaciones_automaticas estado, Datos datos_base)
        {
            
            if(!arma.esta_armado())
            {                
                pegarse.Elegir_adesion("roca");
                arma.Asignar_Datos(datos_base);
                arma.Equipar(true);
                pegarse.activador(true);
                arma.Dirigirse_a_mano();               
                estado.Levantar_Objeto();
            }
        }
        public void soltar_objeto(animaciones_base.Animaciones_automaticas estado)
        {
           pegarse.activador(false);      
           arma.Equipar(false);        
           pegarse.Soltarse();
           estado.Bajar_Objeto();
        }

        public void Asignar_arma(Arma_generica armas)
        {
            arma = armas;
        }

    }
}
