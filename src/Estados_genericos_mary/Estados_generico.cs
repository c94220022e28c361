/*
 * Five behaviour states for the main character, each deriving from Estado_generico and overriding
 * its six hooks, which receive the Mary instance they act on. Only Estado_Seguir acts: its
 * Late_update calls Moverse on that instance. Every other hook in all five states has an empty
 * body, so entering, leaving or colliding while in any of these states runs no code here.
 */
namespace Estados_genericos_mary{
    //Estados de comportamiento usados por el personaje principal
    using UnityEngine;
    using estados_plantilla;

        //Estado de movimiento actua como si el personaje estuviera quieto
         public class  Estado_Neutro:Estado_generico{
              /// <summary>
              /// With every hook empty, this state never calls Moverse, so whatever moves the
              /// character elsewhere is not driven from here.
              /// </summary>
              public override void Enter_State(Mary Estado){
                  
              }

              public override void Exit_State(Mary Estado){

              }

              public override void Fixed_update(Mary Estado){

              }

              public override void Late_update(Mary Estado){
                  
              }

              public override void Oncollicion_enter(Mary Estado,Collision other){

              }

              public override void Update_State(Mary estado){ 
                 
              }
         }
          

           //estado de movimiento que mueve al personaje
         public class  Estado_Seguir:Estado_generico{
              /// <summary>
              /// Entering runs nothing, so movement begins only when Late_update is next called on
              /// this state, not at the moment it is selected.
              /// </summary>
              public override void Enter_State(Mary Estado){
                  
              }

              public override void Exit_State(Mary Estado){

              }

              public override void Fixed_update(Mary Estado){

              }

              public override void Late_update(Mary Estado){
                  // Movement is driven from Late_update rather than Update_State or Fixed_update,
                  // so it runs after the frame's regular updates; moving it to Fixed_update would
                  // tie it to the physics step instead.
                  Estado.Moverse();              }

              /// <summary>
              /// The Collision is ignored, so bumping into something does not stop or change
              /// following.
              /// </summary>
              public override void Oncollicion_enter(Mary Estado,Collision other){

              }

              public override void Update_State(Mary Estado){
                 
              }
         }
        
         //Estado de escalar
         public class Estado_escalar:Estado_generico{
              /// <summary>
              /// Climbing, like the fight and swim states below, reacts to no hook, so selecting it
              /// only stops the Moverse calls that Estado_Seguir makes.
              /// </summary>
              public override void Enter_State(Mary Estado){
                  
              }

              public override void Exit_State(Mary Estado){

              }

              public override void Fixed_update(Mary Estado){

              }

              public override void Late_update(Mary Estado){
                  
              }

              public override void Oncollicion_enter(Mary Estado,Collision other){

              }

              public override void Update_State(Mary Estado){
                 
              }
         }

         //Estado de pelea
         public class Estado_pelea:Estado_generico{
              public override void Enter_State(Mary Estado){
                  
              }

              public override void Exit_State(Mary Estado){

              }

              public override void Fixed_update(Mary Estado){

              }

              public override void Late_update(Mary Estado){
                  
              }

              public override void Oncollicion_enter(Mary Estado,Collision other){

              }

              public override void Update_State(Mary Estado){
                 
              }
         }

         //Estado de nado en el ambiente acuatico
         public class Estado_nadar:Estado_generico{
              public override void Enter_State(Mary Estado){
                  
              }

              public override void Exit_State(Mary Estado){

              }

              public override void Fixed_update(Mary Estado){

              }

              public override void Late_update(Mary Estado){
                  
              }

              public override void Oncollicion_enter(Mary Estado,Collision other){

              }

              public override void Update_State(Mary Estado){
                 
              }
         }

}
