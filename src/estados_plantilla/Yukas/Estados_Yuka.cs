namespace estados_plantilla.Yukas{
    //Estados de los Yukas principales que son maquinas de estados
    using UnityEngine;
    //estado de los Yukas que no se mueven
     public class Yuka_Neutro:Yuka_base{
            public override void Update_State(Yuka Y){
             
            }

            public override void Late_Update_State(Yuka Y){
                

            }

    }
     
      //estado de yuka que busca escalar
      public class Yuka_Escalar:Yuka_base{
            public override void Update_State(Yuka Y){
                     
            }


            public override void Late_Update_State(Yuka Y){
             

            }
      }

     //estado de movimiento que sirve para que los yukas se muevan en el entorno
     public class Yuka_moverse:Yuka_base{
            public override void Update_State(Yuka Y){
                 // Movement runs in Update, not LateUpdate, unlike the Mary and creature movement
                 // states.
                 Y.Mover_yuka();
            }

            public override void Late_Update_State(Yuka Y){
             

            }
      }

  
}
