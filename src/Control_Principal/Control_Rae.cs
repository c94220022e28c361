/*
 * Holds the player character's gameplay state and wires the input actions of a Control_juego asset
 * to Animator parameters, UI images, cameras, hand adhesion points and held objects. The setup
 * methods that take a Control_juego each subscribe lambdas to performed or canceled events. The
 * helper methods use the private control field, which Nuevo_control creates, so it must exist
 * before they run. Shared flags such as _mano, _manotas, Agarras, tomar_objeto, Esta_armada,
 * yukari_armado and lugar decide which branch each handler takes. Two swappable delegates, yuka
 * and Relog_comida, hold per-frame logic for Yukari's energy drain and the food-effect countdown;
 * both use Time.deltaTime, so the owner has to invoke them once per frame.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.InputSystem;
using Cinemachine;
using TMPro;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Control_Principal;
using Cinemachine.Utility;

namespace Control_Principal
{
    /// <summary>
    /// Plain serializable class, not a MonoBehaviour, so Unity fills its SerializeField members
    /// inside whatever component holds it. Its constructor sets the starting flags, and most other
    /// work happens in input callbacks.
    /// </summary>
    [System.Serializable]
    public class Control_Rae 
    {
        /// <summary>
        /// Adhesion points read by fixed index 0 to 3 in escalar_apagado and soltar_manos_grandes,
        /// so the list needs at least four entries; lugar selects entry 1 or 3 for a held stick.
        /// </summary>
        [SerializeField]protected List<Aderirse> mano;
        [Tooltip("0 y 1 son las manos de rae,2 y 3 son las manos de yukari")]
        [SerializeField]protected List<BoxCollider> ligaduras;
        /// <summary>
        /// Moved to Yukari_sombrero's pose and activated by Tomar_yukari; Yukari_activo reports
        /// whether it is active in the hierarchy.
        /// </summary>
        [SerializeField]protected GameObject YUkari;
        [SerializeField]protected GameObject Yukari_sombrero;
        [SerializeField]protected GameObject Manos_gigantes_imagen;
        [SerializeField]private RawImage Yukari_sano;
        [SerializeField]private RawImage Yukari_agotado;
        /// <summary>
        /// Estirar needs entries 0 and 1 active, and soltar_manos_grandes checks entry 0 to choose
        /// which hand pair to release.
        /// </summary>
        [SerializeField]protected List<GameObject> mano_gigante;
        [SerializeField]protected Image tacha;
        [SerializeField]protected Image Tacha_arma;
        [Tooltip("0 camara principal, 1 camara a escalar")]
        [SerializeField]protected CinemachineFreeLook camara_principal;
        [SerializeField]protected CinemachineVirtualCamera camara_escalar;
        /// <summary>
        /// Stamina model whose Energia_consumida callback is installed by
        /// Activar_desgaste_recuperacion; Activar_Correr checks it to avoid re-enabling running
        /// while it recovers.
        /// </summary>
        [SerializeField]public Energia controlar_energia;
        [SerializeField]private Gancho gancho_derecho;
        [SerializeField]protected pausa Pausa;
        [SerializeField]private TextMeshProUGUI tiempo_comida;
        /// <summary>
        /// Seconds left on the current food effect, set from duracion or Tiempo_P and lowered by
        /// Relog_comida each invocation.
        /// </summary>
        private float tiempo;
        /// <summary>
        /// The fillAmount of this Image is Yukari's energy store. Unity clamps fillAmount to 0 to
        /// 1, so subtracting past zero leaves exactly 0 and the &lt;=0 checks fire.
        /// </summary>
        [SerializeField]private Image Yukari_energia;
        /// <summary>
        /// Movement speed: 15 while walking and 25 while the run action is performed.
        /// </summary>
        private float _Velocidad;
        private Vector2 Direccion;
        protected Control_juego control;
        [Range(0,0.5f)]
        [SerializeField]private float energia_yuka_default;
        /// <summary>
        /// arma_cerca is the carried throwable, held with "roca" adhesion and enabling Lanzar.
        /// arma_palo is the equipped stick, held with "arma" adhesion and gripped through Agarrar.
        /// </summary>
        private Arma_generica arma_cerca,arma_palo;
        public delegate void Yukari_listo();
        /// <summary>
        /// Starts as a no-op. Manos swaps in the energy-drain lambda while Yukari is armed, and
        /// that lambda or the un-arm branch puts the no-op back.
        /// </summary>
        public Yukari_listo yuka = ()=>{};
        public delegate void tiempos();
        /// <summary>
        /// Food-effect countdown. It stays a no-op until Control_comer or Comer_pausa installs a
        /// timer, and the timer replaces itself with a no-op when it expires.
        /// </summary>
        public tiempos Relog_comida = ()=>{};
        /// <summary>
        /// Hit zones that receive the equipped weapon, the hurt sound, immunity and the damage
        /// resistance granted by food.
        /// </summary>
        [SerializeField]private List<Zonas_de_golpes> Z_Golpes;
        [SerializeField]protected AudioSource Golpe;
        [SerializeField]protected RawImage cara_sana;
        [SerializeField]protected RawImage cara_agotada;
        [SerializeField]protected GameObject brazalte;
        [SerializeField]protected RawImage Brazalete_imagen;
        /// <summary>
        /// Jump strength read by Obtener_fuerza_salto. It is 1 by default and 2 while a "jitomate"
        /// or "jitomate cocido" effect lasts.
        /// </summary>
        sbyte fuerza_salto;
        private Objeto_iterativo Objeto_I;
        /// <summary>
        /// c_Comida_temporal is the food candidate offered from outside, and c_Comida is the food
        /// actually held after a pick-up.
        /// </summary>
        Comida_generica c_Comida,c_Comida_temporal;
        /// <summary>
        /// Fatigue multiplier that starts at 1 and rises by 0.05 per Aumentar_cansancio call. It is
        /// passed to Desgastar as the drain amount and scales the gains in Comer_pausa.
        /// </summary>
        float cansancio;
        [SerializeField]protected Animator estado_interno;
        Datos data;
        /// <summary>
        /// Static, so every Control_rae instance shares them. _mano is flipped by each Tomar_yukari
        /// call, and _manotas by each Manos call.
        /// </summary>
        public static bool activar,_mano,_manotas;
        /// <summary>
        /// yukari_armado is true while Yukari is used as giant hands. yukari_agotado blocks Manos
        /// once her energy is spent. Yukari_en_la_Cabeza gates the Comer handler.
        /// </summary>
        private bool yukari_armado,yukari_agotado,Yukari_en_la_Cabeza;
        [SerializeField]protected Yukari yukari_principal;
        /// <summary>
        /// Equipas is the holster toggle flipped by Guardar_equipar. Esta_armada tells whether Rae
        /// holds something, and together with yukari_armado it gates Martillar.
        /// </summary>
        bool Equipas,Esta_armada;
        private Arma_generica arma_temporal;
        /// <summary>
        /// Static grip toggle. When true, the next Agarrar grips arma_palo and Tomar_Arma picks up
        /// a candidate; when false, they release.
        /// </summary>
        public static bool Agarras;
        /// <summary>
        /// Index into mano for the stick-holding hand. It stays 0 until a method copies 1 or 3 from
        /// ligaduras[1].
        /// </summary>
        int lugar;
        /// <summary>
        /// esta_corriendo lets the running voice clip play once per run press. Mano_enganchada must
        /// be true for Estirar to extend the hook, and the flag flips on each Estirar and soltarse.
        /// </summary>
        bool esta_corriendo,Mano_enganchada;
        const float YUka_valor_defauld=0.0005f;
        [Range(0,1)]
        float Desgaste_extra;
        /// <summary>
        /// Defaults are walking speed 15, fatigue 1, jump strength 1, no extra drain, grip and
        /// pick-up ready. Agarras is static, so constructing an instance also resets it for every
        /// other instance.
        /// </summary>
        public Control_Rae()
        {
            cansancio=1;
            velocidad=15;
            Equipas=false;
            Agarras=true;
            esta_corriendo=Mano_enganchada=true;
            tomar_objeto=true;
            Desgaste_extra=0;
            fuerza_salto=1;
        }
        public float velocidad{get{return _Velocidad;}set{_Velocidad=value;}}
        public Vector2 direccion{get{return Direccion;}set{Direccion=value;}}
        public List<Aderirse> devolver_adesion(){return mano;}
        public sbyte Obtener_fuerza_salto()
        {
            return fuerza_salto;
        }
        /// <summary>
        /// Fatigue turned into a factor that falls as fatigue grows. For example, cansancio 1.2
        /// returns 0.8, and the starting value 1 returns 1.
        /// </summary>
        public float Obtener_cansancio()
        {
            return 2-cansancio;
        }
        /// <summary>
        /// Disables the whole action asset and drops it. Afterwards only the methods using
        /// control?. (Activar_escalar, Activar_movimiento, Desactivar_movimiento) tolerate the
        /// missing control; the others dereference it directly.
        /// </summary>
        public void Eliminar_controlador()
        {
            control?.Disable();
            control=null;
        }
        /// <summary>
        /// Subscribes move handlers to the given control. Each call adds another subscription, so
        /// it should run once per control. The lambdas capture the parameters, not the field.
        /// </summary>
        public void agregar_movimiento(Control_juego control,Animator estado,Sistema_de_sonido.Sistema_de_sonido sonido,Rae Base)
        {
            // The voice clip plays only on the first move event after Correr is pressed;
            // esta_corriendo is set true again when Correr is canceled.
            control.Rae.moverse.performed+=(InputAction.CallbackContext ctx)=>{
                    if(esta_corriendo && control.Rae.Correr.IsPressed())
                    {
                        sonido.asignar_voz(12);
                        sonido.reproducir_voz();
                        esta_corriendo=false;
                    }
                    estado.SetFloat("direccionX",ctx.ReadValue<Vector2>().x);
                    direccion=ctx.ReadValue<Vector2>();
                    // Chooses the blend value from the held buttons: run+move without climb gives
                    // 1 and also installs the stamina callback, run+move+climb returns without
                    // touching movimiento, and plain move gives 0.5.
                    if(control.Rae.Correr.IsPressed()&&control.Rae.moverse.IsPressed()&&!control.Rae.escalar.IsPressed())
                    {
                        estado.SetFloat("movimiento",1);
                        // The single & evaluates both operands, so Pisas() is always called.
                        // estado is reset to 0 only on ground and outside water.
                        if(Base.Pisas()&!Entrar_agua.activado)
                        estado.SetInteger("estado",0);
                        Activar_desgaste_recuperacion(estado);
                    }else if(control.Rae.Correr.IsPressed()&&control.Rae.moverse.IsPressed()&&control.Rae.escalar.IsPressed())
                    return;
                    else if(control.Rae.moverse.IsPressed())
                    {
                        estado.SetFloat("movimiento",0.5f);
                    }
                    else if(control.Rae.moverse.IsPressed()&&control.Rae.escalar.IsPressed())
                    {
                        estado.SetFloat("movimiento",0.5f);
                    }
                };
            // On release, clears the direction, stops the voice and settles movimiento to 0
            // according to which of run and climb are still held.
            control.Rae.moverse.canceled+=(InputAction.CallbackContext ctx)=>
                {
                    direccion=Vector2.zero;
                    sonido.obtener_voz().Stop();
                    if(control.Rae.Correr.IsPressed()&&!control.Rae.moverse.IsPressed()&&!control.Rae.escalar.IsPressed())
                    {
                        estado.SetFloat("movimiento",0);
                        if(Base.Pisas())
                        estado.SetInteger("estado",1);
                    }else if(!control.Rae.Correr.IsPressed()&&!control.Rae.moverse.IsPressed()&&!control.Rae.escalar.IsPressed())
                    {
                        estado.SetFloat("movimiento",0);
                    if(Base.Pisas()&!Entrar_agua.activado)
                        estado.SetInteger("estado",0);
                    }else if(!control.Rae.Correr.IsPressed()&&!control.Rae.moverse.IsPressed()&&control.Rae.escalar.IsPressed())
                        estado.SetFloat("movimiento",0);
                    estado.SetFloat("direccionX",0);
                };
        }
        public void Saltar(Control_juego control,Rigidbody impulso,Animator estado)
        {
            
            // Outside water, a jump press only writes 2 to the estado integer; in water it does
            // nothing here.
            control.Rae.salta.performed+=(InputAction.CallbackContext ctx)=>
                {
                    if(!Entrar_agua.activado)
                    estado.SetInteger("estado",2);
                };
        }
        public void escalar(Control_juego control,Animator estado)
        {
            
            // Entering climb mode disables facing, aim, walking and running, enables
            // moverse_escalar, swaps to the climbing camera and switches off the carried object's
            // colliders until escalar_apagado restores them.
            control.Rae.escalar.performed+=(InputAction.CallbackContext ctx)=>
                {
                    control.combate.Frente.Disable();
                    control.Rae.apuntar.Disable();
                    control.Rae.moverse.Disable();
                    control.Rae.Correr.Disable();
                    control.Rae.moverse_escalar.Enable();
                    estado.SetInteger("estado",5);
                    camara_principal.enabled=false;
                    camara_escalar.enabled=true;
                    control.Rae.Correr.Disable();
                    if(arma_cerca!=null)arma_cerca.Activar_desactivar_colicionadores(false);
                };
            control.Rae.escalar.canceled+=(InputAction.CallbackContext ctx)=>
                {
                    escalar_apagado(estado);
                };
        }
        /// <summary>
        /// Leaves climb mode. Aim returns only if Yukari is armed, all four adhesion points are
        /// released, and estado becomes 3 in water or 2 otherwise.
        /// </summary>
        public void escalar_apagado(Animator estado)
        {
            control.combate.Frente.Enable();
            if(yukari_armado)
            control.Rae.apuntar.Enable();
            
            control.Rae.moverse_escalar.Disable();
            mano[0].activador(false);
            mano[0].Soltarse();
            mano[1].activador(false);
            mano[1].Soltarse();
            mano[2].activador(false);
            mano[2].Soltarse();
            mano[3].activador(false);
            mano[3].Soltarse();
            if(Entrar_agua.activado)
            estado.SetInteger("estado",3);
            else
            estado.SetInteger("estado",2);
            // Gives the free-look camera the climbing camera's heading, so the view continues from
            // the direction used while climbing.
            camara_principal.m_XAxis.Value=camara_escalar.GetCinemachineComponent<CinemachineOrbitalTransposer>().m_Heading.m_Bias;
            if(arma_cerca!=null)arma_cerca.Activar_desactivar_colicionadores(true);
        }
        public void Activar_manos(Control_juego control)
        {
            // Each coger_amigo press alternates between taking Yukari off and putting her back,
            // through Tomar_yukari and _mano.
            control.combate.coger_amigo.performed+=(InputAction.CallbackContext ctx)=>{
                Tomar_yukari();
            };
        }
        public bool Yukari_armado()
        {
            return yukari_armado;
        }
        public bool Yukari_activo()
        {
            return YUkari.activeInHierarchy;
        }
        public bool Yukari_En_cabeza()
        {
            return Yukari_en_la_Cabeza;
        }
        public float devolver_energia_yukari()
        {
            return energia_yuka_default;
        }
        public void cambiar_energia_yuka(float R)
        {
            energia_yuka_default=R;
        }
        public void Posicionar_yukari()
        {
        }
        /// <summary>
        /// With _mano true, Yukari is placed at the hat's pose and shown, the hat hidden, fight
        /// mode and Inflarse disabled, and her portraits hidden. Otherwise attacks are re-enabled,
        /// she is sent to the head and the portrait follows her energy. _mano then flips.
        /// </summary>
        public void Tomar_yukari()
        {
            if(_mano==true)
            {
                YUkari.transform.position=Yukari_sombrero.transform.position;
                YUkari.transform.rotation=Yukari_sombrero.transform.rotation;
                YUkari.SetActive(true);
                Yukari_sombrero.SetActive(false);
                control.combate.activar_modo_pelea.Disable();
                control.Yukari.Inflarse.Disable();
                Yukari_sano.enabled=false;
                Yukari_agotado.enabled=false;
                tacha.enabled=false;
                    Yukari_en_la_Cabeza=false;
                Pausa.Apagar_cambio_de_personaje(true);
            }
            else
            {
                Rae.Te_acercaste_para_hablar=false;
                control.combate.golpear.Enable();
                control.combate.Golpe_doble.Enable();
                if(yukari_armado || Esta_armada)
                control.combate.Martillar.Enable();
                Pausa.Apagar_cambio_de_personaje(false);
                YUkari.GetComponent<Yukari>().Ir_a_la_cabeza();
            control.Yukari.Inflarse.Enable();
            
            control.combate.activar_modo_pelea.Enable();
            // An empty energy bar shows the exhausted portrait instead of the healthy one.
            if(Yukari_energia.fillAmount<=0)
            {
                Yukari_sano.enabled=false;
                Yukari_agotado.enabled=true;
            }
            else
            {
                Yukari_sano.enabled=true;
                Yukari_agotado.enabled=false;
            }
            tacha.enabled=true;
            Yukari_en_la_Cabeza=true;
            }
            
            _mano=!_mano;
        }
        public void Activar_modo_pelea(Control_juego control,Animator estado,Rae B)
        {
            // Each activar_modo_pelea press runs Manos, which toggles Yukari between the head and
            // the giant hands.
            control.combate.activar_modo_pelea.performed+=(InputAction.CallbackContext ctx)=>{
                Manos(estado,B);
            };
        }
        public pausa obtener_pausa()
        {
            return Pausa;
        }
        public void Cansar_yukari_jugable()
        {
            yukari_agotado=true;
        }
        /// <summary>
        /// While yukari_agotado is true, both branches are skipped, but _manotas still flips and
        /// coger is still disabled at the end.
        /// </summary>
        public void Manos(Animator estado,Rae Rae_base)
        {
            if(!yukari_agotado)
            {
                // _manotas true un-arms: the stick is released if it can be, hand pair 0/1 is
                // enabled and 2/3 disabled, the bracelet and telekinesis are turned off, Yukari
                // returns to the hat and yuka becomes a no-op.
                if(_manotas==true)
                {
                    if(arma_palo!=null && !Equipas && tomar_arma && arma_palo.esta_armado())
                    {
                        Agarrar();
                        Esta_armada=false;
                    }
                    ligaduras[0].enabled=true;
                    ligaduras[1].enabled=true;
                    ligaduras[2].enabled=false;
                    ligaduras[3].enabled=false;
                    control.Yukari.Inflarse.Enable();
                    control.combate.Martillar.Disable();
                    brazalte.SetActive(false);
                    Rae_base.Apagar_telequinesis();
                    Brazalete_imagen.enabled=false;
                    Pausa.brazalete_c=true;
                    Yukari_en_la_Cabeza=true;
                    // Tomar_soltar_Objeto picks its branch from tomar_objeto, so each call here
                    // runs pick-up or drop depending on that flag at the moment of the call.
                    if(c_Comida!=null && Tomar_comida )
                    {
                        Tomar_soltar_Objeto(estado);
                    }
                    if(tomar_roca && arma_cerca!=null)
                    {
                        Tomar_soltar_Objeto(estado);
                    }
                    if(Entrar_agua.activado)
                    control.Rae.Saltar_del_agua.Disable();
                    Manos_gigantes_imagen.SetActive(false);
                    Yukari_sano.enabled=true;
                    Yukari_agotado.enabled=false;
                    control.combate.coger_amigo.Enable();
                    Yukari_sombrero.SetActive(true);
                    yukari_armado=false;
                    control.Rae.apuntar.Disable();
                    yuka=()=>{};
                    foreach(GameObject G in mano_gigante)
                    {
                        G.SetActive(false);
                    }
                }
                else
                {
                    // Arm branch: anything held is released first, then the per-frame drain lambda
                    // is installed and pair 2/3 becomes active.
                    if(arma_palo!=null && !Equipas && tomar_arma && arma_palo.esta_armado())
                    {
                        Agarrar();
                        Esta_armada=false;
                    }
                    if(Tomar_comida && c_Comida!=null)
                    {
                        Tomar_soltar_Objeto(estado);
                    }
                    if(tomar_roca && arma_cerca!=null)
                    {
                        Tomar_soltar_Objeto(estado);
                    }
                    // Each invocation subtracts (energia_yuka_default + Desgaste_extra) *
                    // deltaTime. For example, a rate of 0.02 with no extra empties a full bar in
                    // 50 seconds. At 0 the lambda un-arms Yukari itself and marks her exhausted.
                    yuka=()=>
                {
                    if(Yukari_energia.fillAmount<=0)
                    {
                        if(arma_palo!=null && !Equipas && arma_palo.esta_armado())
                    {
                        Agarrar();
                        Esta_armada=false;
                    }
                    if(Tomar_comida && c_Comida!=null)
                    {
                        Tomar_soltar_Objeto(estado);
                    }
                    if(tomar_roca && arma_cerca!=null)
                    {
                        Tomar_soltar_Objeto(estado);
                    }
                    // The lambda swaps itself for a no-op so the exhaustion steps run once.
                    // _manotas is left unchanged on this path.
                    yuka=()=>{};
                    yukari_agotado=true;
                    ligaduras[0].enabled=true;
                    ligaduras[1].enabled=true;
                    ligaduras[2].enabled=false;
                    ligaduras[3].enabled=false;
                    control.Yukari.Inflarse.Enable();
                    brazalte.SetActive(false);
                    Brazalete_imagen.enabled=false;
                    Yukari_en_la_Cabeza=true;
                    Pausa.brazalete_c=true;
                    Rae_base.Apagar_telequinesis();
                    estado.SetLayerWeight(1,0);
                    if(Entrar_agua.activado)
                    control.Rae.Saltar_del_agua.Disable();
                    Manos_gigantes_imagen.SetActive(false);
                    Yukari_sano.enabled=false;
                    Yukari_agotado.enabled=true;
                    control.combate.coger_amigo.Enable();
                    Yukari_sombrero.SetActive(true);
                    yukari_armado=false;
                    control.Rae.apuntar.Disable();
                    foreach(GameObject G in mano_gigante)
                    {
                        G.SetActive(false);
                    }
                    }
                    else
                    {
                        Yukari_energia.fillAmount-=(energia_yuka_default+Desgaste_extra)*Time.deltaTime;

                    }
                };
                // These arm steps run right after the lambda is installed. They give Yukari's
                // hands (2/3) the bindings, block Inflarse and hat pick-up, allow aiming and
                // Saltar_del_agua in water, show the giant hands and set estado to 7.
                ligaduras[0].enabled=false;
                ligaduras[1].enabled=false;
                ligaduras[2].enabled=true;
                ligaduras[3].enabled=true;
                control.Yukari.Inflarse.Disable();
                if(yukari_armado || Esta_armada)
                control.combate.Martillar.Enable();
                Yukari_en_la_Cabeza=false;
                if(Entrar_agua.activado)
                control.Rae.Saltar_del_agua.Enable();
                Manos_gigantes_imagen.SetActive(true);
                Yukari_sano.enabled=false;
                Yukari_agotado.enabled=false;
                control.combate.coger_amigo.Disable();
                Yukari_sombrero.SetActive(false);
                yukari_armado=true;
                control.Rae.apuntar.Enable();
                foreach(GameObject G in mano_gigante)
                {
                    G.SetActive(true);
                }
                estado.SetInteger("estado",7);
                }
                
            }
            // This flip runs on every call, including the exhausted case, so the next call takes
            // the other branch.
            _manotas=!_manotas;
            Desactivar_coger_objeto();
           
        }
        public void Tomar_Arma(Control_juego control,Animator estado,Rae D)
        {
            // A coger press with tomar_arma set either picks up arma_temporal (Agarras true) or
            // releases the stick (Agarras false). If the candidate is already held, coger and
            // Guardar_arma are disabled and the candidate is dropped.
            control.combate.coger.performed+=(InputAction.CallbackContext ctx)=>{
                if(tomar_arma)
                {
                    if(Agarras)
                    {
                        if(arma_temporal==null) return;
                        // esta_armado is checked so a stick already taken is not taken twice. The
                        // pick-up assigns data, turns off its collider type, sets "arma" adhesion
                        // and moves it to the hand.
                        if(arma_temporal.esta_armado()==false)
                        {
                            arma_palo=arma_temporal;
                            foreach(Aderirse A in mano)
                            {
                                A.Elegir_adesion("arma");
                            }
                            arma_palo.Quien_tomo("Rea");
                            arma_palo.Asignar_Datos(data);
                            arma_palo.Activar_tipo_collider(false);
                            D.Seleccionar_arma_guardar(null);
                            estado.SetInteger("estado",6);
                            arma_palo.Equipar(true);
                            arma_palo.Dirigirse_a_mano();
                            control.combate.Guardar_arma.Disable();
                            control.combate.golpear.Enable();
                            control.combate.Golpe_doble.Enable();
                            Esta_armada=true;
                            // Esta_armada was just set true, so this always enables Martillar.
                            if(yukari_armado || Esta_armada)
                            control.combate.Martillar.Enable();
                        }
                        else
                        {
                            control.combate.coger.Disable();
                            control.combate.Guardar_arma.Disable();
                            arma_temporal=null;
                            return;
                        }
                        
                        
                    }
                    else
                    {
                        // Agarras is false here, so Agarrar runs its release branch and flips
                        // Agarras back to true.
                        Agarrar();
                        Esta_armada=false;
                        control.combate.Martillar.Disable();
                    }
                }
                
            };
        }
        public void Equipar(Control_juego control,Animator estado)
        {
            control.combate.Equipar.performed+=(InputAction.CallbackContext ctx)=>{
                Guardar_equipar(ref estado);
            };
        }
        public bool Esta_armada_()
        {
            return Esta_armada;
        }
        public void Armar(bool a)
        {
            Esta_armada=a;
        }
        public void invertir_Equipas()
        {
            Equipas=!Equipas;
        }
        /// <summary>
        /// Both branches set layer 1 weight to 1, set manos to 1 and enable golpear. Equipas true
        /// marks Rae armed and clears Agarras. Otherwise the hand at lugar activates, coger is
        /// enabled and Rae is unarmed. Equipas then flips, and lugar must already be set.
        /// </summary>
        public void Guardar_equipar(ref Animator estado)
        {
            mano[lugar].Elegir_adesion("arma");
            if(Equipas==true)
            {
                estado.SetLayerWeight(1,1);
                estado.SetInteger("manos",1);
                Activar_golpe();
                Esta_armada=true;
                Agarras=false;
            }
            else
            {
                estado.SetLayerWeight(1,1);
                estado.SetInteger("manos",1);
                mano[lugar].activador(true);
                Activar_golpe();
                control.combate.coger.Enable();
                Esta_armada=false;
            }
            tomar_arma=true;
            Equipas=!Equipas;
        }
        /// <summary>
        /// Releases the hand at lugar and disables pick-up and strike. It does not change Equipas
        /// or Esta_armada.
        /// </summary>
        public void Guardar()
        {
            mano[lugar].activador(false);
            mano[lugar].Soltarse();
            control.combate.coger.Disable();
            Desactivar_golpe();
            
        }
        public void activar_equipar()
        {
            control.combate.Equipar.Enable();
        }
        public void desactivar_equipar()
        {
            control.combate.Equipar.Disable();
        }
        /// <summary>
        /// Needs arma_palo to be set. It enables coger, makes the stick follow, and activates hand
        /// 1 or 3 according to which binding pair is active.
        /// </summary>
        public void Sostener_palo()
        {
            Activar_coger_objeto();
            arma_palo.Seguir();
            if(ligaduras[1].enabled==true)
            {
                lugar=1;
                
            }
            else
            {
                lugar=3;
            }
            mano[lugar].activador(true);
            
            
        }
        public void colicionadores_arma(bool a)
        {
            arma_cerca.Activar_desactivar_colicionadores(a);
        }
        public void dejar_de_seguir()
        {
        }
        public void Activar_coger_objeto()
        {
            control.combate.coger.Enable();
        }
        public void Desactivar_coger_objeto()
        {
            control.combate.coger.Disable();
        }
        public Arma_generica devolver_arma()
        {
            return arma_cerca;
        }
        /// <summary>
        /// Stores the pickable candidate. coger is enabled only for candidates whose No_guardable()
        /// is true; null disables coger and marks Rae unarmed.
        /// </summary>
        public void Arma_temporal(Arma_generica arc)
        {
            arma_temporal=arc;
            if(arc!=null)
            {
                if(arc.No_guardable())
                control.combate.coger.Enable();
            }
            else
            {
                control.combate.coger.Disable();
                Esta_armada=false;
            }
        }
        public Arma_generica Devolver_arma_temporal()
        {
            return arma_temporal;
        }
        public void seleccionar_arma_palo(Arma_generica a)
        {
            arma_palo=a;
        }
        public Arma_generica devolver_arma_palo()
        {
            return arma_palo;
        }
        /// <summary>
        /// Same rule as Arma_temporal, but for the carried slot arma_cerca.
        /// </summary>
        public void Seleccionar_arma(Arma_generica a)
        {
            arma_cerca=a;
            if(a!=null)
            {
                if(a.No_guardable())
                control.combate.coger.Enable();
            }
            else
            {
                control.combate.coger.Disable();
                Esta_armada=false;
            }
        }
        public void Seleccionar_comida(Comida_generica a)
        {
            c_Comida=a;
        }
        public void Seleccionar_comida_temporal(Comida_generica a)
        {
            c_Comida_temporal=a;
        }
        public Comida_generica Obtener_comida()
        {
            return c_Comida;
        }
        public bool Agarra()
        {
            return Equipas;
        }
        public bool Equipado()
        {
            return Agarras;
        }
        public void invertir_agarras()
        {
            Agarras=!Agarras;
        }
        public void Cambiar_agarrar(bool a)
        {
            Agarras=a;   
        }
        public void Tacha_arma_I(bool a)
        {
            Tacha_arma.enabled=a;
        }
        /// <summary>
        /// Gives every hit zone the Golpe source to play when hurt.
        /// </summary>
        public void Asignar_audio_lastimarse()
        {
            foreach(Zonas_de_golpes Z in Z_Golpes)
            {
                Z.Agisnar_audio(Golpe);
            }
        }
        /// <summary>
        /// Needs arma_palo to be set, because its gameObject is passed to every zone.
        /// </summary>
        public void asignar_arma_a_zonas_de_golpes()
        {
            foreach(Zonas_de_golpes Z in Z_Golpes)
            {
                Z.Arma_equipada(arma_palo.gameObject);
            }
        }
        /// <summary>
        /// Does nothing without arma_palo. Agarras true grips: the hit zones get the stick, the
        /// hand activates, equip, Martillar and Empujar are enabled and Pausa gets its ID. Agarras
        /// false releases everything and clears both weapon slots.
        /// </summary>
        public void Agarrar()
        {
            if(arma_palo!=null)
            {
            if(ligaduras[1].enabled==true)
            {
                lugar=1;
                
            }
            else
            {
                lugar=3;
            }
            if(Agarras==true)
            {
                
               foreach(Zonas_de_golpes Z in Z_Golpes)
               {
                Z.Arma_equipada(arma_palo.gameObject);
               }
                mano[lugar].activador(true);
                arma_palo.Seguir();
                Tacha_arma.enabled=false;
                activar_equipar();
                if(yukari_armado || Esta_armada)
                control.combate.Martillar.Enable();
                control.combate.Empujar.Enable();
                Pausa.Asignar_arma_en_mano(arma_palo.ID());
            }
            else
            {
                
                // Martillar stays enabled when Yukari is armed, because the giant hands also allow
                // it.
                if(yukari_armado==false)
                control.combate.Martillar.Disable();
                foreach(Zonas_de_golpes Z in Z_Golpes)
                Z.Arma_equipada(null);
                Pausa.Resetear_arma_en_mano();
                mano[lugar].activador(false);
                arma_palo.apagar_ajuste();
                mano[lugar].Soltarse();
                Tacha_arma.enabled=true;
                desactivar_equipar();
                arma_palo.Equipar(false);
                arma_palo.Asignar_Datos(null);
                arma_palo.Quien_tomo("");
                arma_temporal=null;
                arma_palo=null;
                Desactivar_coger_objeto();
                // Only the release branch flips Agarras, from false back to true. After a release
                // the next call grips, and a grip leaves Agarras true.
                Agarras=!Agarras;

            }
        }
            
            
            
        }
        /// <summary>
        /// Passes the immunity flag to each hit zone.
        /// </summary>
        public void Activar_inmunidad(bool A)
        {
            foreach(Zonas_de_golpes Z in Z_Golpes)
            Z.Manejar_inmunidad(A);
        }
        public void Activar_Tomar_yukari()
        {
            control.combate.coger_amigo.Enable();
        }
        public void Desactivar_Tomar_yukari()
        {
            control.combate.coger_amigo.Disable();
        }
        public void Desactivar_escalar()
        {
            control.Rae.escalar.Disable();
        }
        public void Activar_escalar()
        {
            control?.Rae.escalar.Enable();
        }
        public void Desactivar_salto()
        {
            control.Rae.salta.Disable();
        }
        public void Activar_salto()
        {
            control.Rae.salta.Enable();
        }
        /// <summary>
        /// A run press sets speed 25 even when not moving, and starts stamina drain only while
        /// moving. On the ground without movement it writes 1 to estado.
        /// </summary>
        public void Correr(Animator estado,Rae vc)
        {
            control.Rae.Correr.performed+=(InputAction.CallbackContext ctx)=>
            {
                if(control.Rae.Correr.IsPressed()&&control.Rae.moverse.IsPressed())
                {
                    estado.SetFloat("movimiento",1);
                    Activar_desgaste_recuperacion(estado);
                }
                else if(control.Rae.Correr.IsPressed()&&vc.Pisas())
                estado.SetInteger("estado",1);
                _Velocidad=25;
            };
             // Releasing run lets the voice play again, restores speed 15 and sets movimiento to
             // 0.5 or 0 depending on whether movement is still held.
             control.Rae.Correr.canceled+=(InputAction.CallbackContext ctx)=>
                {
                    esta_corriendo=true;
                    if(!control.Rae.Correr.IsPressed())
                    {
                        if(control.Rae.moverse.IsPressed())
                        {
                            estado.SetFloat("movimiento",0.5f);
                            if(vc.Pisas())
                            estado.SetInteger("estado",0);
                        }
                        else
                        {
                            estado.SetFloat("movimiento",0);
                            if(vc.Pisas())
                            estado.SetInteger("estado",0);
                        }
                            
                    }
                    _Velocidad=15;
                };
              
        }
        public void Activar_desgaste_recuperacion(Animator estado)
        {
            // Assigns the callback rather than adding to it, so each call replaces the previous
            // one. Running or fast swimming while moving or swimming drains by cansancio; any
            // other combination recovers.
            controlar_energia.Energia_consumida=(bool correr,bool moverse,bool Nadar,bool nadarRapido)=>{

                if((correr||nadarRapido) && (moverse||Nadar)){
                    controlar_energia.Desgastar(cansancio);
                    // When stamina is spent, speed drops to 15 and the run action is disabled:
                    // fast swim if nadar is enabled, otherwise Correr. The model is then marked as
                    // recovering.
                    if(controlar_energia.energia_total()<=0)
                    {
                        _Velocidad=15;
                        estado.SetFloat("movimiento",0.5f);
                        if(!control.Rae.nadar.enabled)
                        control.Rae.Correr.Disable();
                        else
                        control.Rae.nadarrapido.Disable();
                        controlar_energia.Recuperste(true);
                    }
                }
                else{
                // Running is re-enabled only once stamina is back to 1 or more. Until then every
                // idle callback calls Recuperarse.
                if(controlar_energia.energia_total()>=1)
                {
                    controlar_energia.Desactivar_desgaste();
                    if(!control.Rae.nadar.enabled)
                    control.Rae.Correr.Enable();
                    else
                    control.Rae.nadarrapido.Enable();
                }
                else
                    controlar_energia.Recuperarse();}
                };
        }
        public void Nuevo_control()
        {
            // Creates the action asset that the control field uses. It must run before any method
            // that dereferences control without ?..
            control=new Control_juego();
        }
        public Control_juego Obtener_control(){return control;}
        public void Activar_movimiento()
        {
            control?.Rae.moverse.Enable();
        }
        public void Desactivar_movimiento()
        {
            control?.Rae.moverse.Disable();
        }
        public void Activar_Correr()
        {
            // Does nothing while stamina is recovering, so the stamina callback alone decides when
            // running returns after exhaustion.
            if(controlar_energia.estas_recuperandote() == false)
                control.Rae.Correr.Enable();
        }
        public void Desactivar_correr()
        {
            control.Rae.Correr.Disable();
        }
        public void Cansar_yukari(float a)
        {
            // Sets the extra drain used by the armed lambda. Values add to the per-second rate,
            // for example 0.02 + 0.03 = 0.05 per second.
            Desgaste_extra=a;
        }
        public float Obtener_vida_yukari()
        {
            return Yukari_energia.fillAmount;
        }
        /// <summary>
        /// Sets the energy directly. At 0 or below Yukari is marked exhausted and the portrait
        /// switches; a positive value does not clear an earlier exhaustion.
        /// </summary>
        public void cansar_yukari(float vida)
        {
            Yukari_energia.fillAmount=vida;
            if(Yukari_energia.fillAmount<=0)
            {
                yukari_agotado=true;
                Yukari_agotado.enabled=true;
                Yukari_sano.enabled=false;
            }
        }
         public void Cansar_yukari_repentino(float vida)
        {
            // Subtracts a lump amount at once, with the same exhaustion check as cansar_yukari.
            Yukari_energia.fillAmount-=vida;
            if(Yukari_energia.fillAmount<=0)
            {
                yukari_agotado=true;
                Yukari_agotado.enabled=true;
                Yukari_sano.enabled=false;
            }
        }
        /// <summary>
        /// Refills Yukari fully, sets a new drain rate R, clears exhaustion and resets _manotas so
        /// the next Manos call arms her.
        /// </summary>
        public void alimentar_yuka(float R)
        {
            control.Yukari.Comer.Disable();
            Yukari_energia.fillAmount=1;
            energia_yuka_default=R;
            yukari_agotado=false;
            _manotas=false;
            Yukari_agotado.enabled=false;
            Yukari_sano.enabled=true;
        }
        public void Alimentar_yukari(Control_juego control,Animator estado)
        {
            // Only acts while Yukari is on the head. It frees Rae's hands and, unless the held
            // food's id is "jarron vacio", refills Yukari with that food's resistencia_yukari as
            // the new drain rate.
            control.Yukari.Comer.performed+=(InputAction.CallbackContext ctx)=>
            {
                if(Yukari_en_la_Cabeza)
                {
                        desactivar_tomar();
                    Agarras=true;
                    tomar_objeto=true;
                control.Yukari.Comer.Disable();
                // c_Comida is not cleared here. For "jarron vacio" only the eating animation value
                // is written.
                if(c_Comida!=null)
                {
                    if(c_Comida.Obtener_variables_comida().id != "jarron vacio")
                    {
                        
                    yukari_principal.Reastaurar_velocidad();
                    estado.SetInteger("manos",5);
                    Yukari_energia.fillAmount=1;
                    energia_yuka_default=c_Comida.Obtener_variables_comida().resistencia_yukari;
                    yukari_agotado=false;
                    _manotas=false;
                    Esta_armada=false;
                    Yukari_agotado.enabled=false;
                    Yukari_sano.enabled=true;
                    }
                    else
                    estado.SetInteger("manos",5);
                }
                
                }
                
            };
            // On release while Yukari is on the head, both eating actions are turned off.
            control.Yukari.Comer.canceled+=(InputAction.CallbackContext ctx)=>{
                if(Yukari_en_la_Cabeza)
                {
                    control.Yukari.Comer.Disable();
                    control.Rae.comer.Disable();
                }
                
            };
        }
        /// <summary>
        /// Refills Yukari and clears exhaustion. The portraits change only if she is currently
        /// armed.
        /// </summary>
        public void Descansar_yukari()
        {
                control.Yukari.Comer.Disable();
                Yukari_energia.fillAmount=1;
                yukari_principal.Reastaurar_velocidad();
                yukari_agotado=false;
                if(!_manotas)
                    {
                        _manotas=false;
                    }
                if(yukari_armado)
                {
                    Yukari_agotado.enabled=false;
                    Yukari_sano.enabled=true;
                }
            
        }
        /// <summary>
        /// Clears exhaustion and restores her speed without changing her energy.
        /// </summary>
        public void Revitalizar_yukari()
        {
            yukari_agotado=false;
            yukari_principal.Reastaurar_velocidad();
        }
        public bool yuka_agotado()
        {
            return yukari_agotado;
        }
        bool esta_descansando;
        public void va_a_dormirse(bool a){esta_descansando=a;}
        /// <summary>
        /// Fatigue grows by 0.05 per call, except while va_a_dormirse(true) is in effect.
        /// </summary>
        public void Aumentar_cansancio()
        {
            if(!esta_descansando)
            cansancio+=0.05f;
        }
        /// <summary>
        /// Each call lowers fatigue by 0.05 until it reaches 1 or less, then pins it at 1 and wakes
        /// Rae. For example, starting at 1.1 it takes two steps, or one more if float rounding
        /// leaves it slightly above 1.
        /// </summary>
        public void reducir_cansancio(Rae a)
        {
            if(cansancio<=1)
            {
                cansancio=1;
                a.despertar_de_sista();
            }
            else
            {
                cansancio-=0.05f;
            }
        }
        public void Descansar()
        {
            cansancio=1;
        }
        public void Control_comer(Control_juego control,Animator estado,Rae T)
        {
            // An eat press cancels Rae's exhaustion, shows the healthy face, frees her hands and,
            // if food is held, applies its energy gain, energy loss, health resistance and
            // duration.
            control.Rae.comer.performed+=(InputAction.CallbackContext ctx)=>
            {
                T.Cancelar_agotamiento();
                cara_sana.enabled=true;
                cara_agotada.enabled=false;
                estado.SetLayerWeight(1,0);
                estado.SetInteger("manos",0);
                estado.SetBool("invertir",true);
                control.Yukari.Comer.Disable();
                desactivar_tomar();
                Agarras=true;
                tomar_objeto=true;

                if(c_Comida!=null)
                {
                controlar_energia.agisnar_ganancia(c_Comida.Obtener_variables_comida().recuperacion_energia);
                Esta_armada=false;
                controlar_energia.Asignar_resistencia(c_Comida.Obtener_variables_comida().perdida_energia);
                // Only these two ids raise jump strength to 2 and turn on Animator layer 2 of
                // estado_interno; the countdown's expiry undoes both.
                switch(c_Comida.Obtener_Id())
                {
                    case "jitomate":
                    fuerza_salto=2;
                    estado_interno.SetLayerWeight(2,1);
                    break;
                    case "jitomate cocido":
                    fuerza_salto=2;
                    estado_interno.SetLayerWeight(2,1);
                    break;
                }
                foreach(Zonas_de_golpes Z in Z_Golpes)
                {
                    Z.Asignar_resistencia(c_Comida.Obtener_variables_comida().resistencia_Vida);
                }

                tiempo=c_Comida.Obtener_variables_comida().duracion;
                }

               
                // The timer is shown and Relog_comida installed even when c_Comida is null. In
                // that case the countdown continues from whatever tiempo holds.
                tiempo_comida.enabled=true;
                // Each call lowers tiempo by deltaTime and shows it rounded by "f0", so 9.6
                // displays "tiempo: 10". At 0 or below it restores energy, jump strength, layer
                // weight and zone resistance, then becomes a no-op.
                Relog_comida=()=>{
                    if(tiempo<=0)
                    {
                        controlar_energia.Energia_default();
                        Relog_comida=()=>{};
                        tiempo_comida.enabled=false;
                        fuerza_salto=1;
                        estado_interno.SetLayerWeight(2,0);
                        T.Reiniciar_agotamiento();
                        foreach(Zonas_de_golpes Z in Z_Golpes)
                        {
                            Z.Resistencia_default();
                        }
                    }
                    else
                    {
                        tiempo-=Time.deltaTime;
                        tiempo_comida.SetText("tiempo: "+tiempo.ToString("f0"));
                    }
                };
            };
             control.Rae.comer.canceled+=(InputAction.CallbackContext ctx)=>{
                Desactivar_comer();
               
            };
        }
        /// <summary>
        /// Applies a food effect from explicit values. Gains are scaled by cansancio, so rec_Ener
        /// 0.5 at cansancio 1.2 passes 0.6. Its countdown expiry does not reset Rae's exhaustion,
        /// unlike the one in Control_comer.
        /// </summary>
        public void Comer_pausa(float Resistencia_Vida,int Tiempo_P,float rec_Ener,float Per_Ener,string id)
        {
                controlar_energia.agisnar_ganancia(rec_Ener*cansancio);
                controlar_energia.Asignar_resistencia(Per_Ener*cansancio);
                
            
                foreach(Zonas_de_golpes Z in Z_Golpes)
                {
                    Z.Asignar_resistencia(Resistencia_Vida);
                }
                tiempo=Tiempo_P;
                tiempo_comida.enabled=true;
                switch(id)
                {
                case "jitomate":
                fuerza_salto=2;
                estado_interno.SetLayerWeight(2,1);
                break;
                case "jitomate cocido":
                fuerza_salto=2;
                estado_interno.SetLayerWeight(2,1);
                break;
                }
                Relog_comida=()=>{
                    if(tiempo<=0)
                    {
                        controlar_energia.Energia_default();
                        Relog_comida=()=>{};
                        tiempo_comida.enabled=false;
                        fuerza_salto=1;
                        estado_interno.SetLayerWeight(2,0);
                        foreach(Zonas_de_golpes Z in Z_Golpes)
                        {
                            Z.Resistencia_default();
                        }
                    }
                    else
                    {
                        tiempo-=Time.deltaTime;
                        tiempo_comida.SetText("tiempo: "+tiempo.ToString("f0"));
                    }
                };
        }
        public void Activar_comer()
        {
            control.Rae.comer.Enable();
        }
        public void Desactivar_comer()
        {
            control.Rae.comer.Disable();
        }
        public void Cojer_objeto()
        {
            
        }
        public void Asignar_datos(Datos a)
        {
            data=a;
        }
        /// <summary>
        /// True while Rae's hands are free. The pick-up paths set it false, and the drop paths set
        /// it back to true.
        /// </summary>
        bool tomar_objeto=true;
        public void invertir_tomar_objero()
        {
            tomar_objeto=!tomar_objeto;
        }
        public bool obtener_tomar_objeto()
        {
            return tomar_objeto;
        }
        /// <summary>
        /// Values copied from the held food at pick-up so other code can read them later through
        /// the two getters.
        /// </summary>
        public float vida_comida;
        public float Resistencia_comida;
        public float obtener_vida_de_comida(){return vida_comida;}
        public float Obtener_Resistencia_comida(){return Resistencia_comida;}
        /// <summary>
        /// Priority switches set through prioridad_de_tomar. They decide whether Tomar may take
        /// rocks or food, and whether coger may take the stick.
        /// </summary>
        bool Tomar_comida,tomar_roca,tomar_arma;
        public void prioridad_de_tomar(bool comida,bool roca,bool arma_toma)
        {
            Tomar_comida=comida;
            tomar_roca=roca;
            tomar_arma=arma_toma;
        }
        public void Tomar_objetos(Control_juego control,Animator estado,Rae cont)
        {
            // A Tomar press either picks up (tomar_objeto true) or drops everything held. The hand
            // index is refreshed first from the active binding pair.
            control.Rae.Tomar.performed+=(InputAction.CallbackContext ctx)=>
            {
                if(ligaduras[1].enabled==true)
                {
                    lugar=1;
                    
                }
                else
                {
                    lugar=3;
                }
                
                    if(tomar_objeto)
                    {
                        // Rock pick-up moves the candidate into arma_cerca, switches adhesion to
                        // "roca", links it to Rae, and swaps strikes for Lanzar.
                        if(arma_temporal!=null && tomar_roca)
                        {
                            arma_cerca=arma_temporal;
                            foreach(Aderirse A in mano)
                            {
                                A.Elegir_adesion("roca");
                            }
                            arma_cerca.Equipar(true);
                            arma_cerca.Asignar_Datos(data);
                            arma_cerca.Asignar_tomar(cont);
                            arma_cerca.Quien_tomo("Rea");
                            arma_cerca.Dirigirse_a_mano();
                            control.combate.Lanzar.Enable();
                            control.combate.golpear.Disable();
                            control.combate.Golpe_doble.Disable();
                            control.combate.Martillar.Disable();
                            estado.SetInteger("estado",9);
                        }
                        // Both the rock and the food branch can run on the same press if both
                        // candidates qualify.
                        if(c_Comida_temporal!=null && Tomar_comida && c_Comida_temporal.Se_esta_calentando()==false &&c_Comida_temporal.Esta_armado()==false)
                        {
                            
                            estado.SetInteger("estado",9);
                            c_Comida=c_Comida_temporal;
                            foreach(Aderirse A in mano)
                            {
                                A.Elegir_adesion("pared");
                            }
                            c_Comida.asignar_acciones_tomar(cont);
                            c_Comida.Quien_tomo("Rea");
                            vida_comida=c_Comida.cantidad_de_vida();
                            Resistencia_comida=c_Comida.Obtener_variables_comida().recuperacion_energia;
                            Activar_comer();
                            // Food is always sent to ligaduras[1]'s transform, whichever pair is
                            // active.
                            c_Comida.Asignar_objetivo(ligaduras[1].transform);
                            c_Comida.Dirigirse_a_mano();
                            c_Comida.Armar(true);
                            Desactivar_apuntar();
                            control.combate.golpear.Disable();
                            control.combate.Golpe_doble.Disable();
                            control.combate.Martillar.Disable();
                            
                            control.Yukari.Comer.Enable();
                        }
                        // These flags are set even when neither branch picked anything, so the
                        // next press runs the drop path. Tomar is then disabled until re-enabled
                        // from outside.
                        tomar_objeto=false;
                        Esta_armada=true;
                        Agarras=false;
                        desactivar_tomar();
                    }
                     else
                    {
                        // Drop path: frees the hands, releases and unlinks any food and carried
                        // object, resets the upper-body layer, and restores strike actions in
                        // place of Lanzar.
                        Agarras=true;
                        tomar_objeto=true;
                        Esta_armada=false;
                        if(c_Comida!=null)
                        {
                            c_Comida.Armar(false);
                            control.Yukari.Comer.Disable();
                            Desactivar_comer();
                            c_Comida.asignar_acciones_tomar(null);
                            c_Comida=null;
                            c_Comida_temporal=null;
                            Debug.Log("se solto comida");
                            foreach(Aderirse A in mano)
                            {
                                A.activador(false);
                                A.Soltarse();
                            }
                        }
                        estado.SetLayerWeight(1,0);
                        estado.SetInteger("manos",0);
                        desactivar_tomar();
                        if(arma_cerca!=null)
                        {
                            arma_cerca.Equipar(false);
                            arma_cerca.Quien_tomo("");
                            arma_cerca.Asignar_tomar(null);
                            arma_cerca=null;
                            arma_temporal=null;
                            foreach(Aderirse A in mano)
                            {
                                A.activador(false);
                                A.Soltarse();
                            }
                        }
                        control.combate.Lanzar.Disable();
                        control.combate.golpear.Enable();
                        if(yukari_armado || Esta_armada)
                        control.combate.Martillar.Enable();
                        control.combate.Golpe_doble.Enable();
                        control.Yukari.Comer.Disable();
                        Desactivar_comer();
                        c_Comida=null;
                        c_Comida_temporal=null;
                    }     
            };
           
        }
        /// <summary>
        /// Pick-up or drop without an input event, called from Manos. Unlike the Tomar handler it
        /// ignores the priority flags, moves arma_cerca instead of the candidate, and writes 9 to
        /// estado whenever it picks up.
        /// </summary>
        public void Tomar_soltar_Objeto(Animator estado)
        {
            if(ligaduras[1].enabled==true)
                {
                    lugar=1;
                    
                }
                else
                {
                    lugar=3;
                }
                
                    if(tomar_objeto)
                    {
                        // The rock steps dereference arma_cerca, so that slot must be set whenever
                        // arma_temporal is non-null; Manos checks arma_cerca before calling.
                        if(arma_temporal!=null)
                        {
                            foreach(Aderirse A in mano)
                            {
                                A.Elegir_adesion("roca");
                            }
                            arma_temporal=arma_cerca;
                            arma_cerca.Asignar_Datos(data);
                            arma_cerca.Dirigirse_a_mano();
                            control.combate.Lanzar.Enable();
                            control.combate.golpear.Disable();
                            control.combate.Golpe_doble.Disable();
                            control.combate.Martillar.Disable();

                        }
                        
                        estado.SetInteger("estado",9);
                        // Like the press handler, this checks the heating and held state on the
                        // candidate food.
                        if(c_Comida_temporal!=null && c_Comida_temporal.Se_esta_calentando()==false &&c_Comida_temporal.Esta_armado()==false)
                        {
                            
                            c_Comida=c_Comida_temporal;
                            foreach(Aderirse A in mano)
                            {
                                A.Elegir_adesion("pared");
                            }
                            vida_comida=c_Comida.cantidad_de_vida();
                            Resistencia_comida=c_Comida.Obtener_variables_comida().recuperacion_energia;
                            Activar_comer();
                            c_Comida.Asignar_objetivo(ligaduras[1].transform);
                            c_Comida.Dirigirse_a_mano();
                            c_Comida.Armar(true);
                            Desactivar_apuntar();
                            control.combate.golpear.Disable();
                            control.combate.Golpe_doble.Disable();
                            control.combate.Martillar.Disable();
                            
                            control.Yukari.Comer.Enable();
                        }
                        tomar_objeto=false;
                        Esta_armada=true;
                        Agarras=false;
                    }
                     else
                    {
                        // The drop path mirrors the Tomar handler's. The adhesion points are
                        // released before the food is unlinked, and asignar_acciones_tomar is not
                        // cleared here.
                        Agarras=true;
                        Esta_armada=false;
                        tomar_objeto=true;
                        if(c_Comida!=null)
                        {
                            foreach(Aderirse A in mano)
                            {
                                A.activador(false);
                                A.Soltarse();
                            }
                            c_Comida.Armar(false);
                            control.Yukari.Comer.Disable();
                            Desactivar_comer();
                            c_Comida=null;
                            c_Comida_temporal=null;
                            Debug.Log("se solto comida");
                        }
                        estado.SetLayerWeight(1,0);
                        estado.SetInteger("manos",0);
                        desactivar_tomar();
                        if(arma_cerca!=null)
                        {
                            arma_cerca.Equipar(false);
                            arma_cerca.Asignar_tomar(null);
                            arma_cerca=null;
                            arma_temporal=null;
                            foreach(Aderirse A in mano)
                            {
                                A.activador(false);
                                A.Soltarse();
                            }
                        }
                        control.combate.Lanzar.Disable();
                        control.combate.golpear.Enable();
                        if(yukari_armado || Esta_armada)
                        control.combate.Martillar.Enable();
                        control.combate.Golpe_doble.Enable();
                        control.Yukari.Comer.Disable();
                        Desactivar_comer();
                        c_Comida=null;
                        c_Comida_temporal=null;
                    }     
        }
        /// <summary>
        /// Aim is available only while Yukari is armed.
        /// </summary>
        public void Activar_apuntar()
        {
            if(yukari_armado)
            control.Rae.apuntar.Enable();
            
        }
        public void Desactivar_apuntar()
        {
            control.Rae.apuntar.Disable();
        }
        public void activar_tomar()
        {
            control.Rae.Tomar.Enable();
        }
        public void desactivar_tomar()
        {
            control.Rae.Tomar.Disable();
        }


        public void Activar_golpe()
        {
            control.combate.golpear.Enable();
        }
        public void Desactivar_golpe()
        {
            control.combate.golpear.Disable();
        }
        public Gancho obtener_gancho_derecho(){return gancho_derecho;}
        public void Alargar_mano(Control_juego control,Animator estado,Rae r)
                    {
                        // Releasing columpiarse ends pushing. In water it writes 3 to estado; on
                        // land it re-enables running and walking and writes 0 or 2 by ground
                        // contact. It then releases the hook and clears the extra drain.
                        control.combate.columpiarse.canceled+=(InputAction.CallbackContext ctx)=>{
                            control.combate.Empujarse.Disable();
                            estado.SetInteger("manos",0);
                            if(Entrar_agua.activado)
                            estado.SetInteger("estado",3);
                        else
                        {
                            Activar_Correr();
                            Activar_movimiento();
                            if(r.Pisas())
                            estado.SetInteger("estado",0);
                            else
                            estado.SetInteger("estado",2);
                        }
                        estado.SetLayerWeight(1,0);
                        estado.SetInteger("manos",0);
                            soltarse();
                            Cansar_yukari(0);
                        };
                    }
        /// <summary>
        /// Deactivates all four adhesion points, but releases only the pair in use: 2/3 while the
        /// giant hands are shown, 0/1 otherwise.
        /// </summary>
        public void soltar_manos_grandes()
        {
            mano[0].activador(false);
            mano[1].activador(false);
            mano[2].activador(false);
            mano[3].activador(false);
            if(mano_gigante[0].activeInHierarchy)
            {
                mano[2].Soltarse();
                mano[3].Soltarse();
            }
            else
            {
                mano[0].Soltarse();
                mano[1].Soltarse();
            }
            
        }
        /// <summary>
        /// Releases only mano[2] and the right hook, flips Mano_enganchada and disables
        /// columpiarse. The flag stays paired only if each call follows one successful Estirar.
        /// </summary>
        public void soltarse()
        {
            
            mano[2].activador(false);
            mano[2].Soltarse();
            gancho_derecho.Soltar_brazo();
            Mano_enganchada=!Mano_enganchada;
            Desactivar_alargar_mano();

        }
        /// <summary>
        /// Extends the right hook by a only when both giant hands are active and the hand is free
        /// (Mano_enganchada true), and mano[2] grabs with it.
        /// </summary>
        public void Estirar(int a)
        {
            if(mano_gigante[0].activeInHierarchy && mano_gigante[1].activeInHierarchy)
            {
                if(Mano_enganchada)
                {
                mano[2].activador(true);
                gancho_derecho.Alargar_brazo(a);
                Mano_enganchada=!Mano_enganchada;
                }
            
            }
            else
            {
                Debug.Log("no tienes a yukari armado");
            }
        }
        public void Activar_alargar_mano()
        {
            control.combate.columpiarse.Enable();
        }
        public void Desactivar_alargar_mano()
        {
            control.combate.columpiarse.Disable();
        }
        public void Desactivar_subirse()
        {
            control.Rae.subirse.Disable();
        }
        public void Activar_subirse()
        {
            control.Rae.subirse.Enable();
        }
        /// <summary>
        /// Replaces the serialized scene references with the given objects and hands the energy bar
        /// to controlar_energia. The ref parameters are only read.
        /// </summary>
        public void Asignar_atributos_externos(ref GameObject Yuka,ref GameObject Yuka_som,ref Image tach,ref Image Tach_arma,ref CinemachineFreeLook Camara_P,ref CinemachineVirtualCamera camara_esca,ref Image Energia_barra)
        {
            YUkari=Yuka;
            Yukari_sombrero=Yuka_som;
            tacha=tach;
            Tacha_arma=Tach_arma;
            camara_principal=Camara_P;
            camara_escalar=camara_esca;
            controlar_energia.asignar_barra_de_energia(ref Energia_barra);
        }
        /// <summary>
        /// Swaps Rae's face to the exhausted image; Recuperarse_interfaz swaps it back.
        /// </summary>
        public void Agotarse_interfaz()
        {
            cara_sana.enabled=false;
            cara_agotada.enabled=true;
        }
        public void Recuperarse_interfaz()
        {
            cara_sana.enabled=true;
            cara_agotada.enabled=false;
        }
        public Objeto_iterativo Obtener_objeto_iteractivo()
        {
            return Objeto_I;
        }
        
        /// <summary>
        /// A null argument is ignored, so once set, Objeto_I cannot be cleared through this method.
        /// </summary>
        public void Asignar_Objeto_I(Objeto_iterativo O)
        {
            if(O!=null)
            {
            Objeto_I=O;
            }
        }
    }
}
