namespace Armaduras{
    //esta armadura por medio de una maquina de estado se hace cargo de los eventos que el Yuka puede realizar
    using UnityEngine;
    /// <summary>
    /// Base for each creature state; each subclass gets the creature on every physics step and
    /// every late update.
    /// </summary>
    public abstract class Armadura_base{
        //métodos de comportamiento
        public abstract void Fixed_update_state(Armaduya_yuka a);//se detecta constantemente
        public abstract void Late_update_state(Armaduya_yuka a);//se mueve constantemente

    }

     //Estado sin movimiento por defecto
     public class Armadura_neutra:Armadura_base{
        public override void Fixed_update_state(Armaduya_yuka a){

             
            }

            public override void Late_update_state(Armaduya_yuka a){

            }
     }
    
      //Estado de movimiento, posee el movimiento principal de los Yukas normales(usado para seguir a Mary)
     public class Armadura_moverse:Armadura_base{
        public override void Fixed_update_state(Armaduya_yuka a){
                // Attraction runs on the fixed physics step, before movement is applied in late
                // update.
                a.Atraccion_IA();
            }

            public override void Late_update_state(Armaduya_yuka a){
                a.mover_ia();
            }
     }
     
      //Estado para los escaladores
     public class Armadura_aescalar:Armadura_base{
            /// <summary>
            /// Climbing state with both hooks empty.
            /// </summary>
            public override void Fixed_update_state(Armaduya_yuka a){

            }

            public override void Late_update_state(Armaduya_yuka a){

            }
     }

}
