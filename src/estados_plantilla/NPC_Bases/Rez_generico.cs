/*
 * Declares the hook set for Rez owners, mirroring the NPC_Base and Papi state bases, together with
 * three concrete states. Rez_moverse does its work in the late step: it turns the Rez's physics
 * body to the agent's rotation and steers it toward the agent's position, so the agent leads and
 * the body follows. Rez_pelea and Rez_neutro implement every hook as empty, so switching to either
 * one stops that following. There is no type string here, so each state behaves the same for every
 * Rez.
 */
using UnityEngine;

namespace estados_plantilla.NPC_Bases
{
    /// <summary>
    /// Every hook receives the owning Rez as a parameter. The abstract methods have no default
    /// bodies, so each state must implement all thirteen hooks, even where it does nothing.
    /// </summary>
    public abstract class Rez_generico
    {
        public abstract void Awake_State(Rez NPC);
        public abstract void Start_State(Rez NPC);
        public abstract void Update_State(Rez NPC);
        public abstract void Fixed_State(Rez NPC);
        public abstract void Late_Update_State(Rez NPC);
        public abstract void Enter_State(Rez NPC);
        public abstract void Exit_State(Rez NPC);
        public abstract void On_collicion_enter_State(Collision other, Rez NPC);
        public abstract void Oncollicion_exit_State(Collision other, Rez NPC);
        public abstract void OnTrigger_enter_State(Collider other, Rez NPC);
        public abstract void OnTrigger_exit_State(Collider other, Rez NPC);
        public abstract void OnEnable_State(Rez NPC);
        public abstract void OnDisable_State(Rez NPC);

    }


    /// <summary>
    /// The only Rez state here with any behaviour, and all of it is in Late_Update_State.
    /// </summary>
    public class Rez_moverse : Rez_generico
    {
        public override void Awake_State(Rez NPC)
        {
            
        }

        public override void Enter_State(Rez NPC)
        {
            
        }

        public override void Exit_State(Rez NPC)
        {
            
        }

        public override void Fixed_State(Rez NPC)
        {
            
        }

        /// <summary>
        /// This runs in the late step, after the agent has moved that frame; Papa_moverse does the
        /// same work in Update instead.
        /// </summary>
        public override void Late_Update_State(Rez NPC)
        {
            // Setting the rotation first means the body already faces the agent's heading when it
            // is steered.
            NPC.Impulso.propiedad_fisica().rotation = NPC.Agente_base.Agente().gameObject.transform.rotation;
            // Steers the body toward the agent's current position with the "abajo" direction
            // string, the same call Papa_moverse makes for a Papi.
            NPC.Impulso.Dirigirse_a_punto(NPC.Agente_base.Agente().transform.position, "abajo");
        }

        public override void Oncollicion_exit_State(Collision other, Rez NPC)
        {
            
        }

        public override void OnDisable_State(Rez NPC)
        {
            
        }

        public override void OnEnable_State(Rez NPC)
        {
            
        }

        public override void OnTrigger_enter_State(Collider other, Rez NPC)
        {
            
        }

        public override void OnTrigger_exit_State(Collider other, Rez NPC)
        {
            
        }

        public override void On_collicion_enter_State(Collision other, Rez NPC)
        {
            
        }

        public override void Start_State(Rez NPC)
        {
            
        }

        public override void Update_State(Rez NPC)
        {
            
        }
    }
     /// <summary>
     /// Every hook is empty, so while a Rez is in this state neither the body nor the agent is
     /// moved by the state.
     /// </summary>
     public class Rez_pelea : Rez_generico
    {
        public override void Awake_State(Rez NPC)
        {
            
        }

        public override void Enter_State(Rez NPC)
        {
            
        }

        public override void Exit_State(Rez NPC)
        {
         
        }

        public override void Fixed_State(Rez NPC)
        {
           
        }

        public override void Late_Update_State(Rez NPC)
        {
            
         }

        public override void Oncollicion_exit_State(Collision other, Rez NPC)
        {
         
        }

        public override void OnDisable_State(Rez NPC)
        {
           
        }

        public override void OnEnable_State(Rez NPC)
        {
            
        }

        public override void OnTrigger_enter_State(Collider other, Rez NPC)
        {
           
        }

        public override void OnTrigger_exit_State(Collider other, Rez NPC)
        {
          
        }

        public override void On_collicion_enter_State(Collision other, Rez NPC)
        {
           
        }

        public override void Start_State(Rez NPC)
        {
           
        }

        public override void Update_State(Rez NPC)
        {
          
        }
    }

     /// <summary>
     /// Every hook is empty, just as in Rez_pelea. Unlike Estado_neutro, it does not cancel any
     /// velocity.
     /// </summary>
     public class Rez_neutro : Rez_generico
    {
        public override void Awake_State(Rez NPC)
        {
           
        }

        public override void Enter_State(Rez NPC)
        {
            
        }

        public override void Exit_State(Rez NPC)
        {
            
        }

        public override void Fixed_State(Rez NPC)
        {
            
        }

        public override void Late_Update_State(Rez NPC)
        {
            
        }

        public override void Oncollicion_exit_State(Collision other, Rez NPC)
        {
            
        }

        public override void OnDisable_State(Rez NPC)
        {
            
        }

        public override void OnEnable_State(Rez NPC)
        {
           
        }

        public override void OnTrigger_enter_State(Collider other, Rez NPC)
        {
            
        }

        public override void OnTrigger_exit_State(Collider other, Rez NPC)
        {
            
        }

        public override void On_collicion_enter_State(Collision other, Rez NPC)
        {
           
        }

        public override void Start_State(Rez NPC)
        {
            
        }

        public override void Update_State(Rez NPC)
        {
            
        }
    }

  
}
