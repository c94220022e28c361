namespace animaciones_base{
    using UnityEngine;
    
   //clase padre de animaciones que gestiona el componente animator 
    [System.Serializable]
    public class animacion_base
    {
        [SerializeField]
        protected Animator  estado;//Controlador de animaciones

        //Obtener estado de animaciones
        public  Animator Obtener_estado(){
            return  estado;
        }
    }

    //Clase que posee las animaciones automaticas de los personajes 
     [System.Serializable]
     public class Animaciones_automaticas
     {
        /// <summary>
        /// Required: every method that uses it calls it without a null check, except
        /// Levantar_Objeto and Bajar_Objeto.
        /// </summary>
        [SerializeField]
        protected Animator estado_base; //animaciones del entorno exterior del personaje main
        /// <summary>
        /// Optional for most calls, which null-check it, but Levantar_Objeto, Bajar_Objeto, the
        /// food and hand methods, and Detener_animaciones use it unchecked.
        /// </summary>
        [SerializeField]
        protected Animator estado_interior; //animacions del entorno interior del personaje main

        //gestionan la animacion principal durante su estado de moverse en un entorno normal
        public void Parada(){estado_base.SetInteger("estado",0);if(estado_interior!=null)estado_interior.SetInteger("estado",0);} //sirve para peticiones necesarias a lo largo del juego y busca desactivar las diferentes animaciones que posee el personaje
        
        /// <summary>
        /// The "estado" integer picks the animator state: 0 stop, 1 walk, 3 attack, 4 sit, 5 sleep,
        /// 6 float, 7 swim.
        /// </summary>
        public void Dormir(){estado_base.SetInteger("estado",5);if(estado_interior!=null)estado_interior.SetInteger("estado",5);}//personaje en estado dormido activa estado de animaciones que poseen dormir
       
        public void flotar_agua(){estado_base.SetInteger("estado",6);if(estado_interior!=null)estado_interior.SetInteger("estado",6);} //animacion del personaje(si esta en estado de agua) que flota sobre una zona acuatica
       
        public void nadar(){estado_base.SetInteger("estado",7);if(estado_interior!=null)estado_interior.SetInteger("estado",7);}//animacion principal que ocurre cuando el estado principal es agua
       
        public void Sentarse(){estado_base.SetInteger("estado",4);if(estado_interior!=null)estado_interior.SetInteger("estado",4);}//animacion del personaje sentarse activada por un evento o una activacion de peticion
        
        public void Caminar(){estado_base.SetInteger("estado",1);if(estado_interior!=null)estado_interior.SetInteger("estado",1);} //caminata 
        
        /// <summary>
        /// Only sets the blend float; the "estado" integer is left as it was, so walking must
        /// already be active for this to show running.
        /// </summary>
        public void Correr(){estado_base.SetFloat("movimiento",1f);if(estado_interior!=null)estado_interior.SetFloat("movimiento",1f);} //activar animacion correr, intercambia entre correr y caminar
        //Animaciones de pelea del personaje 
        public void Pegar_palo_Izquierda(){estado_base.SetFloat("Ataque",0);if(estado_interior!=null)estado_interior.SetFloat("Ataque",0);estado_base.SetInteger("estado",3);if(estado_interior!=null)estado_interior.SetInteger("estado",3);}
        
        public void Martillar(){estado_base.SetFloat("Ataque",0.25f);if(estado_interior!=null)estado_interior.SetFloat("Ataque",0.25f);estado_base.SetInteger("estado",3);if(estado_interior!=null)estado_interior.SetInteger("estado",3);}
        
        
        public void Patada(){estado_base.SetFloat("Ataque",0.5f);if(estado_interior!=null)estado_interior.SetFloat("Ataque",0.5f);estado_base.SetInteger("estado",3);if(estado_interior!=null)estado_interior.SetInteger("estado",3);}
        
        public void Lanzar_objeto(){estado_base.SetFloat("Ataque",1f);if(estado_interior!=null)estado_interior.SetFloat("Ataque",1f);estado_base.SetInteger("estado",3);if(estado_interior!=null)estado_interior.SetInteger("estado",3);}
        
        /// <summary>
        /// Uses the same estado value 5 as Dormir.
        /// </summary>
        public void Lanzar_cabeza(){estado_base.SetInteger("estado",5);if(estado_interior!=null)estado_interior.SetInteger("estado",5);}//activar animaciones de pelea
       
        /// <summary>
        /// Layer 1 is the hands layer; its weight 1 makes the Manos value visible and weight 0
        /// hides it.
        /// </summary>
        public void Cortar_fruta(){estado_base.SetInteger("Manos",1);if(estado_interior!=null)estado_interior.SetInteger("Manos",1);if(estado_interior!=null)estado_interior.SetLayerWeight(1,1);estado_base.SetLayerWeight(1,1f);}//activacion animaciones de comer (palos)
        
        public void No_Cortar_fruta(){estado_base.SetInteger("Manos",0);if(estado_interior!=null)estado_interior.SetInteger("Manos",0);if(estado_interior!=null)estado_interior.SetLayerWeight(1,0);estado_base.SetLayerWeight(1,0);} //desactivar animacion de comer (palos)
       
        //ver estado actual del personaje
        public Animator  Obtener_estado_base(){return estado_base;}
        
        public Animator  Obtenet_estado_interior(){return estado_interior;}

        //Levantar cosas en los entornos interior y exterior
        public void Levantar_Objeto()
        {
            if(estado_base!=null)estado_base.SetLayerWeight(1,1);
            if(estado_base!=null)estado_base.SetInteger("Manos",2);
            // These lines have no null check, so estado_interior must be assigned before calling.
            estado_interior.SetLayerWeight(1,1);
            estado_interior.SetInteger("Manos",2);
        }

        //bajar animacion que servia para levantar un objeto de tipo comida o que servia como migracion para atacar
        public void Bajar_Objeto()
        {
            if (estado_base != null) estado_base.SetLayerWeight(1,0);
            // Manos stays at 2 while lowering; only the layer weight drops to 0.
            if (estado_base != null) estado_base.SetInteger("Manos",2);
            estado_interior.SetLayerWeight(1,0);
            estado_interior.SetInteger("Manos", 2);
        }

        //sujetar comida
        public void Sujetar_comida()
        {
            estado_interior.SetLayerWeight(1, 1);
            estado_interior.SetInteger("Manos", 3);
        }

        //soltar comida
        public void Soltar_comida()
        {
            estado_interior.SetLayerWeight(1, 0);
            estado_interior.SetInteger("Manos", 0);
        }

        //golpear con la mano activar movimiento manos
        public void Golpear_con_mano()
        {
            estado_interior.SetLayerWeight(1, 1);
           
        }

        //Bajar manos
        public void Bajar_manos()
        {
            estado_interior.SetLayerWeight(1, 0);
            
        }

        //desactivar animaciones
        public void Detener_animaciones()
        {
            // Disables both Animator components entirely instead of resetting parameters, so
            // re-enabling them is left to the caller.
            estado_base.enabled = estado_interior.enabled = false;
        }

    }

}
