/*
 * Declares the set of hooks that every NPC_Base state implements: one abstract method per Unity
 * lifecycle, physics and trigger callback. Each hook receives the owning NPC_Base as a parameter.
 * The NPC_Base side is expected to forward its callbacks to the current state's matching method.
 * The class also holds a shared type string that concrete states switch on.
 */
using UnityEngine;
using UnityEngine.AI;
namespace estados_plantilla.NPC_Bases
{
    public abstract class Estado_generico_base
    {
        /// <summary>
        /// The string that concrete states compare in their switches. It stays null until
        /// Elegir_tipo_de_npc or other code sets it.
        /// </summary>
        public string Tipo_de_npc;
        public abstract void Awake_State(NPC_Base NPC);
        public abstract void Start_State(NPC_Base NPC);
        public abstract void Update_State(NPC_Base NPC);
        public abstract void Fixed_State(NPC_Base NPC);
        public abstract void Late_Update_State(NPC_Base NPC);
        public abstract void Enter_State(NPC_Base NPC);
        public abstract void Exit_State(NPC_Base NPC);


        public abstract void On_collicion_enter_State(Collision other,NPC_Base NPC);

        public abstract void Oncollicion_exit_State(Collision other, NPC_Base NPC);
        public abstract void OnTrigger_enter_State(Collider other, NPC_Base NPC);
        public abstract void OnTrigger_exit_State(Collider other, NPC_Base NPC);

        public abstract void OnEnable_State(NPC_Base NPC);
        public abstract void OnDisable_State(NPC_Base NPC);

        /// <summary>
        /// Maps the NPC's Tipo_de_Personaje enum to the exact strings the states test. For example,
        /// gigante_alto becomes "gigante alto" with a space, which is why Estado_moverse matches
        /// "gigante alto" and not the enum name.
        /// </summary>
        public void Elegir_tipo_de_npc(NPC_Base NPC)
        {
            // Any enum value without a case here leaves Tipo_de_npc as it was, which is null if it
            // was never set.
            switch (NPC.Tipo_de_Personaje)
            {
                case NPC_Base.tipo_de_npc.gigante_alto:
                    Tipo_de_npc = "gigante alto";
                    break;
               case NPC_Base.tipo_de_npc.gigente_medio:
                    Tipo_de_npc = "gigante medio";
                    break;
                case NPC_Base.tipo_de_npc.humano:
                    Tipo_de_npc = "humano";
                    break;
                case  NPC_Base.tipo_de_npc.pez:
                    Tipo_de_npc = "pez";
                    break;
                case NPC_Base.tipo_de_npc.vaca:
                    Tipo_de_npc = "vaca";
                     break;


            }
        }
    }

    
}
