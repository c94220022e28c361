namespace estados_plantilla.Mama_Estados{
    //Estados de la mama del personaje principal, su comportamiento se basa en su estado general en el juego con permite que ella tenga un comportamiento general, tambien posee una maquina de estados en el cual esos estados gestionan pequeños eventos que permiten que su IA se ajuste a los diferentes tipos de entornos y situaciones

    using UnityEngine;
    using UnityEngine.Playables;


    /// <summary>
    /// Each mother state gets every Unity callback, even ones it leaves empty, and the owning Mama
    /// is passed as a parameter.
    /// </summary>
    public abstract class Mama_generica
    {
        // <summary>
        // Metodos que actuan de disparadores para todo personaje mama que tomemos en el juego, todos poseen llamados a unity posean el estados o no
        // </summary>
        

        public abstract void Awake_State(Mama NPC);//Awake que corresponde al campo principal
        
        public abstract void Start_State(Mama NPC);//Start que corresponde al estado

        public abstract void Update_State(Mama NPC);//Update State

        public abstract void Fixed_State(Mama NPC);//fixed update
        
        public abstract  void Late_Update_State(Mama NPC);//Late update
        
        public abstract void Enter_State(Mama NPC);//metodos que controlan cuando entra y o se sale del estado

        public abstract void  Exit_State(Mama NPC);//metodos que controlan cuando entra y o se sale del estado

        /// <summary>
        /// Collision and trigger hooks receive the Unity event data first and the mother second.
        /// </summary>
        public abstract void  On_collicion_enter_State(Collision other,Mama NPC);//cuando empieza una colision
        public abstract void Oncollicion_exit_State(Collision other,Mama NPC);//cuando termina una colision
        public abstract void OnTrigger_enter_State(Collider other,Mama NPC);//cuando entra en un trigger
        public abstract void OnTrigger_exit_State(Collider other,Mama NPC);//cuando sale de un trigger
        public abstract void OnEnable_State(Mama NPC);//cuando se activa
        public abstract void OnDisable_State(Mama NPC);//cuando se desactiva

    }
         
          //Estado el cual la mama se comporta y actua como una acompañante del personaje
    public class Mama_tranquila:Mama_generica
    {
        /// <summary>
        /// Every hook is empty; this state leaves the mother unchanged.
        /// </summary>
        public override void Awake_State(Mama NPC)
        {
        }

        public override void Enter_State(Mama NPC)
        {
        }

        public override void Exit_State(Mama NPC)
        {
        }

        public override void Fixed_State(Mama NPC)
        {
        }

        public override void Late_Update_State(Mama NPC)
        {
        }

        public override void Oncollicion_exit_State(Collision other, Mama NPC)
        {
        }

        public override void OnDisable_State(Mama NPC)
        {
        }

        public override void OnEnable_State(Mama NPC)
        {
        }

        public override void OnTrigger_enter_State(Collider other, Mama NPC)
        {
        }

        public override void OnTrigger_exit_State(Collider other, Mama NPC)
        {
        }

        public override void On_collicion_enter_State(Collision other, Mama NPC)
        {
        }

        public override void Start_State(Mama NPC)
        {
        }

        public override void Update_State(Mama NPC)
        {
        }
    }

      //Estado 1 de la clase Madres 1 es el que posee el general
    public class Mama_neutra:Mama_generica{
         /// <summary>
         /// Every hook is empty, the same as Mama_tranquila.
         /// </summary>
         public override void Awake_State(Mama NPC)
        {
        }

        public override void Enter_State(Mama NPC)
        {
        }

        public override void Exit_State(Mama NPC)
        {
        }

        public override void Fixed_State(Mama NPC)
        {
        }

        public override void Late_Update_State(Mama NPC)
        {
            
        }

        public override void Oncollicion_exit_State(Collision other, Mama NPC)
        {
        }

        public override void OnDisable_State(Mama NPC)
        {
        }

        public override void OnEnable_State(Mama NPC)
        {
        }

        public override void OnTrigger_enter_State(Collider other, Mama NPC)
        {
        }

        public override void OnTrigger_exit_State(Collider other, Mama NPC)
        {
        }

        public override void On_collicion_enter_State(Collision other, Mama NPC)
        {
        }

        public override void Start_State(Mama NPC)
        {
        }

        public override void Update_State(Mama NPC)
        {
        }
    }
     
            //estado de mama que se mueve siguiendo a su agente de navegacion
     public class Mama_moviendose:Mama_generica{
         public override void Awake_State(Mama NPC)
        {
        }

        public override void Enter_State(Mama NPC)
        {
        }

        public override void Exit_State(Mama NPC)
        {
        }

        public override void Fixed_State(Mama NPC)
        {
        }

        public override void Late_Update_State(Mama NPC)
        {      
              // The body is pushed toward the agent's current position each late update, so the
              // agent leads and the body follows; "abajo" is the direction value passed on.
              NPC.impulso.Dirigirse_a_punto(NPC.Agente_base.Agente().transform.position,"abajo");
              // Rotation is copied straight from the agent after the push, so the body always
              // faces the way the agent does.
              NPC.impulso.propiedad_fisica().rotation = NPC.Agente_base.Agente().transform.rotation;
        }

        public override void Oncollicion_exit_State(Collision other, Mama NPC)
        {
        }

        public override void OnDisable_State(Mama NPC)
        {
        }

        public override void OnEnable_State(Mama NPC)
        {
        }

        public override void OnTrigger_enter_State(Collider other, Mama NPC)
        {
        }

        public override void OnTrigger_exit_State(Collider other, Mama NPC)
        {
        }

        public override void On_collicion_enter_State(Collision other, Mama NPC)
        {
        }

        public override void Start_State(Mama NPC)
        {
        }

        public override void Update_State(Mama NPC)
        {
        }
    }

  }
