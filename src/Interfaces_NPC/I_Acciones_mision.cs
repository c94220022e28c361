/*
 * Contract for a mission component: callbacks for what the player did (fishing, taking food),
 * action entry points, paired near and left notices for two characters, seven lettered options,
 * Enable and Disable, and Asignar_npc to hand it the NPC_Base it acts for.
 */
using UnityEngine;

namespace Interfaces_NPC
{
    public interface I_Acciones_mision
    {
        // defines las funciones que se usaran en la mision
        
        //Este npc recibe la informacion que Yukari ah realizado
        public void Jugador_Pesco();
        public void jugador_toma_comida();
        public void Accion();
        public void Accion_pescar();
        public void Accion_casa();
        public void Accion_caminar();
        public void Accion_seguir();
        public void Accion_cocinar();
        public void Accion_Late();
        public void Rea_cerca();
        public void Rea_salio();
        public void Yukari_cerca();
        public void Yukari_salio();
        /// <summary>
        /// These two lack the public keyword but are still public, since interface members default
        /// to public access.
        /// </summary>
        void Enable();
        void Disable();
        public void Opcion_A();
        public void Opcion_B();
        public void Opcion_C();
        public void Opcion_D();
        public void Opcion_E();
        public void Opcion_F();
        public void Opcion_G();
        public void Asignar_npc(NPC_Base n);
    }
}
