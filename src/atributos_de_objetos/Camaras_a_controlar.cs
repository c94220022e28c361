namespace atributos_de_objetos{
//Clase que se encarga de controlar los diferentes tipos de camara y el angulo que debe tomar, tambien sirve para cambiar la punteria entre en suelo y en modo acuatico
    using Cinemachine;
    using UnityEngine;
    using UnityEngine.UI;
   
    [System.Serializable]
    public class Camaras_a_controlar
    {

        [SerializeField]
        protected CinemachineFreeLook camara_principal;//Posee el comportamiento principal de las camaras en la cabeza del jugador
        [SerializeField]
        protected CinemachineVirtualCamera camara_escalar; //Controla la camara de escalar sobre objetos
        [SerializeField]
        protected CinemachineInputProvider camara_control; //Controla los inputs que puede recibir el jugador
        [SerializeField]
        protected CinemachineFreeLook camara_tercera; //Posee el comportamiento principal de la camapara en suelo en tercera persona
        [SerializeField]
        protected CinemachineFreeLook camara_tercera_agua; //Posee el comportamiento principal de la camapara en agua en tercera persona
        [SerializeField]
        private CinemachineVirtualCamera Camara_mirar; //Controla la camara que se muestra durante las conversaciones
        [SerializeField]
        private CinemachineTargetGroup Objetos_a_mirar; //Objetos que son mirados por la camara de mirar
        [SerializeField]
        protected RawImage punteria; //Punteria del personaje
        [SerializeField]
        protected GameObject grupo_de_camaras; //Grupo de camaras en la cabeza del personaje
        [SerializeField]
        protected CinemachineFreeLook camara_sumerjirse; //Posee el comportamiento principal de las camaras mientras se sumerje en el agua
        private bool escalar_antes; //Si la camara de escalar estaba encendida al empezar la conversacion
       
        
        //asgina la rotacion horizontal(esto permite la rotacion planar que posee la camara) de las camaras del personaje
        public void ajustar_direccion_camaras(){
            // The climbing camera's heading bias becomes the horizontal axis of both the main and
            // the diving camera, so leaving the climb keeps the same facing.
            camara_principal.m_XAxis.Value=camara_sumerjirse.m_XAxis.Value=camara_escalar.GetCinemachineComponent<CinemachineOrbitalTransposer>().m_Heading.m_Bias;
        }

              //obtener la rotacion principal de la camara(esto permite la rotacion planar que posee la camara)
        public float Obtener_rotacion_camara_yukari(){
            return camara_principal.m_XAxis.Value;
        }

         //Obtener_rotacion horizontal(esto permite la rotacion planar que posee la camara) de las camaras del personaje
        public float Obtener_Rotacion(){
            // Each branch needs its camera to be the only one of the four enabled; any other mix,
            // including none enabled, falls back to the main camera's axis.
            if    (camara_sumerjirse.enabled && !camara_principal.enabled && !camara_tercera.enabled && !camara_tercera_agua.enabled) 
                  return camara_sumerjirse.m_XAxis.Value;
            if   (camara_tercera.enabled && !camara_sumerjirse.enabled && !camara_principal.enabled && !camara_tercera_agua.enabled) 
                  return camara_tercera.m_XAxis.Value;
            if   (camara_tercera_agua.enabled && !camara_sumerjirse.enabled && !camara_principal.enabled && !camara_tercera.enabled) 
                  return camara_tercera_agua.m_XAxis.Value;
            return camara_principal.m_XAxis.Value;

        }
       
       
       //activa o desactiva el componente input de la camara
        public void Activar_camaras(bool activado){
             // Only the input provider is toggled, so the cameras keep rendering and blending
             // while player look input is ignored.
             camara_control.enabled = activado;
        }
        
         //Ajusta el angulo de la camara de escalar que tan atras o delante esta la camara de escalar equivalente a un ajuste de tipo bias de forma vertical
        public void angulo_camara_escalar(Vector3 a, string direccions)
        {
                // Direction names must match exactly and are case-sensitive; an unknown name falls
                // to default and leaves the bias unchanged.
                switch (direccions) {
                    case "abajo":
                        // Converts the surface vector to degrees with Atan2 and moves 5% toward it
                        // per call, so it settles only when called every frame. For a = (1,0,0)
                        // the target is -0*180/PI-90 = -90.
                        camara_escalar.GetCinemachineComponent<CinemachineOrbitalTransposer>().m_Heading.m_Bias=  
                        Mathf.LerpAngle(camara_escalar.GetCinemachineComponent<CinemachineOrbitalTransposer>().m_Heading.m_Bias,-Mathf.Atan2(a.z,a.x)*180/Mathf.PI-90,0.05f);
                        break;
                    case "arriba":
                        camara_escalar.GetCinemachineComponent<CinemachineOrbitalTransposer>().m_Heading.m_Bias= 
                        Mathf.LerpAngle(camara_escalar.GetCinemachineComponent<CinemachineOrbitalTransposer>().m_Heading.m_Bias,Mathf.Atan2(a.z,a.x)*180/Mathf.PI-90,0.05f);
                        break;
                    case "atras":
                        camara_escalar.GetCinemachineComponent<CinemachineOrbitalTransposer>().m_Heading.m_Bias= 
                        Mathf.LerpAngle(camara_escalar.GetCinemachineComponent<CinemachineOrbitalTransposer>().m_Heading.m_Bias,-Mathf.Atan2(a.y,-a.x)*180/Mathf.PI+90,0.05f);
                        break;
                    case "frente":
                        camara_escalar.GetCinemachineComponent<CinemachineOrbitalTransposer>().m_Heading.m_Bias=  
                        Mathf.LerpAngle(camara_escalar.GetCinemachineComponent<CinemachineOrbitalTransposer>().m_Heading.m_Bias,-Mathf.Atan2(a.y,a.x)*180/Mathf.PI-90,0.05f);
                        break;
                    case "derecha":
                        camara_escalar.GetCinemachineComponent<CinemachineOrbitalTransposer>().m_Heading.m_Bias=  
                        Mathf.LerpAngle(camara_escalar.GetCinemachineComponent<CinemachineOrbitalTransposer>().m_Heading.m_Bias,Mathf.Atan2(-a.y,-a.z)*180/Mathf.PI,0.05f);
                        break;
                    case "izquierda":
                        camara_escalar.GetCinemachineComponent<CinemachineOrbitalTransposer>().m_Heading.m_Bias=  
                        Mathf.LerpAngle(camara_escalar.GetCinemachineComponent<CinemachineOrbitalTransposer>().m_Heading.m_Bias,-Mathf.Atan2(-a.y,-a.z)*180/Mathf.PI,0.05f);
                        break;
                    default:
                        break;
                }
        }
          
          //Ajusta de forma inmediata el angulo de la camara de escalar
        public void angulo_camara_escalar_inmedato(string direccions,Vector3 a){
           // Same direction names and targets as the smoothed version, but the bias is set at once.
           switch (direccions) {
                    case "abajo":
                        camara_escalar.GetCinemachineComponent<CinemachineOrbitalTransposer>().m_Heading.m_Bias=-Mathf.Atan2(a.z,a.x)*180/Mathf.PI-90;
                        break;
                    case "arriba":
                        camara_escalar.GetCinemachineComponent<CinemachineOrbitalTransposer>().m_Heading.m_Bias=Mathf.Atan2(a.z,a.x)*180/Mathf.PI-90;
                        break;
                    case "atras":
                        camara_escalar.GetCinemachineComponent<CinemachineOrbitalTransposer>().m_Heading.m_Bias=-Mathf.Atan2(a.y,-a.x)*180/Mathf.PI+90;
                        break;
                    case "frente":
                        camara_escalar.GetCinemachineComponent<CinemachineOrbitalTransposer>().m_Heading.m_Bias=-Mathf.Atan2(a.y,a.x)*180/Mathf.PI-90;
                        break;
                    case "derecha":
                        camara_escalar.GetCinemachineComponent<CinemachineOrbitalTransposer>().m_Heading.m_Bias =Mathf.Atan2(-a.y,-a.z)*180/Mathf.PI;
                        break;
                    case "izquierda":
                        camara_escalar.GetCinemachineComponent<CinemachineOrbitalTransposer>().m_Heading.m_Bias =-Mathf.Atan2(-a.y,-a.z)*180/Mathf.PI;
                        break;
                    default:
                        break;
                }
       }   
         
         //Angulo de la camara de escalar
        public float anguLo_de_camara_escalar(){
            return camara_escalar.GetCinemachineComponent<CinemachineOrbitalTransposer>().m_Heading.m_Bias;
        }
        
        //Obtiene la camara de tercera persona en uso
        public CinemachineFreeLook obtener_camara_tercera(){
            // The water camera wins whenever it is enabled, whatever state the ground camera is
            // in.
            if(camara_tercera_agua.enabled)return camara_tercera_agua;
            else return camara_tercera;
        }
         
        //Activar las camaras durante una conversacion 
        public void Activar_conversacion(string direccion){
            switch (direccion) {
                    case "abajo":
                       // The camera group is turned so the conversation view matches the surface
                       // the character stands on; abajo is the upright case.
                       grupo_de_camaras.transform.rotation = Quaternion.Euler(0,0,0);
                        break;
                    case "arriba":
                        grupo_de_camaras.transform.rotation=Quaternion.Euler(180,0,0);
                        break;
                    case "derecha":
                        grupo_de_camaras.transform.rotation=Quaternion.Euler(0,0,90);
                        break;
                    case "izquierda":
                        grupo_de_camaras.transform.rotation=Quaternion.Euler(0,0,-90);
                        break;
                    case "atras":
                        grupo_de_camaras.transform.rotation=Quaternion.Euler(90,0,0);
                        break;
                    case "frente":
                        grupo_de_camaras.transform.rotation=Quaternion.Euler(-90,0,0);
                        break;
                    default:
                        break;
                }
            // The look camera starts from the main camera's heading so the switch does not jump
            // sideways.
            Camara_mirar.GetCinemachineComponent<CinemachineOrbitalTransposer>().m_Heading.m_Bias = camara_principal.m_XAxis.Value;
            Camara_mirar.enabled = true;
            camara_principal.enabled = false;
            // The climbing camera can be unassigned here, so it is null-checked, unlike in
            // activar_camara_escalar. Whether it was on is kept for the end of the conversation.
            escalar_antes = camara_escalar!=null && camara_escalar.enabled;
            if(camara_escalar!=null)camara_escalar.enabled = false;
        }
        //se desactivan las camaras de mirar
        public void Desactivar_conversacion(){
            Camara_mirar.enabled = false;
            camara_principal.enabled = true;
            // This only undoes Activar_conversacion; the climbing camera is re-enabled only if it
            // was on before the conversation.
            if(camara_escalar!=null && escalar_antes)camara_escalar.enabled = true;
        }
        //Asigna el objetivo principal de la camara
        public void asignar_objetivo(Transform  Nuevo_objetivo){
            // Needs at least one entry in the target group, or the index throws.
            Objetos_a_mirar.m_Targets[0].target = Nuevo_objetivo;
        }
        //Reemplaza el objetivo a observar cuando no hay objetivo principal
        public void reemplazar_objetivo_base(Transform Nuevo_objetivo){
            // Needs at least two entries in the target group; slot 1 holds the fallback target.
            Objetos_a_mirar.m_Targets[1].target = Nuevo_objetivo;
        }
        
         //Activa la camara de sumerjirse exclisuvivamente sin usar la principal
         public void Activar_des_cam_sumerjirse_solo(bool respuesta){
            if(respuesta)camara_sumerjirse.enabled = true;
            else camara_sumerjirse.enabled = false;
         
         }
        //Activa la camara de sumerjirse o la principal en base a la rsepuesta que se envie 
        public void Activar_camara_sumerjirse(bool respuesta){
            if (respuesta)
            {
                //se iguala los angulos de ambas camaras y se actica la sumerjirse
                camara_sumerjirse.m_XAxis.Value=camara_principal.m_XAxis.Value;
                camara_principal.enabled = false;
                camara_sumerjirse.enabled = true;
            }
            else
            {
                //se iguala los angulos de ambas camaras y se actica la principal
                camara_principal.m_XAxis.Value=camara_sumerjirse.m_XAxis.Value;
                camara_principal.enabled= true;
                camara_sumerjirse.enabled = false;
            }
        
        }
        //Angulo de la camara de tercera persona en el momento
        public float Angulo_camara_tercera() {

            if (camara_tercera_agua.enabled) return camara_tercera_agua.m_XAxis.Value;
            else return camara_tercera.m_XAxis.Value;
        }

        //retornar punteria
        public RawImage Obtener_punteria() {
            return punteria;
       }

       //actica camara principal
        public void activar_camara_principal(bool a) { camara_principal.enabled = a; }

        //activa la camara de escalar
        public void activar_camara_escalar(bool  a) { camara_escalar.enabled = a; }

       //activa la camara de tercera persona en el entorno que corresponde
        public void Activar_camara_tercera() {
            // Only one third-person camera is turned on, picked by whether the character is in
            // water.
            if (Entrar_agua.activado) camara_tercera_agua.enabled = true;
            else camara_tercera.enabled = true;
            camara_principal.enabled = false;
            camara_sumerjirse.enabled = false;
            punteria.enabled = true;
            // Both third-person cameras take the main heading, so switching between water and
            // ground later keeps the facing.
            camara_tercera.m_XAxis.Value=camara_principal.m_XAxis.Value;
            camara_tercera_agua.m_XAxis.Value=camara_principal.m_XAxis.Value;
        }

        //CCambiar angulo de la camara principal 
        public void cambiar_angulo_camara_principal(float x,float y){
            camara_principal.m_XAxis.Value =x;
            camara_principal.m_YAxis.Value =y;
        }

         //devolver camara_principal
        public CinemachineFreeLook Devolver_camara_principal() {
            return camara_principal;
        }

        //desacitvacion de camara de tercera persona 
        public void Desactivar_camara_tercera(bool usa_grillete,bool entro_agua) {
            camara_tercera_agua.enabled = false;
            camara_tercera.enabled =false;
            // With entro_agua but no shackle the main camera is used instead of the diving one.
            if (entro_agua)
            {
                //si no posee el grillete no se activa las camaras sumerjirse
                if (usa_grillete) camara_sumerjirse.enabled = true;
                else camara_principal.enabled = true;
            }
            else
            {
                camara_principal.enabled = true;
            }
            punteria.enabled = false;
            // The heading is taken from the third-person camera that was in use (the water one in water).
            camara_sumerjirse.m_XAxis.Value = camara_principal.m_XAxis.Value =(entro_agua ? camara_tercera_agua : camara_tercera).m_XAxis.Value;
        }

        //Asignar camaras para el uso del api
        public void Asignar_camaras( ref CinemachineFreeLook cm,ref CinemachineVirtualCamera c_e, ref CinemachineFreeLook c_t, ref   RawImage punt) {
            camara_principal = cm;
            camara_escalar = c_e;
            // The input provider must sit on the same GameObject as cm; if it is missing,
            // camara_control becomes null and Activar_camaras throws.
            camara_control = cm.gameObject.GetComponent<CinemachineInputProvider>();
            camara_tercera = c_t;
            punteria =punt;
        }

    }

}
