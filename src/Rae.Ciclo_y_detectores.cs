/*
 * Drives a playable character's behaviour each frame. Start subscribes two event handlers, starts
 * the I_Agotarse coroutine and installs the ray callbacks that record wall normals and slope
 * steepness. FixedUpdate runs the physics helpers and places two screen-space markers. LateUpdate
 * reads the held input actions and picks one turn-and-move call for the rigidbody. OnTriggerEnter
 * and OnTriggerExit switch on the other collider's layer, tag and layerOverridePriority to enable
 * or disable input actions and to set shared fields such as te_puedes_sentar, Objeto_Manipulable,
 * arma_guardar and the four heat indicators. Both trigger handlers act only while Personaje_cambio
 * is true and the component is enabled, and OnEnable acts only under Personaje_cambio; OnDestroy
 * undoes Start's subscriptions and stops coroutines.
 */
using Detectores;
using System;
using UnityEngine;
using UnityEngine.Animations.Rigging;
using Interfaces_NPC;
using interfaces_usuario;
using UnityEngine.VFX;
using TMPro;
using Cinemachine;

public partial class Rae : MonoBehaviour, I_Llamar, I_Tomar_Objeto, I_saltar, I_lastimarse, I_subir_orilla, I_jugador_cerca
{
    void Start()
    {
        // OnDestroy removes both of these subscriptions; adding a subscription here without
        // removing it there would leave the handler attached after the object is destroyed.
        Cargar_escena.On_musica += Cambiar_dialogos;
        Sistema_de_dia_noche.On_Dar_estado_del_dia += Acciones_hora;
        Movimiento.debolver_tiempo(true);
        Te_quemas = Telequinesis_activada = false;
        Expuesto_al_calor = Expuesto_al_frio = true;
        // The enumerator is stored in I_cansancio before it is started; OnDestroy ends it through
        // StopAllCoroutines.
        I_cansancio = I_Agotarse();
        StartCoroutine(I_cansancio);
        esta_nadando = Subirse_act = esta_escalando = Inmunidad = true;
        if (Personaje_prueba)
        {
            abajo();
        }
        // controlador is the per-step ray routine that FixedUpdate invokes; this one only casts
        // the rays, and the layer 9 "entrada" trigger assigns an identical delegate.
        detectores.controlador = () =>
        {
            detectores.rayo();
            return;
        };


        detectores.N_rayo()[0].desacer_accion = () =>
        {
            return;
        };

        // Callback for ray 0. a is compared with tag names such as "palma", and e with the same
        // numbers the trigger handlers switch on as layers. Whichever case matches,
        // Direccion_cambio(a, e) runs at the end.
        detectores.N_rayo()[0].Accion_rayo = (a, e) =>
        {
            switch (a)
            {
                case "suelo":
                    break;

                case "palma":
                    // For e of 8, 21 or 18 the same two steps run. The wall direction gets only
                    // the x and z of the hit normal, dropping its height, and iq keeps the full
                    // normal for the climbing camera in LateUpdate. Example: normal (0.6, 0, 0.8)
                    // gives Vector2(0.6, 0.8).
                    switch (e)
                    {
                        case 8:
                            Movimiento.Establecer_direccion_pared(new Vector2(detectores.N_rayo()[0].normal_de_la_superficie().x, detectores.N_rayo()[0].normal_de_la_superficie().z));
                            iq = detectores.N_rayo()[0].normal_de_la_superficie();
                            break;

                        case 21:
                            Movimiento.Establecer_direccion_pared(new Vector2(detectores.N_rayo()[0].normal_de_la_superficie().x, detectores.N_rayo()[0].normal_de_la_superficie().z));
                            iq = detectores.N_rayo()[0].normal_de_la_superficie();
                            break;

                        case 18:
                            Movimiento.Establecer_direccion_pared(new Vector2(detectores.N_rayo()[0].normal_de_la_superficie().x, detectores.N_rayo()[0].normal_de_la_superficie().z));
                            iq = detectores.N_rayo()[0].normal_de_la_superficie();
                            break;
                    }
                    break;

                case "salida":
                    // Only "salida" with 9 resets the ground through Suelo_estandar; other codes
                    // for that tag do nothing before Direccion_cambio.
                    if (e == 9) Suelo_estandar();
                    break;

                default:
                    break;
            }
            // Runs for every hit on ray 0, including "suelo" and unmatched tags, after the case
            // handling above.
            Direccion_cambio(a, e);
            return;
        };

        detectores.N_rayo()[2].Accion_rayo = (a, e) =>
        {
            // The slope factor is 1 minus the normal's height. Flat ground (y = 1) gives 0, a unit
            // normal with y = 0.866 (about 30 degrees) gives about 0.134, and a vertical face
            // would give 1. Only "suelo" with code 7 updates it; other hits leave the previous
            // value.
            if (a == "suelo" && e == 7) subir_por_suelos_inclinados = 1 - detectores.N_rayo()[2].normal_de_la_superficie().y;
            return;
        };

        detectores.N_rayo()[2].desacer_accion = () =>
        {
            // Ray 2's desacer_accion handler resets the factor to 0 so that the last slope value
            // is not kept after it runs.
            subir_por_suelos_inclinados = 0;
            return;
        };
    }


    public void activar()
    {
        // Public entry that repeats the debolver_tiempo(true) call made in Start.
        Movimiento.debolver_tiempo(true);
    }

    public void activar_antigravedar()
    {
        // The current useGravity value is passed before the next line sets it to false. Swapping
        // the two lines would pass false every time and lose the body's previous setting.
        objeto_fisico.Desactivar_gravedad_de_las_piezas(objeto_fisico.propiedad_fisica().useGravity);
        objeto_fisico.propiedad_fisica().useGravity = false;
    }



    void FixedUpdate()
    {
        // Order inside each physics step: the attraction delegate, then the ray pass that may
        // update iq and subir_por_suelos_inclinados, then water floating, then smoothing the
        // facing.
        objeto_fisico.atraccion.Invoke(objeto_fisico.propiedad_fisica());
        detectores.controlador();
        flotas.flotar_en_el_agua(objeto_fisico.propiedad_fisica());
        Mirar_suave();
        // Both markers are placed with WorldToScreenPoint from points above the character: 4.5
        // units up for senal, and 4 up plus 0.5 sideways for Burbuja_letrero. They are moved every
        // step, even when they end up hidden below.
        senal.transform.position = Camera.main.WorldToScreenPoint(transform.position + new Vector3(0, 4.5f, 0));
        Burbuja_letrero.transform.position = Camera.main.WorldToScreenPoint(transform.position + new Vector3(0.5f, 4, 0));
        // Only while another character is played does the marker's visibility follow the camera.
        // Activar_personaje hides it while Rae is the one played.
        if (Personaje_cambio) return;
        // WorldToScreenPoint's z is the distance in front of the camera. At or below 0 the point
        // is behind the camera, where x and y would be mirrored, so both markers are hidden.
        if (senal.transform.position.z <= 0)
        {
            Burbuja_letrero.gameObject.SetActive(false);
            senal.enabled = false;
            return;
        }
        // Reaching here means the point is in front of the camera, so both markers are shown
        // again.
        Burbuja_letrero.gameObject.SetActive(true);
        senal.enabled = true;
    }

    /// <summary>
    /// Picks at most one turn-and-move pair from the held actions in a fixed nesting. moverse
    /// decides the outer branch, then escalar, nadar, apuntar, moverse_puntas, Frente and Empujarse
    /// are tested in that order. The energy, cloth, Relog_comida and yuka calls at the end run
    /// every frame, whichever branch was taken.
    /// </summary>
    void LateUpdate()
    {

        // With moverse released, movement can come only from climbing, swimming, tiptoe or the
        // push input.
        if (!control.Obtener_control().Rae.moverse.IsPressed())
        {
            if (control.Obtener_control().Rae.escalar.IsPressed())
            {
                // Holding escalar together with any of these five actions moves nothing in this
                // method.
                if (control.Obtener_control().Rae.nadar.IsPressed() | control.Obtener_control().Rae.apuntar.IsPressed() | control.Obtener_control().Rae.moverse_puntas.IsPressed() | control.Obtener_control().combate.Frente.IsPressed() | control.Obtener_control().combate.Empujarse.IsPressed())
                {

                }
                else
                {
                    // For climbing, the body turns to the climbing camera angle with a tilt of 0.
                    // The camera is then aimed with iq, the wall normal stored by ray 0's
                    // callback, and Movimiento.dre.
                    _girar.Girar(objeto_fisico.propiedad_fisica(), camaras.anguLo_de_camara_escalar(), 0);

                    camaras.angulo_camara_escalar(iq, Movimiento.dre);

                    if (control.Yukari_armado())
                    {
                        // Speed is 10 when Yukari_armado() is true and 7.5 otherwise. The
                        // direction uses the stick's x with a fixed upward part of 0.1. The
                        // relative force then adds 5 times the stick's y upward and 10 forward as
                        // an instant velocity change; for example, y = 1 gives (0, 5, 10) in local
                        // space.
                        Movimiento.Movimiento_escalar(objeto_fisico.propiedad_fisica(), 10f, Movimiento.Angulo_fuerza_automatico(new Vector2(Movimiento.obtener_direccion_control().x, 0.1f)), camaras.anguLo_de_camara_escalar());
                        objeto_fisico.propiedad_fisica().AddRelativeForce(new Vector3(0, 5 * Movimiento.obtener_direccion_control().y, 10), ForceMode.VelocityChange);
                    }
                    else
                    {
                        Movimiento.Movimiento_escalar(objeto_fisico.propiedad_fisica(), 7.5f, Movimiento.Angulo_fuerza_automatico(new Vector2(Movimiento.obtener_direccion_control().x, 0.1f)), camaras.anguLo_de_camara_escalar());
                        objeto_fisico.propiedad_fisica().AddRelativeForce(new Vector3(0, 5 * Movimiento.obtener_direccion_control().y, 10), ForceMode.VelocityChange);
                    }
                }
            }
            else
            {
                if (control.Obtener_control().Rae.nadar.IsPressed())
                {
                    if (control.Obtener_control().Rae.apuntar.IsPressed())
                    {
                        if (control.Obtener_control().Rae.moverse_puntas.IsPressed() | control.Obtener_control().combate.Frente.IsPressed() | control.Obtener_control().combate.Empujarse.IsPressed())
                        {

                        }
                        else
                        {
                            // Aimed swimming turns toward the third-person camera with an extra
                            // Mathf.Atan(2/9f), about 0.219 radians. It moves at velocidad scaled
                            // by the state float "velocidad_curva"; for example, velocidad 4 and
                            // velocidad_curva 0.5 give 2.
                            _girar.Girar(objeto_fisico.propiedad_fisica(), camaras.Angulo_camara_tercera(), Mathf.Atan(2 / 9f));
                            Movimiento.Movimiento(objeto_fisico.propiedad_fisica(), control.velocidad * estados.Obtener_estado().GetFloat("velocidad_curva"), Movimiento.Angulo_fuerza_automatico(direccion_nadar), camaras.Angulo_camara_tercera());
                        }
                    }
                    else
                    {
                        if (control.Obtener_control().Rae.moverse_puntas.IsPressed() | control.Obtener_control().combate.Frente.IsPressed() | control.Obtener_control().combate.Empujarse.IsPressed())
                        {

                        }
                        else
                        {
                            // Unaimed swimming turns toward the camera rotation along
                            // direccion_nadar. Yukari_armado() doubles the speed, so the example
                            // of 4 × 0.5 becomes 4.
                            _girar.Girar(objeto_fisico.propiedad_fisica(), camaras.Obtener_Rotacion(), Movimiento.Angulo_fuerza_automatico(direccion_nadar));
                            if (control.Yukari_armado())
                            {
                                Movimiento.Movimiento(objeto_fisico.propiedad_fisica(), control.velocidad * estados.Obtener_estado().GetFloat("velocidad_curva") * 2, Movimiento.Angulo_fuerza_automatico(direccion_nadar), camaras.Obtener_Rotacion());
                            }
                            else
                            {
                                Movimiento.Movimiento(objeto_fisico.propiedad_fisica(), control.velocidad * estados.Obtener_estado().GetFloat("velocidad_curva"), Movimiento.Angulo_fuerza_automatico(direccion_nadar), camaras.Obtener_Rotacion());
                            }
                        }
                    }
                }
                else
                {
                    if (control.Obtener_control().Rae.apuntar.IsPressed())
                    {
                        if (control.Obtener_control().Rae.moverse_puntas.IsPressed() | control.Obtener_control().combate.Frente.IsPressed())
                        {

                        }
                        else
                        {
                            // With apuntar held, only Empujarse moves the body. The turn uses a
                            // fixed forward input (0, 1), and the movement keeps only the y of
                            // direccion_nadar, relative to the third-person camera.
                            if (control.Obtener_control().combate.Empujarse.IsPressed())
                            {
                                _girar.Girar(objeto_fisico.propiedad_fisica(), camaras.Obtener_Rotacion(), Movimiento.Angulo_fuerza_automatico(new Vector2(0, 1)));
                                Movimiento.Movimiento(objeto_fisico.propiedad_fisica(), control.velocidad, Movimiento.Angulo_fuerza_automatico(new Vector2(0, direccion_nadar.y)), camaras.Angulo_camara_tercera());
                            }
                        }
                    }
                    else
                    {
                        // Tiptoe moves at a fixed 2.5 rather than control.velocidad, along
                        // control.direccion, unless Frente or Empujarse is also held.
                        if (control.Obtener_control().Rae.moverse_puntas.IsPressed())
                        {
                            if (control.Obtener_control().combate.Frente.IsPressed() | control.Obtener_control().combate.Empujarse.IsPressed())
                            {

                            }
                            else
                            {
                                _girar.Girar(objeto_fisico.propiedad_fisica(), camaras.Obtener_Rotacion(), Movimiento.Angulo_fuerza_automatico(control.direccion));
                                Movimiento.Movimiento(objeto_fisico.propiedad_fisica(), 2.5f, Movimiento.Angulo_fuerza_automatico(control.direccion), camaras.Obtener_Rotacion());
                            }
                        }
                        else
                        {
                            // Frente held on its own moves nothing here.
                            if (control.Obtener_control().combate.Frente.IsPressed())
                            {

                            }
                            else
                            {
                                // Same push as in the apuntar branch: a forward turn, and movement
                                // along the y of direccion_nadar only.
                                if (control.Obtener_control().combate.Empujarse.IsPressed())
                                {
                                    _girar.Girar(objeto_fisico.propiedad_fisica(), camaras.Obtener_Rotacion(), Movimiento.Angulo_fuerza_automatico(new Vector2(0, 1)));
                                    Movimiento.Movimiento(objeto_fisico.propiedad_fisica(), control.velocidad, Movimiento.Angulo_fuerza_automatico(new Vector2(0, direccion_nadar.y)), camaras.Angulo_camara_tercera());
                                }
                            }

                        }
                    }
                }

            }
        }
        else
        {
            // Holding moverse together with escalar or nadar does nothing here; climbing and
            // swimming run only while moverse is released.
            if (control.Obtener_control().Rae.escalar.IsPressed() | control.Obtener_control().Rae.nadar.IsPressed())
            {
            }
            else
            {
                if (control.Obtener_control().Rae.apuntar.IsPressed())
                {
                    if (control.Obtener_control().Rae.moverse_puntas.IsPressed() | control.Obtener_control().combate.Frente.IsPressed() | control.Obtener_control().combate.Empujarse.IsPressed())
                    {

                    }
                    else
                    {
                        // Aimed walking uses the same tilted third-person turn as aimed swimming
                        // but at full control.velocidad. Its direction comes from Angulo_fuerza
                        // rather than Angulo_fuerza_automatico.
                        _girar.Girar(objeto_fisico.propiedad_fisica(), camaras.Angulo_camara_tercera(), Mathf.Atan(2 / 9f));
                        Movimiento.Movimiento(objeto_fisico.propiedad_fisica(), control.velocidad, Movimiento.Angulo_fuerza(control.direccion, control.Obtener_control()), camaras.Angulo_camara_tercera());
                    }
                }
                else
                {
                    // Holding moverse together with moverse_puntas moves nothing in this method.
                    if (control.Obtener_control().Rae.moverse_puntas.IsPressed())
                    {

                    }
                    else
                    {
                        if (control.Obtener_control().combate.Frente.IsPressed())
                        {
                            if (!control.Obtener_control().combate.Empujarse.IsPressed())
                            {
                                // With Frente held, the turn is computed from Vector2.zero while
                                // the movement still uses control.direccion, so the stick feeds
                                // the movement but not the turn.
                                _girar.Girar(objeto_fisico.propiedad_fisica(), camaras.Obtener_Rotacion(), Movimiento.Angulo_fuerza(Vector2.zero, control.Obtener_control()));
                                Movimiento.Movimiento(objeto_fisico.propiedad_fisica(), control.velocidad, Movimiento.Angulo_fuerza(control.direccion, control.Obtener_control()), camaras.Obtener_Rotacion());
                            }
                        }
                        else
                        {
                            if (!control.Obtener_control().combate.Empujarse.IsPressed())
                            {
                                // Plain walking takes both the turn and the move from
                                // control.direccion, relative to the camera rotation; holding
                                // Empujarse here stops both.
                                _girar.Girar(objeto_fisico.propiedad_fisica(), camaras.Obtener_Rotacion(), Movimiento.Angulo_fuerza(control.direccion, control.Obtener_control()));
                                Movimiento.Movimiento(objeto_fisico.propiedad_fisica(), control.velocidad, Movimiento.Angulo_fuerza(control.direccion, control.Obtener_control()), camaras.Obtener_Rotacion());
                            }
                        }

                    }
                }
            }

        }

        // Receives the held state of run, move, swim and fast swim every frame, regardless of
        // which movement branch ran above.
        control.controlar_energia.Energia_consumida.Invoke(control.Obtener_control().Rae.Correr.IsPressed(), control.Obtener_control().Rae.moverse.IsPressed(), control.Obtener_control().Rae.nadar.IsPressed(), control.Obtener_control().Rae.nadarrapido.IsPressed());
        // The cloth is driven with the opposite of the body's current velocity.
        control_telas.mover_telas(control_telas.Obtener_telas(), -objeto_fisico.propiedad_fisica().velocity);

        control.Relog_comida.Invoke();
        control.yuka.Invoke();
    }
    /// <summary>
    /// Rebuilds the input actions that fit the current state; nothing is enabled while
    /// Personaje_cambio is false.
    /// </summary>
    void OnEnable()
    {
        if (Personaje_cambio)
        {
            Activar_ordenes(true);
            if (pausa_controlador.puede_sumerjirse())
            {
                control.Obtener_control().Rae.Sumergirse.Enable();
            }

            // In water, the state integer "estado" becomes 3 and the swim actions are enabled. On
            // land, move and run are enabled instead, so only one of the two sets is turned on
            // here.
            if (Entrar_agua.activado)
            {
                estados.Obtener_estado().SetInteger("estado", 3);

                control.Obtener_control().Rae.nadar.Enable();
                control.Obtener_control().Rae.nadarrapido.Enable();

                // Jumping out of the water is enabled only when Yukari_armado() is true, and
                // camera turning only when grillete_activado is set.
                if (control.Yukari_armado())
                {
                    control.Obtener_control().Rae.Saltar_del_agua.Enable();
                }

                if (grillete_activado) control.Obtener_control().Rae.girar_camara.Enable();
            }
            else
            {
                control.Obtener_control().Rae.moverse.Enable();
                control.Obtener_control().Rae.Correr.Enable();
            }

            // While levitando_objeto is set, all four telekinesis actions are enabled again and
            // template selection is turned off through obtener_pausa().
            if (levitando_objeto)
            {

                control.Obtener_control().Rae.Activar_telequinesis.Enable();

                control.Obtener_control().Rae.Mover_telequinesis.Enable();

                control.Obtener_control().Rae.Rotar_telequinesis.Enable();

                control.Obtener_control().Rae.Disparar_objeto.Enable();

                control.obtener_pausa().Activar_desactivar_Seleccion_plantilla(false);

                control.Obtener_control().Rae.deslizarse.Disable();
            }

            // The jump is restored only when Suelo is true at the moment of enabling.
            if (Suelo) control.Activar_salto();

            estados.Obtener_estado().SetFloat("movimiento", 0);

            // Aiming is enabled only when Obtener_comida() is null and Yukari_armado() is true.
            if (control.Obtener_comida() == null & control.Yukari_armado())
            {
                control.Obtener_control().Rae.apuntar.Enable();
            }

            control.Obtener_control().combate.Frente.Enable();
            control.Obtener_control().Rae.deslizarse.Enable();
            // Striking is enabled only out of the water.
            if (!Entrar_agua.activado)
                control.Obtener_control().combate.golpear.Enable();
            // Taking is re-armed only when devolver_arma() is not null and its No_guardable() is
            // false.
            if (control.devolver_arma() != null && !control.devolver_arma().No_guardable()) control.activar_tomar();
        }
    }

    void OnDisable()
    {

        // Nothing is disabled when Obtener_control() returns null.
        if (control.Obtener_control() != null)
        {
            // When this character was the one played, single actions are switched off through
            // control's helpers and then the whole Rae group. Otherwise the Rae, combate and
            // Conversacion groups are disabled as wholes.
            if (Personaje_cambio)
            {
                control.Obtener_control().Rae.Sumergirse.Disable();
                control.Obtener_control().Rae.nadar.Disable();
                control.Obtener_control().Rae.nadarrapido.Disable();

                control.Desactivar_movimiento();

                control.Desactivar_correr();

                control.Desactivar_salto();

                control.Desactivar_escalar();

                control.Obtener_control().Rae.Disable();

                control.Obtener_control().Rae.apuntar.Disable();

                control.Obtener_control().combate.Frente.Disable();
                control.Obtener_control().Rae.deslizarse.Disable();
                control.Obtener_control().combate.golpear.Disable();
            }
            else
            {
                control.Obtener_control().Rae.Disable();
                control.Obtener_control().combate.Disable();
                control.Obtener_control().Conversacion.Disable();
            }
        }
    }

    /// <summary>
    /// Undoes Start: removes both event handlers, ends every coroutine on this component, including
    /// those held in I_cansancio and I_Quemas, and cancels pending Invoke calls.
    /// </summary>
    void OnDestroy()
    {
        Cargar_escena.On_musica -= Cambiar_dialogos;
        Sistema_de_dia_noche.On_Dar_estado_del_dia -= Acciones_hora;
        StopAllCoroutines();
        CancelInvoke();
    }

    /// <summary>
    /// Each trigger is identified by layer, then tag, then layerOverridePriority; for several tags,
    /// priority 1 and priority 0 select different reactions. Most reactions here are undone by
    /// OnTriggerExit for the same layer, tag and priority.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        if (Personaje_cambio && enabled)
        {
            switch (other.gameObject.layer)
            {
                case 10:
                    switch (other.gameObject.tag)
                    {
                        // The Objeto_iterativo and the object's name are stored for the
                        // Coger_Pieza action, and OnTriggerExit clears both.
                        case "plataformas":
                            if (other.layerOverridePriority == 1)
                            {
                                control.Obtener_control().Rae.Coger_Pieza.Enable();
                                Objeto = other.GetComponent<Objeto_iterativo>();
                                Item_encontrado = other.gameObject.name;
                                break;
                            }
                            else
                            {
                                break;
                            }

                        // Nothing here runs while Disparar_objeto is enabled. A stick becomes the
                        // temporary weapon only when devolver_arma_palo() is null and the stick is
                        // not armed. prioridad_de_tomar(false, false, true) gives the stick the
                        // third flag, matching the rock (second) and the coconut (first) below.
                        // Aiming is turned off unless columpiarse is held.
                        case "armas/palo":
                            if (other.layerOverridePriority == 1)
                            {
                                if (control.Obtener_control().Rae.Disparar_objeto.enabled == false)
                                {
                                    Arma_generica palo = other.GetComponent<Arma_generica>();
                                    if (palo != null & control.devolver_arma_palo() == null && !palo.esta_armado())
                                    {
                                        control.prioridad_de_tomar(false, false, true);
                                        control.Arma_temporal(palo);
                                        if (!control.Obtener_control().combate.columpiarse.IsPressed())
                                            control.Obtener_control().Rae.apuntar.Disable();
                                        control.Activar_coger_objeto();
                                    }

                                    // Separately from the first test, any unarmed stick can be
                                    // stored: Guardar_arma is enabled and arma_guardar keeps the
                                    // stick, even when devolver_arma_palo() is not null.
                                    if (palo != null && !palo.esta_armado())
                                    {
                                        control.Obtener_control().combate.Guardar_arma.Enable();
                                        arma_guardar = palo;
                                    }
                                }
                            }
                            break;

                        case "armas/roca":
                            if (other.layerOverridePriority == 1)
                            {
                                if (control.Obtener_control().Rae.Disparar_objeto.enabled == false)
                                {
                                    Arma_generica a = other.GetComponent<Arma_generica>();
                                    Objeto_iterativo b = other.GetComponent<Objeto_iterativo>();
                                    // An unarmed rock becomes the temporary weapon only when
                                    // devolver_arma() is null. mano_tomar is set to 2 here and to
                                    // 3 for a coconut.
                                    if (a != null & control.devolver_arma() == null && !a.esta_armado())
                                    {
                                        control.Arma_temporal(a);
                                        control.activar_tomar();
                                        control.prioridad_de_tomar(false, true, false);
                                        control.Asignar_Objeto_I(b);
                                        mano_tomar = 2;
                                        if (!control.Obtener_control().combate.columpiarse.IsPressed())
                                            control.Obtener_control().Rae.apuntar.Disable();
                                    }

                                    // Objeto_Manipulable is overwritten with this collider's
                                    // Telequinesis component, which is null if the collider has
                                    // none. The telekinesis action is offered only when the
                                    // component exists, Telequinesis_activada is false and the
                                    // object is not ocupado(); sliding is disabled while the offer
                                    // stands.
                                    Objeto_Manipulable = other.GetComponent<Telequinesis>();
                                    if (Objeto_Manipulable != null & Telequinesis_activada == false && !Objeto_Manipulable.ocupado())
                                    {
                                        control.Obtener_control().Rae.Activar_telequinesis.Enable();
                                        control.Obtener_control().Rae.deslizarse.Disable();
                                        Objeto_Manipulable.Asignar_objetivo(punto_a_controlar, this);

                                    }
                                }
                            }
                            break;

                        default:
                            break;
                    }
                    break;

                case 9:
                    switch (other.gameObject.tag)
                    {
                        case "entrada":
                            // Priority 0 "entrada" installs the same plain ray controller that
                            // Start sets.
                            if (other.layerOverridePriority == 0)
                            {
                                detectores.controlador = () =>
                                {
                                    detectores.rayo();
                                    return;
                                };
                            }
                            break;

                        default:
                            break;
                    }
                    break;

                case 8:

                    switch (other.gameObject.tag)
                    {
                        case "palma":
                            // Layer 8 "palma" allows sitting and climbing. The telekinesis offer
                            // is made only if the collider has an attached Rigidbody and
                            // Disparar_objeto is off.
                            if (other.layerOverridePriority == 1)
                            {
                                te_puedes_sentar = true;
                                control.Activar_escalar();
                                if (!control.Obtener_control().combate.columpiarse.IsPressed())
                                    control.Obtener_control().Rae.apuntar.Disable();
                                if (other.attachedRigidbody != null && control.Obtener_control().Rae.Disparar_objeto.enabled == false)
                                {
                                    Objeto_Manipulable = other.GetComponent<Telequinesis>();
                                    if (Objeto_Manipulable != null & Telequinesis_activada == false && !Objeto_Manipulable.ocupado())
                                    {
                                        print("se activo telequinesis");
                                        control.Obtener_control().Rae.Activar_telequinesis.Enable();
                                        control.Obtener_control().Rae.deslizarse.Disable();
                                        Objeto_Manipulable.Asignar_objetivo(punto_a_controlar, this);

                                    }
                                }
                            }
                            break;

                        case "sujetarse/techo":
                            break;

                        case "subirse":
                            // Priority 0 "subirse" enables climbing up, and the matching exit
                            // disables it.
                            if (other.layerOverridePriority == 0)
                            {

                                control.Activar_subirse();
                            }
                            break;

                        default:
                            break;
                    }
                    break;

                case 18:
                    switch (other.gameObject.tag)
                    {
                        case "palma":
                            if (other.layerOverridePriority == 1)
                            {
                                // Entering layer 18 "palma" raises On_Golpear with 13, and leaving
                                // "comida/coco" raises 14. Es_un_arbol is set only when
                                // columpiarse is not held, and arbol keeps its old value if the
                                // collider has no Planta_generica.
                                On_Golpear?.Invoke(13, EventArgs.Empty);
                                control.Activar_escalar();
                                te_puedes_sentar = true;
                                if (!control.Obtener_control().combate.columpiarse.IsPressed())
                                    Es_un_arbol = true;
                                Planta_generica t = other.GetComponent<Planta_generica>();
                                if (t != null) arbol = t;
                            }
                            break;

                        case "comida/coco":
                            if (other.layerOverridePriority == 1)
                            {
                                // A coconut is offered only when no food is selected,
                                // Esta_armada_() is false and the coconut itself is not armed. It
                                // becomes the temporary food with the first priority flag, and
                                // storing it is enabled.
                                if (control.Obtener_comida() == null & control.Esta_armada_() == false && !other.GetComponent<Comida_generica>().Esta_armado())
                                {
                                    control.Seleccionar_comida_temporal(other.GetComponent<Comida_generica>());
                                    control.prioridad_de_tomar(true, false, false);
                                    control.activar_tomar();
                                    mano_tomar = 3;
                                    if (!control.Obtener_control().combate.columpiarse.IsPressed())
                                        control.Obtener_control().Rae.apuntar.Disable();
                                    control.Obtener_control().Rae.Guardar_objeto.Enable();
                                }
                            }
                            break;

                        default:
                            break;
                    }
                    break;

                case 21:
                    switch (other.gameObject.tag)
                    {
                        case "palma":
                            if (other.layerOverridePriority == 1)
                            {
                                te_puedes_sentar = true;
                                control.Activar_escalar();
                            }
                            break;

                        default:
                            break;
                    }
                    break;

                case 12:
                    switch (other.gameObject.tag)
                    {
                        case "Fogata":
                            switch (other.layerOverridePriority)
                            {
                                // Priority 0 of "Fogata" starts burning once. The Te_quemas check
                                // keeps a second entry from starting another Quemarse coroutine,
                                // and I_Quemas keeps the handle that OnTriggerExit stops. Of the
                                // four indicators, only fuego is left enabled.
                                case 0:
                                    if (Te_quemas == false)
                                    {
                                        Te_quemas = true;
                                        sol.enabled = false;
                                        lluvia.enabled = false;
                                        calor.enabled = false;
                                        fuego.enabled = true;
                                        I_Quemas = Quemarse();
                                        StartCoroutine(I_Quemas);
                                    }
                                    break;

                                case 1:
                                    // Priority 1 sets Descansando and records the collider's name
                                    // in cama; the matching exit clears both.
                                    Descansando = true;
                                    cama = other.name;
                                    break;

                                default:
                                    break;
                            }
                            break;

                        default:
                            break;
                    }
                    break;

                case 7:
                    switch (other.gameObject.tag)
                    {
                        case "sujetarse/bara":
                            if (other.layerOverridePriority == 1)
                            {
                                // A layer 7 bar switches to tiptoe: the "puntas" bool is set,
                                // normal movement is turned off, and moverse_puntas, which the
                                // tiptoe branch of LateUpdate reads, is enabled.
                                estados.Obtener_estado().SetBool("puntas", true);
                                control.Desactivar_movimiento();
                                control.Obtener_control().Rae.moverse_puntas.Enable();
                            }
                            break;

                        default:
                            break;
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// Uses the same keys and the same Personaje_cambio and enabled guard as OnTriggerEnter, so
    /// leaving a trigger while the guard fails keeps the state that was set on entry.
    /// </summary>
    void OnTriggerExit(Collider other)
    {
        if (Personaje_cambio && enabled)
        {

            switch (other.gameObject.layer)
            {

                case 10:
                    switch (other.gameObject.tag)
                    {
                        case "plataformas":
                            if (other.layerOverridePriority == 1)
                            {
                                control.Obtener_control().Rae.Coger_Pieza.Disable();
                                Item_encontrado = "";
                                Objeto = null;
                            }
                            else
                            {
                            }
                            break;

                        case "armas/palo":
                            if (other.layerOverridePriority == 1)
                            {
                                // The temporary stick is dropped only when Disparar_objeto is off,
                                // a temporary weapon exists, Esta_armada_() is false, Equipado()
                                // is true and the stick itself is not armed. Aiming then returns
                                // if Yukari_armado() is true, and the store action is removed.
                                if (!control.Obtener_control().Rae.Disparar_objeto.enabled && control.Devolver_arma_temporal() != null && !control.Esta_armada_() & control.Equipado() & !control.Devolver_arma_temporal().esta_armado())
                                {
                                    control.Arma_temporal(null);
                                    if (control.Yukari_armado())
                                    {
                                        control.Obtener_control().Rae.apuntar.Enable();
                                    }
                                    control.Desactivar_coger_objeto();
                                    control.Obtener_control().combate.Guardar_arma.Disable();
                                    arma_guardar = null;
                                }
                            }
                            break;

                        case "armas/roca":
                            if (other.layerOverridePriority == 1)
                            {
                                if (!control.Obtener_control().Rae.Disparar_objeto.enabled)
                                {
                                    // Leaving a rock gives the take priority back to the stick
                                    // when devolver_arma_palo() is not null, then clears the
                                    // temporary weapon and stops taking.
                                    if (control.obtener_tomar_objeto() && !control.Esta_armada_())
                                    {
                                        if (control.devolver_arma_palo() != null)
                                        {
                                            control.prioridad_de_tomar(false, false, true);
                                        }
                                        control.Arma_temporal(null);
                                        if (control.Yukari_armado())
                                        {
                                            control.Obtener_control().Rae.apuntar.Enable();
                                        }
                                        if (control.obtener_tomar_objeto()) control.desactivar_tomar();
                                    }
                                    // The telekinesis offer is withdrawn and sliding is restored.
                                    // The target is cleared only if the object is not ocupado(),
                                    // so an object in use keeps its target, and Objeto_Manipulable
                                    // is left holding this collider's component.
                                    Objeto_Manipulable = other.GetComponent<Telequinesis>();
                                    if (Objeto_Manipulable != null & Telequinesis_activada == false)
                                    {
                                        control.Obtener_control().Rae.Activar_telequinesis.Disable();
                                        control.Obtener_control().Rae.deslizarse.Enable();
                                        if (!Objeto_Manipulable.ocupado())
                                        {
                                            Objeto_Manipulable.Asignar_objetivo(null);
                                        }
                                    }
                                }
                            }
                            else
                            {

                            }
                            break;

                        default:
                            break;
                    }
                    break;

                case 8:
                    switch (other.gameObject.tag)
                    {
                        case "palma":
                            if (other.layerOverridePriority == 1)
                            {
                                // Sitting is cleared at once. Climbing, aiming and telekinesis are
                                // undone only while Disparar_objeto is off, and Martillar and
                                // apuntar come back only when Yukari_armado() is true.
                                te_puedes_sentar = false;
                                if (!control.Obtener_control().Rae.Disparar_objeto.enabled)
                                {
                                    control.Desactivar_escalar();
                                    if (control.Yukari_armado())
                                    {
                                        control.Obtener_control().combate.Martillar.Enable();
                                        control.Obtener_control().Rae.apuntar.Enable();
                                    }
                                    if (other.attachedRigidbody != null && control.Obtener_control().Rae.Disparar_objeto.enabled == false)
                                    {
                                        if (Objeto_Manipulable != null & Telequinesis_activada == false)
                                        {
                                            control.Obtener_control().Rae.Activar_telequinesis.Disable();
                                            control.Obtener_control().Rae.deslizarse.Enable();
                                            if (!Objeto_Manipulable.ocupado())
                                            {
                                                Objeto_Manipulable.Asignar_objetivo(null);
                                            }
                                            // Unlike the rock exit, this branch also nulls
                                            // Objeto_Manipulable after withdrawing the offer.
                                            Objeto_Manipulable = null;
                                            print("se desactivo telequinesis");
                                        }
                                    }
                                }
                            }
                            break;

                        case "sujetarse/techo":
                            if (other.layerOverridePriority == 0)
                            {
                                print("desactivar gancho");
                            }
                            break;

                        case "subirse":
                            if (other.layerOverridePriority == 0)
                            {
                                control.Desactivar_subirse();
                            }
                            break;

                        default:
                            break;
                    }
                    break;

                case 18:

                    switch (other.gameObject.tag)
                    {
                        case "palma":
                            // Leaving layer 18 "palma" ends climbing and tiptoe. It then turns on
                            // swimming when Entrar_agua.activado is set, and walking otherwise.
                            if (other.layerOverridePriority == 1)
                            {
                                control.Desactivar_escalar();
                                Es_un_arbol = false;
                                if (control.Yukari_armado())
                                {
                                    control.Obtener_control().combate.Martillar.Enable();
                                }
                                estados.Obtener_estado().SetBool("puntas", false);
                                if (Entrar_agua.activado)
                                {
                                    Activar_nadar();
                                }
                                else
                                {
                                    control.Activar_movimiento();
                                }
                                control.Obtener_control().Rae.moverse_puntas.Disable();
                            }
                            break;

                        case "comida/coco":
                            if (other.layerOverridePriority == 1)
                            {
                                On_Golpear?.Invoke(14, EventArgs.Empty);
                                // The coconut is released only when no food was selected and
                                // Esta_armada_() is false. Both the selected and the temporary
                                // food are cleared, and priority goes back to a stick still
                                // returned by devolver_arma_palo().
                                if ((control.Obtener_comida() == null & control.Esta_armada_() == false))
                                {

                                    if (control.devolver_arma_palo() != null)
                                    {
                                        control.prioridad_de_tomar(false, false, true);
                                    }
                                    control.desactivar_tomar();
                                    if (control.Yukari_armado())
                                    {
                                        control.Obtener_control().Rae.apuntar.Enable();
                                    }
                                    control.Obtener_control().Rae.Guardar_objeto.Disable();
                                    control.Seleccionar_comida(null);
                                    control.Seleccionar_comida_temporal(null);
                                }
                            }
                            break;

                        default:
                            break;
                    }
                    break;

                case 21:
                    switch (other.gameObject.tag)
                    {
                        case "palma":
                            if (other.layerOverridePriority == 1)
                            {
                                te_puedes_sentar = false;
                                // Climbing on layer 21 continues after leaving the trigger while
                                // escalar is held, unless esta_libre is true.
                                if (!control.Obtener_control().Rae.escalar.IsPressed() | esta_libre)
                                {
                                    control.Desactivar_escalar();
                                    if (control.Yukari_armado())
                                    {
                                        control.Obtener_control().combate.Martillar.Enable();
                                    }
                                }
                            }
                            break;

                        default:
                            break;
                    }
                    break;

                case 12:
                    switch (other.gameObject.tag)
                    {
                        case "Fogata":
                            switch (other.layerOverridePriority)
                            {
                                // Leaving the fire stops the Fuego effect and the coroutine in
                                // I_Quemas, then picks one indicator from Entrar_agua's flags.
                                // Heat without cold gives calor, cold without heat gives lluvia,
                                // and neither gives sol; with both flags set, none of the four is
                                // changed.
                                case 0:
                                    Te_quemas = false;
                                    Fuego.Stop();
                                    if (Entrar_agua.estas_en_el_calor)
                                    {
                                        if (!Entrar_agua.estas_en_el_frio)
                                        {
                                            sol.enabled = false;
                                            lluvia.enabled = false;
                                            calor.enabled = true;
                                            fuego.enabled = false;
                                        }
                                    }
                                    else
                                    {
                                        if (Entrar_agua.estas_en_el_frio)
                                        {
                                            sol.enabled = false;
                                            lluvia.enabled = true;
                                            calor.enabled = false;
                                            fuego.enabled = false;
                                        }
                                        else
                                        {
                                            sol.enabled = true;
                                            lluvia.enabled = false;
                                            calor.enabled = false;
                                            fuego.enabled = false;
                                        }
                                    }
                                    StopCoroutine(I_Quemas);
                                    break;

                                case 1:
                                    Descansando = false;
                                    cama = "";
                                    break;

                                default:
                                    break;
                            }
                            break;

                        default:
                            break;
                    }
                    break;

                case 7:
                    switch (other.gameObject.tag)
                    {
                        case "sujetarse/bara":
                            if (other.layerOverridePriority == 1)
                            {
                                // Reverses the bar entry: "puntas" is cleared, walking returns and
                                // moverse_puntas is disabled.
                                estados.Obtener_estado().SetBool("puntas", false);
                                control.Activar_movimiento();
                                control.Obtener_control().Rae.moverse_puntas.Disable();
                            }
                            break;

                        default:
                            break;
                    }
                    break;
            }
        }

    }
}
