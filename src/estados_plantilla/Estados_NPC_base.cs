namespace estados_plantilla{
    using UnityEngine;
     
   //estado generico que servira como base para los Yukas principales.

       //clase padre de los estados de los Yukas
    public abstract class Estado_generico
    {  
        //PARA MARY PRINCIPAL 

        //metodos de comportamiento.
        //userupdate
         public abstract void Update_State(Mary Estado);//todas las actualizaciones en los scripts que no sean relacionadas a  fisicas
         
        //Fixupdate
         public abstract void Fixed_update(Mary Estado);// todas las actualizaciones que usan fisicas

         //Lateupdate
         public abstract void Late_update(Mary Estado);//actualizaciones que usan Lateupdate

         //Enter_State
         public abstract void Enter_State(Mary Estado);//Evento de dato a la hora que entra en uso el estado
         
         //Exit_State
         public abstract void Exit_State(Mary Estado);//Eventos a la hora que sale del estado

         //Oncollicion_enter estado
         public abstract void Oncollicion_enter(Mary Estado,Collision other);//campo de evento a la hora de su colision del personaje en el estado

    }

    //la armadura de los yukas que controla los estados de la mosntruo dependiendo de que yuka se active
    public abstract class Armadura_Generica
    {
     //Campos de comportamiento
     //Update para todo lo que no usa las físicas
     public abstract void Update_State();

     //Cada vez que ocurre un evento de entrar en un nuevo estado
     public abstract void Enter_State();

     //Cada vez que ocurre una colisión
     public abstract void Oncollicion_enter_State(Collision other);

    }

    /// <summary>
    /// Yuka states only get the per-frame Update and LateUpdate hooks.
    /// </summary>
    public abstract class Yuka_base{
       

        //campo de comportamiento
        //Actualizacion del Estado
        public abstract void Update_State(Yuka Y);

        //end late update
        public abstract void Late_Update_State(Yuka Y);

    }

}
