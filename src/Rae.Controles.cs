/*
 * Wires the player character's input actions to gameplay when the component wakes. It resets the
 * floating and talk flags, starts the pause object and creates the input map through control, then
 * attaches handlers for moving, jumping, swimming, climbing, hitting, aiming, telekinesis, storing
 * items and stepping through dialogue. The handlers share the animator from estados, the body from
 * objeto_fisico and fields such as Estas_en_el_suelo, grillete_activado and Objeto_Manipulable.
 * They enable and disable each other's actions so only moves valid in the current mode respond.
 * Delayed follow-ups run through Invoke by method name.
 */
using Cinemachine;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.InputSystem;
using UnityEngine.Animations.Rigging;
using System;
using interfaces_usuario;
using static Control_juego;
using Interfaces_NPC;

public partial class Rae : MonoBehaviour, I_Llamar, I_Tomar_Objeto, I_saltar, I_lastimarse, I_subir_orilla, I_jugador_cerca
{
	/// <summary>
	/// Every handler below is an anonymous delegate added with +=, so it cannot be removed later
	/// with -= and stays attached to whatever Obtener_control returns at this point.
	/// </summary>
	private void Awake() // inicializar a Rae
	{
		// The upward float value is reset first because the camera and dive handlers below only
		// move it away from this default or restore it.
		flotas.asignar_valor_arriba_default();
	    Hablando = false;
        Personaje_cambio = esta_libre = true;
        // On the first play-through the character starts in animator state 20 with a non-kinematic
        // body and gets control back after 17 seconds; otherwise the wait is 2 seconds.
        // Activar_control is found by its name string, so renaming that method only fails at run
        // time.
        if (Cargar_datos.primera_vez_en_en_juego)//el modo en el que aparece el personaje
        {
            control.obtener_pausa().Iniciar();
            estados.Obtener_estado().SetInteger("estado", 20);
            objeto_fisico.propiedad_fisica().isKinematic = false;
            Invoke("Activar_control", 17f);
        }
        else
        {
            control.obtener_pausa().Iniciar();
            Invoke("Activar_control", 2f);
        }
        // Nuevo_control runs before any Obtener_control subscription below, so all these handlers
        // attach to the map it sets up rather than an earlier one.
        control.Nuevo_control();
		// correr 
		control.agregar_movimiento(control.Obtener_control(), estados.Obtener_estado(), sonidos, this);
        control.Correr(estados.Obtener_estado(), this);
        // Pressing Correr also raises On_Golpear with code 5. Listeners tell the actions in this
        // method apart only by these integers (from -2 up to 15), so a code changed here must also
        // change wherever On_Golpear is handled.
        control.Obtener_control().Rae.Correr.performed += delegate //golpeo
        {
            On_Golpear?.Invoke(5, EventArgs.Empty);
        };
		//escalar, adherirse y otros
		control.escalar(control.Obtener_control(), estados.Obtener_estado());
        // coger_amigo.canceled has two separate handlers here and below; on release both run, one
        // scheduling Desactivar_mirada by name 1.1 seconds later.
        control.Obtener_control().combate.coger_amigo.canceled += delegate //mirada mi ser
        {
            Invoke("Desactivar_mirada", 1.1f);
        };
		//alargar manos y controles secundarios
		control.Activar_manos(control.Obtener_control());
        // Second cancel handler for the same action; it repositions through control right away
        // instead of waiting like the handler above.
        control.Obtener_control().combate.coger_amigo.canceled += delegate
        {
            control.Posicionar_yukari();
        };
		control.Activar_modo_pelea(control.Obtener_control(), estados.Obtener_estado(), this);
		//cosas del personaje
		control.Tomar_Arma(control.Obtener_control(), estados.Obtener_estado(), this);
        control.Equipar(control.Obtener_control(), estados.Obtener_estado());
        // Listeners receive the current value of Orden_peloton before it flips, so successive
        // presses send false, true, false and so on when it starts at false.
        control.Obtener_control().combate.Movilizar_grupo.performed += delegate //dirigir
        {
            On_Dirigir_peloton?.Invoke(Orden_peloton, EventArgs.Empty);
            Orden_peloton = !Orden_peloton;
        };
		// While nadar is held, vertical look input drives the upward impulse with its sign
		// reversed and scaled by 15: a y of 0.4 gives -6, a y of -1 gives 15.
		control.Obtener_control().Rae.girar_camara.performed += delegate (InputAction.CallbackContext ctx) //controlar el yukari mediante la camara
		{
			if (control.Obtener_control().Rae.nadar.IsPressed())
			{
				flotas.cambiar_impulso_hacia_arriba(-ctx.ReadValue<Vector2>().y * 15f);
			}
		};

        // On release the impulse is set to a fixed 5 while the Rae map is enabled; with the map
        // off it goes back to the default set at the top of Awake.
        control.Obtener_control().Rae.girar_camara.canceled += delegate //controlar el yukari mediante la camara
        {
            if (control.Obtener_control().Rae.enabled)
            {
                flotas.cambiar_impulso_hacia_arriba(5f);
            }
            else
            {
                flotas.reestablecer_impulso_arriba();
            }
        };

		// Acts only in water and while escalar is disabled, and toggles grillete_activado on each
		// press; the two branches undo each other's object, camera and girar_camara changes.
		control.Obtener_control().Rae.Sumergirse.performed += delegate //controlar impulso hacia arriba en agua
		{
            if (!control.Obtener_control().Rae.escalar.enabled && Entrar_agua.activado)
			{
				// Leaving the grillete mode: hides the object, stops camera-driven impulse and
				// schedules Reestablecer_flotar by name 0.2 seconds later. The dive camera is
				// switched only when not aiming.
				if (grillete_activado)
				{
					Grillete.SetActive(false);
					grillete_activado = !grillete_activado;
					control.Obtener_control().Rae.girar_camara.Disable();
					if(Entrar_agua.activado & !control.Obtener_control().Rae.apuntar.IsPressed()) 
						camaras.Activar_camara_sumerjirse(false);
					On_Golpear?.Invoke(11, EventArgs.Empty);
					Invoke("Reestablecer_flotar", 0.2f);
				}
				else
				{
					// Entering the grillete mode: a fixed upward impulse of 5 is set before
					// girar_camara is enabled, so the camera handler above takes over from that
					// value.
					flotas.cambiar_impulso_hacia_arriba(5f);
					Grillete.SetActive(true);
					grillete_activado = !grillete_activado;
					control.Obtener_control().Rae.girar_camara.Enable();
					if (Entrar_agua.activado && !control.Obtener_control().Rae.apuntar.IsPressed())
						camaras.Activar_camara_sumerjirse(true);
					On_Golpear?.Invoke(10, EventArgs.Empty);
				}
			}
		};
        control.Alargar_mano(control.Obtener_control(), estados.Obtener_estado(), this);
		// While pushing, the animator gets a mid movement value of 0.5 and direccion_nadar takes
		// the stick vector; the cancel handler below zeroes both, so the swim direction never
		// outlives the input.
		control.Obtener_control().combate.Empujarse.performed += delegate (InputAction.CallbackContext ctx) //empujarse en el agua
		{
			estados.Obtener_estado().SetFloat("movimiento", 0.5f);
			direccion_nadar = ctx.ReadValue<Vector2>();
		};

        control.Obtener_control().combate.Empujarse.canceled += delegate //no empujarse
        {
			direccion_nadar = Vector2.zero;
			estados.Obtener_estado().SetFloat("movimiento", 0);
        };
		// Shuts climbing, running, walking and the shore detector first, turns on Empujarse and
		// moves the animator to state 12, then picks a delayed grab by Id_alargar_mano. That id is
		// written by the aim ray handler further down.
		control.Obtener_control().combate.columpiarse.performed += delegate //cambiar las manos
        {
            control.Obtener_control().Rae.moverse_escalar.Disable();
            soltarse("izquierda");
            control.Obtener_control().Rae.escalar.Disable();
            control.Obtener_control().Rae.subirse.Disable();
            control.Cansar_yukari(0.02f);
            control.Desactivar_correr();
            control.Desactivar_movimiento();
            control.Obtener_control().combate.Empujarse.Enable();
            orilla.Activar_desactivar_detector(false);
            estados.Obtener_estado().SetInteger("estado", 12);
            // Case map: comida grips with both feet and grabs after 2.5 s; techo and pared both
            // call Agarrar_techo after 1 s; objeto, roca and arma call Agarrar_objeto and
            // Soltar_pies after 2.5 s. An empty id, as set when aiming starts, matches no case and
            // schedules nothing.
            switch (Id_alargar_mano)
            {
                case "comida":
                    pie_d.Elegir_adesion("pie");
                    pie_i.Elegir_adesion("pie");
                    pie_d.activador(true);
                    pie_i.activador(true);
                    Invoke("Agarrar_comida", 2.5f);
                    break;
                case "techo":
                    Invoke("Agarrar_techo", 1f);
                    break;
                case "pared":
                    Invoke("Agarrar_techo", 1f);
                    break;
                case "objeto":
                    // The null-conditional read yields null when ray 1 hit nothing, and null never
                    // equals 8, so the feet only grip when the hit collider is on layer 8.
                    if (detectores.N_rayo()[1].rayo.collider?.gameObject.layer == 8)
                    {
                        pie_d.Elegir_adesion("pie");
                        pie_i.Elegir_adesion("pie");
                        pie_d.activador(true);
                        pie_i.activador(true);
                    }
                    Invoke("Agarrar_objeto", 2.5f);
                    Invoke("Soltar_pies", 2.5f);
                    break;
                case "roca":
                    Invoke("Agarrar_objeto", 2.5f);
                    Invoke("Soltar_pies", 2.5f);
                    break;
                case "arma":
                    pie_d.Elegir_adesion("pie");
                    pie_i.Elegir_adesion("pie");
                    pie_d.activador(true);
                    pie_i.activador(true);
                    Invoke("Agarrar_objeto", 2.5f);
                    Invoke("Soltar_pies", 2.5f);
                    break;
            }
        };

        // Inflating needs Yukari's value at 0.8 or above; below that the press does nothing. A
        // success drains 1.1 at once, plays voice 9 and schedules Desinflar_yukari by name 2
        // seconds later.
        control.Obtener_control().Yukari.Inflarse.performed += delegate //inflar fladeoscopo
        {
            if(control.Obtener_vida_yukari() >= 0.8f)
            {
                Yuka_cabeza.SetInteger("estado", 1);
                control.Cansar_yukari_repentino(1.1f);
                sonidos.asignar_voz(9);
                sonidos.reproducir_voz();
                Invoke("Desinflar_yukari", 2f);
            }
        };
        // On release the head animator returns to state 0 unless Yukari is exhausted, in which
        // case it keeps the state it has.
        control.Obtener_control().Yukari.Inflarse.canceled += delegate //desinflar fladeoscopo
        {
            if (!control.yuka_agotado())
            {
                Yuka_cabeza.SetInteger("estado", 0);
            }
        };
        // Only works in the air while esta_libre holds; pressing it on the ground or while not
        // free calls control.Desactivar_subirse instead.
        control.Obtener_control().Rae.subirse.performed += delegate // se aferra una mano y controla la otra, luego brinda un impulso
        {
            if(!Estas_en_el_suelo & esta_libre)
            {
                estados.Obtener_estado().SetInteger("estado", 10);
                On_Golpear?.Invoke(6, EventArgs.Empty);
            }
            else
            {
                control.Desactivar_subirse();
            }
        };
        // Blocked in water and while Lanzar is enabled. Each accepted press raises code 0, counts
        // a hit, flips lado_golpe, locks golpear and Martillar, opens Golpe_doble and drains
        // Yukari by 0.04.
        control.Obtener_control().combate.golpear.performed += delegate //empezar ataque basico
        {
            if (!Entrar_agua.activado && !control.Obtener_control().combate.Lanzar.enabled)
            {
                // The test allows a hit while the count is equal to the limit: with golpes_maximo
                // at 2, presses at counts 0, 1 and 2 strike and the press at count 3 takes the
                // reset branch.
                if (Golpes <= golpes_maximo)
                {
                    On_Golpear?.Invoke(0, EventArgs.Empty);
                    Golpes += 1;
                    lado_golpe = !lado_golpe;
                    control.Obtener_control().combate.golpear.Disable();
                    control.Obtener_control().combate.Martillar.Disable();
                    // A pole weapon from control takes the strike when present; otherwise only
                    // hand hitters 0 and 1 are armed, and Golpe_doble arms hitters 2 and 3.
                    if (control.devolver_arma_palo() != null)
                    {
                        control.devolver_arma_palo().Activar_ataque(true);
                    }
                    else
                    {
                        Manos_golpes[0].Vas_a_Golpear(true);
                        Manos_golpes[1].Vas_a_Golpear(true);
                    }
                    control.Obtener_control().combate.Golpe_doble.Enable();
                    control.Cansar_yukari(0.04f);
                    // Lunge force by case: weapon and Yukari armed (400, 0, 200); weapon only
                    // (200, 0, 200); Yukari only (0, 800, 2000); neither (0, 0, 200). The early
                    // returns skip the second pair of lines; every path schedules Golpe_suelto
                    // after 0.3 s.
                    if (control.Esta_armada_())
                    {
                        if (control.Yukari_armado())//si el peluche está armado y el fladeos está armado o no
                        {
                            objeto_fisico.impulso_constante().relativeForce = new Vector3(400, 0, 200);
                            estados.Obtener_estado().SetInteger("estado", 16);
                            Invoke("Golpe_suelto", 0.3f);
                            return;
                        }
                        objeto_fisico.impulso_constante().relativeForce = new Vector3(200, 0, 200);
                        estados.Obtener_estado().SetInteger("estado", 16);
                        Invoke("Golpe_suelto", 0.3f);
                    }
                    else
                    {
                        if (control.Yukari_armado())
                        {
                            objeto_fisico.impulso_constante().relativeForce = new Vector3(0, 800, 2000);
                            estados.Obtener_estado().SetInteger("estado", 14);
                            Invoke("Golpe_suelto", 0.3f);
                            return;
                        }
                        objeto_fisico.impulso_constante().relativeForce = new Vector3(0, 0, 200);
                        estados.Obtener_estado().SetInteger("estado", 14);
                        Invoke("Golpe_suelto", 0.3f);
                    }
                }
                else
                {
                    // Past the limit the count resets to 0, the animator goes to state 0, both
                    // punch actions are disabled and Golpe_suelto is scheduled after 3 s instead
                    // of 0.3 s.
                    Golpes = 0;
                    estados.Obtener_estado().SetInteger("estado", 0);
                    control.Obtener_control().combate.Golpe_doble.Disable();
                    control.Obtener_control().combate.golpear.Disable();
                    lado_golpe = false;
                    Invoke("Golpe_suelto", 3f);
                }
            }
        };
        // Strong attack: raises code 2, drains 0.01 and pushes down with -1600 when Yukari is
        // armed or -800 otherwise, then sets animator state 17.
        control.Obtener_control().combate.Martillar.performed += delegate //comenzar ataque fuerte
        {
            if (!Entrar_agua.activado && !control.Obtener_control().combate.Lanzar.enabled)
            {
                On_Golpear?.Invoke(2, EventArgs.Empty);
                control.Cansar_yukari(0.01f);
                if (control.Yukari_armado())
                {
                    objeto_fisico.impulso_constante().relativeForce = new Vector3(0f, -1600f, 0f);
                }
                else
                {
                    objeto_fisico.impulso_constante().relativeForce = new Vector3(0f, -800f, 0f);
                }
                estados.Obtener_estado().SetInteger("estado", 17);
                // Without a pole weapon all four hand hitters are armed, so Manos_golpes needs at
                // least four entries or this line throws.
                if (control.devolver_arma_palo() != null)
                {
                    control.devolver_arma_palo().Activar_ataque(true);
                }
                else
                {
                    Manos_golpes[0].Vas_a_Golpear(true);
                    Manos_golpes[1].Vas_a_Golpear(true);
                    Manos_golpes[2].Vas_a_Golpear(true);
                    Manos_golpes[3].Vas_a_Golpear(true);
                }
                // Martillar and both storing actions stay disabled here; Desmartillar is scheduled
                // by name 1.6 seconds later.
                control.Obtener_control().combate.Martillar.Disable();
                control.Obtener_control().Rae.Guardar_objeto.Disable();
                control.Obtener_control().combate.Guardar_arma.Disable();
                Invoke("Desmartillar", 1.6f);
            }
        };
        control.Obtener_control().combate.Martillar.canceled += delegate //terminar ataque fuerte
        {
        };
        control.Obtener_control().combate.Empujar.performed += delegate
        {
			print("empujar");
		};
        control.Obtener_control().combate.Empujar.canceled += delegate
        {
        };
        // With a weapon held it sets throw state 18, drops the hand layer weight to 0 and releases
        // grips. With nothing held it disables Lanzar itself, so later presses do nothing until it
        // is enabled elsewhere.
        control.Obtener_control().combate.Lanzar.performed += delegate //lanzar cosas
        {
            if (control.devolver_arma() != null)
            {
                estados.Obtener_estado().SetInteger("estado", 18);
                estados.Obtener_estado().SetLayerWeight(1, 0f);
                estados.Obtener_estado().SetInteger("manos", 0);
                control.soltar_manos_grandes();
                control.desactivar_tomar();
                control.Desactivar_coger_objeto();
                if (control.devolver_arma_palo() != null)
                {
                    control.Cambiar_agarrar(false);
                }
                control.Obtener_control().Rae.Disparar_objeto.Disable();
                control.Obtener_control().Rae.Activar_telequinesis.Disable();
            }
            else
            {
                control.Obtener_control().combate.Lanzar.Disable();
            }
        };
        control.Obtener_control().combate.Lanzar.canceled += delegate//no lanzar
        {
        };
        // Follow-up hit: same count limit as golpear, raising code 1 and arming hitters 2 and 3.
        // The forward force is 400 with Yukari armed and 200 otherwise, with animator state 15.
        control.Obtener_control().combate.Golpe_doble.performed += delegate //segundo golpe
        {
            if (!Entrar_agua.activado && !control.Obtener_control().combate.Lanzar.enabled)
            {
                if (Golpes <= golpes_maximo)
                {
                    On_Golpear?.Invoke(1, EventArgs.Empty);
                    Golpes += 1;
                    control.Cansar_yukari(0.04f);
                    control.Obtener_control().combate.golpear.Disable();
                    control.Obtener_control().combate.Martillar.Disable();
                    if (control.devolver_arma_palo() != null)
                    {
                        control.devolver_arma_palo().Activar_ataque(true);
                    }
                    else
                    {
                        Manos_golpes[2].Vas_a_Golpear(true);
                        Manos_golpes[3].Vas_a_Golpear(true);
                    }
                    if (control.Yukari_armado())
                    {
                        objeto_fisico.impulso_constante().relativeForce = new Vector3(0f, 0f, 400f);
                        estados.Obtener_estado().SetInteger("estado", 15);
                        Invoke("Golpe_suelto", 0.3f);
                    }
                    else
                    {
                        objeto_fisico.impulso_constante().relativeForce = new Vector3(0f, 0f, 200f);
                        estados.Obtener_estado().SetInteger("estado", 15);
                        Invoke("Golpe_suelto", 0.3f);
                    }
                }
            }
            else
            {
                // In this branch the count resets and the animator state is picked from the
                // situation: 3 in water, 0 on the ground, 2 in the air. Golpe_suelto then follows
                // after 3 seconds.
                Golpes = 0;
                if (Entrar_agua.activado)
                {
                    estados.Obtener_estado().SetInteger("estado", 3);
                }
                else
                {
                    if (Estas_en_el_suelo)
                    {
                        estados.Obtener_estado().SetInteger("estado", 0);
                    }
                    else
                    {
                        estados.Obtener_estado().SetInteger("estado", 2);
                    }
                }

                control.Obtener_control().combate.Golpe_doble.Disable();
                control.Obtener_control().combate.golpear.Disable();
                lado_golpe = false;
                Invoke("Golpe_suelto", 3f);
            }
        };
        // The animator state depends on cama: exactly "Dormir" gives 20, anything else 13.
        control.Obtener_control().Rae.deslizarse.performed += delegate //deslizarse
        {
            if(cama == "Dormir")
            {
                estados.Obtener_estado().SetInteger("estado", 20);
            }
            else
            {
                estados.Obtener_estado().SetInteger("estado", 13);
            }
            // Resting needs Descansando and an hour strictly between 10 and 24, so 10 itself fails
            // and 11 passes. It darkens the scene, disables this component and the slide action,
            // then calls Hora after 1.5 s and Despertar after 3 s by name.
            if (Descansando && (Sistema_de_dia_noche.hora_tiempo > 10 && Sistema_de_dia_noche.hora_tiempo < 24))
            {
                control.Descansar();
                On_Apagar_relog(false, EventArgs.Empty);
                Transicion_escena.Oscureser(true);
                enabled = false;
                control.Obtener_control().Rae.deslizarse.Disable();
                sonidos.asignar_voz(11);
                sonidos.reproducir_voz();
                Invoke("Hora", 1.5f);
                Invoke("Despertar", 3f);
            }
            else
            {
                sonidos.asignar_voz(0);
                sonidos.reproducir_voz();
                // Outside that window a short sleep coroutine starts only when none is held in
                // I_dormir_poco and the character is out of water.
                if (I_dormir_poco == null && !Entrar_agua.activado)
				{
                    control.va_a_dormirse(true);
                    I_dormir_poco = I_descansar_ciclo();
                    StartCoroutine(I_dormir_poco);
				}
            }
        };
        // Lanzar_aves raises code 8 on press, and the release handler below calls
        // Desactivar_dirijir_aves directly.
        control.Obtener_control().Rae.Lanzar_aves.performed += delegate
        {
            On_Golpear?.Invoke(8, EventArgs.Empty);       
        };
        control.Obtener_control().Rae.Lanzar_aves.canceled += delegate
        {
            Desactivar_dirijir_aves();
        };
        // Jumps only from the ground. Running while moving also raises code 15 before the jump
        // voice plays.
        control.Obtener_control().Rae.salta.performed += delegate //saltar
        {
			if (Estas_en_el_suelo)
			{
                if (control.Obtener_control().Rae.moverse.IsPressed() && control.Obtener_control().Rae.Correr.IsPressed())
                    On_Golpear?.Invoke(15, EventArgs.Empty);
				sonidos.asignar_voz(1);
				sonidos.reproducir_voz();
				// Movimiento.dre picks one axis to overwrite. With a jump factor of 1, abajo sets
				// vertical speed to 20, arriba to -20, atras z to 20, frente z to -20, derecha x
				// to -20, izquierda x to 20. Any other string leaves the velocity alone.
				switch (Movimiento.dre)
                {
                    case "abajo":
                        objeto_fisico.propiedad_fisica().velocity = new Vector3(objeto_fisico.propiedad_fisica().velocity.x, 20 * control.Obtener_fuerza_salto(), objeto_fisico.propiedad_fisica().velocity.z);
                        break;
                    case "arriba":
                        objeto_fisico.propiedad_fisica().velocity = new Vector3(objeto_fisico.propiedad_fisica().velocity.x, -20 * control.Obtener_fuerza_salto(), objeto_fisico.propiedad_fisica().velocity.z);
                        break;
                    case "atras":
                        objeto_fisico.propiedad_fisica().velocity = new Vector3(objeto_fisico.propiedad_fisica().velocity.x, objeto_fisico.propiedad_fisica().velocity.y, 20 * control.Obtener_fuerza_salto());
                        break;
                    case "frente":
                        objeto_fisico.propiedad_fisica().velocity = new Vector3(objeto_fisico.propiedad_fisica().velocity.x, objeto_fisico.propiedad_fisica().velocity.y, -20 * control.Obtener_fuerza_salto());
                        break;
                    case "derecha":
                        objeto_fisico.propiedad_fisica().velocity = new Vector3(-20 * control.Obtener_fuerza_salto(), objeto_fisico.propiedad_fisica().velocity.y, objeto_fisico.propiedad_fisica().velocity.z);
                        break;
                    case "izquierda":
                        objeto_fisico.propiedad_fisica().velocity = new Vector3(20 * control.Obtener_fuerza_salto(), objeto_fisico.propiedad_fisica().velocity.y, objeto_fisico.propiedad_fisica().velocity.z);
                        break;
                }
                // The upward push is added in every case, after the switch: with a factor of 1,
                // 150 along the body's local up as an instant velocity change.
                objeto_fisico.propiedad_fisica().AddRelativeForce(new Vector3(0f, 150 * control.Obtener_fuerza_salto(), 0f), ForceMode.VelocityChange);
                if (!Entrar_agua.activado)
                {
                    estados.Obtener_estado().SetInteger("estado", 2);
                }
                // The shore detector is turned off and orilla.salto is set while the button is
                // held; salta.canceled clears salto again. Estas_en_el_suelo is set false here, so
                // a second press does nothing until something marks the character grounded.
                orilla.Activar_desactivar_detector(false);
                orilla.salto = true;
                Estas_en_el_suelo = false;
            }
        };
        // Water leap: raises code 6, then for the direction in Movimiento.dre sets one velocity
        // axis to 30 times the jump factor and adds 300 times it along the same world axis. With a
        // factor of 1 and abajo, that gives 30 plus 300 upward.
        control.Obtener_control().Rae.Saltar_del_agua.performed += delegate //impulso del agua
        {
            On_Golpear?.Invoke(6, EventArgs.Empty);
            switch (Movimiento.dre)
            {
                case "abajo":
                    objeto_fisico.propiedad_fisica().velocity = new Vector3(objeto_fisico.propiedad_fisica().velocity.x, 30 * control.Obtener_fuerza_salto(), objeto_fisico.propiedad_fisica().velocity.z);
                    objeto_fisico.propiedad_fisica().AddForce(new Vector3(0f, 300 * control.Obtener_fuerza_salto(), 0f), ForceMode.VelocityChange);
                    break;
                case "arriba":
                    objeto_fisico.propiedad_fisica().velocity = new Vector3(objeto_fisico.propiedad_fisica().velocity.x, -30 * control.Obtener_fuerza_salto(), objeto_fisico.propiedad_fisica().velocity.z);
                    objeto_fisico.propiedad_fisica().AddForce(new Vector3(0f, -300 * control.Obtener_fuerza_salto(), 0f), ForceMode.VelocityChange);
                    break;
                case "atras":
                    objeto_fisico.propiedad_fisica().velocity = new Vector3(objeto_fisico.propiedad_fisica().velocity.x, objeto_fisico.propiedad_fisica().velocity.y, 30 * control.Obtener_fuerza_salto());
                    objeto_fisico.propiedad_fisica().AddForce(new Vector3(0f, 0f, 300 * control.Obtener_fuerza_salto()), ForceMode.VelocityChange);
                    break;
                case "frente":
                    objeto_fisico.propiedad_fisica().velocity = new Vector3(objeto_fisico.propiedad_fisica().velocity.x, objeto_fisico.propiedad_fisica().velocity.y, -30 * control.Obtener_fuerza_salto());
                    objeto_fisico.propiedad_fisica().AddForce(new Vector3(0f, 0f, -300 * control.Obtener_fuerza_salto()), ForceMode.VelocityChange);
                    break;
                case "derecha":
                    objeto_fisico.propiedad_fisica().velocity = new Vector3(-30 * control.Obtener_fuerza_salto(), objeto_fisico.propiedad_fisica().velocity.y, objeto_fisico.propiedad_fisica().velocity.z);
                    objeto_fisico.propiedad_fisica().AddForce(new Vector3(-300 * control.Obtener_fuerza_salto(), 0, 0), ForceMode.VelocityChange);
                    break;
                case "izquierda":
                    objeto_fisico.propiedad_fisica().velocity = new Vector3(30 * control.Obtener_fuerza_salto(), objeto_fisico.propiedad_fisica().velocity.y, objeto_fisico.propiedad_fisica().velocity.z);
                    objeto_fisico.propiedad_fisica().AddForce(new Vector3(300 * control.Obtener_fuerza_salto(), 0, 0), ForceMode.VelocityChange);
                    break;
            }
        };
        control.Obtener_control().Rae.salta.canceled += delegate //saltar
        {
            orilla.salto = false;
        };
        // Starting to move re-enables the shore detector and stops any sleep, sit or deep-sleep
        // coroutine still running before raising code -1. Only the short sleep also tells control
        // it is no longer falling asleep.
        control.Obtener_control().Rae.moverse.performed += delegate //quitar la pose de sentarse
        {
            orilla.activar = true;
            if (I_dormir_poco != null)
            {
                StopCoroutine(I_dormir_poco);
                control.va_a_dormirse(false);
            }
            if (I_sentarse != null)
            {
                StopCoroutine(I_sentarse);
            }
            if (I_dormir != null)
            {
                StopCoroutine(I_dormir);
            }
            On_Golpear?.Invoke(-1, EventArgs.Empty);
        };
		
        // Stopping raises code -2 and starts the Sentarse coroutine when grounded or when
        // te_puedes_sentar holds, but only while moverse is still enabled. The next move press
        // stops it through I_sentarse.
        control.Obtener_control().Rae.moverse.canceled += delegate //manejar el sentarse
        {
            On_Golpear?.Invoke(-2, EventArgs.Empty);
            orilla.activar = false;
            if ((Estas_en_el_suelo || te_puedes_sentar) && control.Obtener_control().Rae.moverse.enabled)
            {
                I_sentarse = Sentarse();
                StartCoroutine(I_sentarse);
            }
        };
        // Entering a climb: the climb camera replaces the main one, all four adhesion points from
        // control switch to "pared", the shore detector object is hidden and swimming actions are
        // turned off. Aiming is enabled only when Yukari is armed.
        control.Obtener_control().Rae.escalar.performed += delegate //escalar
        {
            if(Entrar_agua.activado & grillete_activado)
                camaras.Activar_des_cam_sumerjirse_solo(false);
			camaras.activar_camara_escalar(true);
			camaras.activar_camara_principal(false);
			// devolver_adesion must return at least four entries, since indices 0 to 3 are used
			// here and 0 and 2 again when aiming.
			control.devolver_adesion()[0].Elegir_adesion("pared");
			control.devolver_adesion()[1].Elegir_adesion("pared");
			control.devolver_adesion()[2].Elegir_adesion("pared");
			control.devolver_adesion()[3].Elegir_adesion("pared");
			On_Golpear?.Invoke(3, EventArgs.Empty);
            orilla.gameObject.SetActive(false);
			camaras.angulo_camara_escalar_inmedato(Movimiento.dre, iq);
			estados.Obtener_estado().SetBool("Nadas", true);
			estados.Obtener_estado().SetInteger("estado", 5);
            control.Obtener_control().Rae.nadar.Disable();
            control.Obtener_control().Rae.nadarrapido.Disable();
            control.Desactivar_subirse();
            if (control.Yukari_armado())
            {
                control.Obtener_control().Rae.apuntar.Enable();
            }
        };
        // Leaving a climb restores the shore detector, then sets swimming on or off by
        // Entrar_agua.activado.
        control.Obtener_control().Rae.escalar.canceled += delegate //no escalar
        {
            On_Golpear?.Invoke(4, EventArgs.Empty);
            orilla.gameObject.SetActive(true);
			if(Entrar_agua.activado & grillete_activado)
			{
				camaras.Activar_des_cam_sumerjirse_solo(true);
			}
			// The main camera comes back only when columpiarse is disabled; while swinging is
			// possible the climb camera stays on.
			if (!control.Obtener_control().combate.columpiarse.enabled)
			{
                camaras.activar_camara_escalar(false);
                camaras.activar_camara_principal(true);
			}
			camaras.ajustar_direccion_camaras();
			if (Entrar_agua.activado)
			{
				Nadar_Activado();
			}
			else 
			{
				Nadar_Desactivado();
			}
			// Climbing input is shut down only when esta_libre holds; otherwise escalar,
			// moverse_escalar and subirse stay as they were.
			if (esta_libre)
			{
				control.Desactivar_escalar();
				control.Obtener_control().Rae.moverse_escalar.Disable();
				control.Desactivar_subirse();
			}
        };
        control.Obtener_control().Rae.moverse_escalar.performed += delegate (InputAction.CallbackContext ctx) //moverse al escalar
        {
			// Only the sign of each axis is kept, so the direction is always -1, 0 or 1 per axis.
			// Math.Sign(0) returns 0, so a zero axis stays at 0.
			Movimiento.Establecer_direccion(new Vector2(Math.Sign(ctx.ReadValue<Vector2>().x), Math.Sign(ctx.ReadValue<Vector2>().y)));
            soltarse("ambos");
            estados.Obtener_estado().SetFloat("movimiento", 0.5f);
            // direccionX and movimientos_escalar take the raw axis, not the signed one, so half a
            // stick tilt sends 0.5 here while the climb direction above gets 1.
            estados.Obtener_estado().SetFloat("direccionX", ctx.ReadValue<Vector2>().x);
			// esta_escalando works as a one-shot: the looping climb voice starts on the first move
			// after a stop, and the release handler sets the flag back so the next move restarts
			// it.
			if (esta_escalando)
			{
				sonidos.voz_ciclica(true);
				sonidos.asignar_voz(11);
				sonidos.reproducir_voz();
				esta_escalando = false;
			}
			movimientos_escalar = ctx.ReadValue<Vector2>();
        };
        // On release both hands grip again, but only while escalar is enabled, then direction,
        // animation values and the climb voice are cleared.
        control.Obtener_control().Rae.moverse_escalar.canceled += delegate //dejar de moverse al escalar
        {
            if (control.Obtener_control().Rae.escalar.enabled)
            {
            aderirse("ambos");
            }
			Movimiento.Establecer_direccion(Vector2.zero);
			estados.Obtener_estado().SetFloat("movimiento", 0f);
			estados.Obtener_estado().SetFloat("direccionX", 0f);
			esta_escalando = true;
			sonidos.voz_ciclica(false);
			sonidos.obtener_voz().Stop();
			movimientos_escalar = Vector2.zero;
        };
        // Fast swimming needs nadarrapido held with nadar: movimiento 1, stamina wear enabled and
        // a 0.015 drain. Plain swimming uses 0.5 and no drain.
        control.Obtener_control().Rae.nadar.performed += delegate (InputAction.CallbackContext ctx) //nadar
        {
            if (control.Obtener_control().Rae.nadarrapido.IsPressed())
            {
                estados.Obtener_estado().SetFloat("movimiento", 1f);
                control.Activar_desgaste_recuperacion(estados.Obtener_estado());
                control.Cansar_yukari(0.015f);
				// esta_nadando is a one-shot for the looping swim sound on effect slot 3, cleared
				// on the first swim input and set again when nadar is released.
				if (esta_nadando)
				{
					sonidos.Asignar_efecto(3, 7);
					sonidos.volver_ciclico_el_sonido(3, true);
					sonidos.reproducir_efecto(3);
					esta_nadando = false;
				}
			}
            else
            {
                estados.Obtener_estado().SetFloat("movimiento", 0.5f);
                control.Cansar_yukari(0f);
				if (esta_nadando)
				{
					sonidos.Asignar_efecto(3, 7);
					sonidos.volver_ciclico_el_sonido(3, true);
					sonidos.reproducir_efecto(3);
					esta_nadando = false;
				}
			}
            // The swim direction takes the raw stick vector and is zeroed on release, the same
            // field Empujarse writes.
            direccion_nadar = ctx.ReadValue<Vector2>();
        };
        control.Obtener_control().Rae.nadar.canceled += delegate //nadar
        {
			esta_nadando = true;
			sonidos.volver_ciclico_el_sonido(3, false);
			sonidos.Detener_efecto(3);
            if (control.Obtener_control().Rae.nadarrapido.IsPressed())
            {
                estados.Obtener_estado().SetFloat("movimiento", 0.5f);
                control.Cansar_yukari(0f);
            }
            else
            {
                control.Cansar_yukari(0f);
                estados.Obtener_estado().SetFloat("movimiento", 0f);
            }
			direccion_nadar = Vector2.zero;
        };
        // nadarrapido changes control.velocidad from 10 to 20 and back on release whether or not
        // nadar is held; the animation only changes when nadar is also pressed.
        control.Obtener_control().Rae.nadarrapido.performed += delegate //nadarrapido
        {
            if (control.Obtener_control().Rae.nadar.IsPressed())
            {
                    estados.Obtener_estado().SetFloat("movimiento", 1f);
                control.Activar_desgaste_recuperacion(estados.Obtener_estado());
                control.Cansar_yukari(0.015f);
            }
            else
            {
                estados.Obtener_estado().SetFloat("movimiento", 0f);
                control.Cansar_yukari(0f);
            }
            control.velocidad = 20;
        };
        control.Obtener_control().Rae.nadarrapido.canceled += delegate //nadarrapido
        {
            if (control.Obtener_control().Rae.nadar.IsPressed())
            {
                estados.Obtener_estado().SetFloat("movimiento", 0.5f);
            }
            else
            {
                estados.Obtener_estado().SetFloat("movimiento", 0f);
            }
            control.velocidad = 10;
        };
		//mision
		control.Obtener_control().Rae.Coger_Pieza.performed += delegate
        {
            // The found item is reported and its localized name read before Destruir_objeto runs;
            // after that Objeto is set to null.
            On_Desbloquear_atributos(Item_encontrado, EventArgs.Empty);
            Informar_item_guardado(Item_encontrado, Objeto.Devolver_nombre_idioma());
			Objeto.Destruir_objeto();
            Objeto = null;
        };
        // Releasing Coger_Pieza disables the action and clears Item_encontrado, so picking another
        // piece needs the action to be enabled again elsewhere.
        control.Obtener_control().Rae.Coger_Pieza.canceled += delegate
        {
			control.Obtener_control().Rae.Coger_Pieza.Disable();
            Item_encontrado = "";
        };
        // Each press flips the light's enabled flag, so on and off alternate.
        control.Obtener_control().Rae.lampara.performed += delegate //encender la linterna
        {
            bool encendida = lampara.enabled;
            lampara.enabled = !encendida;
        };
        // Aiming turns on the third-person camera and the hand animation layer and clears
        // Id_alargar_mano, so a target from an earlier aim cannot be used by columpiarse. While
        // climbing, adhesion points 0 and 2 let go; otherwise climbing is disabled.
        control.Obtener_control().Rae.apuntar.performed += delegate //enfocar a un lugar
        {
            camaras.Activar_camara_tercera();
            estados.Obtener_estado().SetLayerWeight(1, 1);
            Id_alargar_mano = "";
            if(Objeto_Manipulable != null)
                Objeto_Manipulable.Activar_ataque(false);
            if (control.Obtener_control().Rae.escalar.enabled)
            {
                camaras.activar_camara_escalar(false);
                control.devolver_adesion()[0].activador(false);
                control.devolver_adesion()[2].activador(false);
                control.devolver_adesion()[0].Soltarse();
                control.devolver_adesion()[2].Soltarse();
            }
            else
            {
                control.Obtener_control().Rae.escalar.Disable();
            }
            // The handler for detector ray 1 is replaced each time aiming starts. It reads
            // columpiarse at call time and, for a matching id, turns the crosshair red, enables
            // the long hand and records which grab columpiarse should run.
            detectores.N_rayo()[1].Accion_rayo = delegate (string id, int capa)
            {
                bool columpiarse = control.Obtener_control().combate.columpiarse.IsPressed();
                switch (id)
                {
                    case "sujetarse/techo":
                        if (!columpiarse)
                        {
                            camaras.Obtener_punteria().color = Color.red;
                            control.Activar_alargar_mano();
                            control.obtener_gancho_derecho().Asignar_objetivo(detectores.N_rayo()[1].rayo.transform, false, Vector3.zero);
                            Id_alargar_mano = "techo";
                        }
                        break;
                    case "palma":
                        if (!columpiarse)
                        {
                            camaras.Obtener_punteria().color = Color.red;
                            control.Activar_alargar_mano();
                            // For palma, a hit on layer 21 sets the hook target to the collider's
                            // transform; any other layer gives no transform, the true flag and the
                            // hit point.
                            if(capa == 21)
                                control.obtener_gancho_derecho().Asignar_objetivo(detectores.N_rayo()[1].rayo.collider.transform, false, Vector3.zero);
                            else
                                control.obtener_gancho_derecho().Asignar_objetivo(null, true, detectores.N_rayo()[1].rayo.point);
                            Id_alargar_mano = "pared";
                        }
                        break;
                    case "armas/roca":
                        if (!columpiarse)
                        {
                            camaras.Obtener_punteria().color = Color.red;
                            control.Activar_alargar_mano();
                            control.obtener_gancho_derecho().Asignar_objetivo(detectores.N_rayo()[1].rayo.transform, false, Vector3.zero);
                            Id_alargar_mano = "roca";
                        }
                        break;
                    case "armas/palo":
                        if (!columpiarse)
                        {
                            camaras.Obtener_punteria().color = Color.red;
                            control.Activar_alargar_mano();
                            control.obtener_gancho_derecho().Asignar_objetivo(detectores.N_rayo()[1].rayo.transform, false, Vector3.zero);
                            Id_alargar_mano = "arma";
                        }
                        break;
                    case "comida/coco":
                        if (!columpiarse)
                        {
                            camaras.Obtener_punteria().color = Color.red;
                            control.obtener_gancho_derecho().Asignar_objetivo(detectores.N_rayo()[1].rayo.transform, false, Vector3.zero);
                            control.Activar_alargar_mano();
                            Id_alargar_mano = "comida";
                        }
                        break;
                    case "sujetarse/objeto":
                        if (!columpiarse)
                        {
                            camaras.Obtener_punteria().color = Color.red;
                            control.obtener_gancho_derecho().Asignar_objetivo(detectores.N_rayo()[1].rayo.transform, false, Vector3.zero);
                            control.Activar_alargar_mano();
                            Id_alargar_mano = "objeto";
                        }
                        break;
                }
            };
            // When ray 1 loses its target the crosshair goes back to white; Id_alargar_mano keeps
            // its last value.
            detectores.N_rayo()[1].desacer_accion = delegate
            {
                camaras.Obtener_punteria().color = Color.white;
            };
            // Ray 3 records that something is aimed at and where on its mesh, for Disparar_objeto
            // to throw at.
            detectores.N_rayo()[3].Accion_rayo = delegate (string id, int capa)
            {
                Apunta = true;
                punto_apuntado = detectores.N_rayo()[3].Punto_de_la_malla();
            };
            detectores.N_rayo()[3].desacer_accion = delegate
            {
                Apunta = false;
            };
        };
        // Releasing aim clears Apunta, removes the hook target and the long hand, restores the
        // climb camera when climbing or running out of water, and closes the third-person camera
        // when open.
        control.Obtener_control().Rae.apuntar.canceled += delegate //no enfocar
        {
            Apunta = false;
            estados.Obtener_estado().SetLayerWeight(1, 0);
            estados.Obtener_estado().SetInteger("manos", 0);
            control.obtener_gancho_derecho().Asignar_objetivo(null, false, Vector3.zero);
            if (control.Obtener_control().Rae.escalar.enabled)
            {
                camaras.activar_camara_escalar(true);
            }
            else if (!Entrar_agua.activado)
            {
                control.Obtener_control().Rae.Correr.Enable();
            }
            if (camaras.obtener_camara_tercera().enabled)
            {
                camaras.Desactivar_camara_tercera(grillete_activado, Entrar_agua.activado);
            }
            control.Desactivar_alargar_mano();

            // Both rays get empty delegates rather than null, so they still have a handler to call
            // but it does nothing until aiming starts again.
            detectores.N_rayo()[3].Accion_rayo = delegate (string id, int capa)
            {
            };
            detectores.N_rayo()[3].desacer_accion = delegate
            {
            };
            detectores.N_rayo()[1].Accion_rayo = delegate (string id, int capa)
            {
            };
            detectores.N_rayo()[1].desacer_accion = delegate
            {
            };
        };
		//tomar
		control.Tomar_objetos(control.Obtener_control(), estados.Obtener_estado(), this);
        // Releasing Tomar schedules Activar_tomar 2 seconds later, and drops the held food at once
        // only if control still reports an object taken.
        control.Obtener_control().Rae.Tomar.canceled += delegate
        {
            Invoke("Activar_tomar", 2f);
            if (control.obtener_tomar_objeto())
            {
				Soltar_alimento();
			}
        };
		control.Control_comer(control.Obtener_control(), estados.Obtener_estado(), this);
		control.Alimentar_yukari(control.Obtener_control(), estados.Obtener_estado());
        // Acts only while control holds food. The ids "jarron vacio" and "masa" are put down
        // through Tomar_soltar_Objeto instead of stored; any other food is stored.
        control.Obtener_control().Rae.Guardar_objeto.performed += delegate
        {
            if(control.Obtener_comida() != null)
            {
                if(control.Obtener_comida().Obtener_variables_comida().id == "jarron vacio" | control.Obtener_comida().Obtener_variables_comida().id == "masa")
                {
                    estados.Obtener_estado().SetLayerWeight(1, 0f);
                    estados.Obtener_estado().SetInteger("manos", 0);
                    control.Obtener_control().Rae.Guardar_objeto.Disable();
                    control.desactivar_tomar();
                    control.Desactivar_comer();
                    if (control.Yukari_armado())
                    {
                        control.Obtener_control().Rae.apuntar.Enable();
                    }
                    control.Tomar_soltar_Objeto(estados.Obtener_estado());
                }
                else
                {
                    // The stored count from the pause object and the localized name are read while
                    // the food is still held, before Soltar_alimento runs; Guardar_comida and
                    // Soltar_objeto then follow by name after 0.2 s and 0.5 s.
                    Informar_objeto_guardado(control.Obtener_comida().Obtener_Id(), control.obtener_pausa().Obtener_cantidad_comida(control.Obtener_comida().Obtener_Id()), control.Obtener_comida().Obtener_variables_comida().dar_bombre_idioma());
                    Soltar_alimento();
                    On_guardar_comida?.Invoke(control.Obtener_comida().Obtener_Id(), EventArgs.Empty);
                    estados.Obtener_estado().SetLayerWeight(1, 0f);
                    estados.Obtener_estado().SetInteger("manos", 0);
                    control.Cambiar_agarrar(true);
                    control.Armar(false);
                    control.invertir_tomar_objero();
                    control.Obtener_control().Rae.Guardar_objeto.Disable();
                    control.desactivar_tomar();
                    control.Desactivar_comer();
                    Invoke("Guardar_comida", 0.2f);
                    Invoke("Soltar_objeto", 0.5f);
                }
                // Both branches schedule Activar_apuntar by name 1 second later.
                Invoke("Activar_apuntar", 1f);
            }
        };
        control.Obtener_control().Rae.Guardar_objeto.canceled += delegate
        {
        };
        // Tiptoe movement writes the stick vector straight into control.direccion with movimiento
        // 1, and zeroes both on release.
        control.Obtener_control().Rae.moverse_puntas.performed += delegate (InputAction.CallbackContext ctx)
        {
            control.direccion = ctx.ReadValue<Vector2>();
            estados.Obtener_estado().SetFloat("movimiento", 1f);
        };
        control.Obtener_control().Rae.moverse_puntas.canceled += delegate
        {
            control.direccion = Vector2.zero;
            estados.Obtener_estado().SetFloat("movimiento", 0f);
        };
        control.Obtener_control().combate.Frente.performed += delegate
        {
        };
        control.Obtener_control().combate.Frente.canceled += delegate
        {
        };
        // Stores the weapon only when arma_guardar reports it is not armed. Listeners get its id
        // first; "tronco" is reported with the count from the pause object and any other weapon
        // with a count of 1.
        control.Obtener_control().combate.Guardar_arma.performed += delegate
        {
            if (!arma_guardar.esta_armado())
            {
                On_guardar_Arma?.Invoke(arma_guardar.devolver_valores().id, EventArgs.Empty);
                if (arma_guardar.devolver_valores().id == "tronco")
                    Informar_objeto_guardado(arma_guardar.devolver_valores().id, control.obtener_pausa().Obtener_cantidad_comida(arma_guardar.devolver_valores().id), arma_guardar.devolver_valores().Name());
                else
                    Informar_objeto_guardado(arma_guardar.devolver_valores().id, 1, arma_guardar.devolver_valores().Name());
                // The weapon is destroyed and the reference cleared before re-enabling aim, so no
                // handler here reaches the destroyed object through arma_guardar.
                arma_guardar.destruir();
                arma_guardar = null;
                if (control.Yukari_armado())
                {
                    control.Obtener_control().Rae.apuntar.Enable();
                }
                control.Desactivar_coger_objeto();
                control.Obtener_control().combate.Guardar_arma.Disable();
            }
        };

        // Salir ends the conversation through Ignorar_NPC at any point.
        control.Obtener_control().Conversacion.Salir.performed += delegate
        {
            Ignorar_NPC();
        };
        control.Obtener_control().Conversacion.Hablar.performed += delegate
        {
        };
        control.Obtener_control().Conversacion.Hablar.canceled += delegate
        {
        };
        // Siguiente gates presses: after a line is shown it goes false and Activar_siguiente is
        // scheduled 3 seconds later for "hablar" or 2 seconds for "adver". Any other conversation
        // type only advances the index.
        control.Obtener_control().Conversacion.Siguiente.performed += delegate
        {
            if (Siguiente)
            {
                indice_dialogo += 1;
                switch (tipo_de_conversacion)
                {
                    case "hablar":
                        // A line exists while the index is at most Count - 1. With three lines,
                        // presses reach indices 1 and 2 and show them; the next press gives 3 and
                        // closes the conversation.
                        if (indice_dialogo <= Dialogos_elegidos.Devolver_dialogo_colecicon().Count - 1)
                        {
                            // The ignore timer is stopped and a new one started for each line, so
                            // the NPC waits a full period from the latest line.
                            StopCoroutine(I_Ignorar);
                            Dialogos_del_personaje.SetText(Dialogos_elegidos.Devolver_dialogo_colecicon()[indice_dialogo]);
                            if (Acciones != null)
                            {
                                Acciones.Accion(indice_dialogo, Dialogos_elegidos.Devolver_accion(indice_dialogo));
                            }
                            I_Ignorar = I_ignorar_NPC();
                            StartCoroutine(I_Ignorar);
                            Siguiente = false;
                            Invoke("Activar_siguiente", 3f);
                        }
                        else
                        {
                            // Closing re-enables the punch actions, and Martillar only when Yukari
                            // or the weapon is armed, then resets the index, flags, stored actions
                            // and coroutines.
                            Conversacion.enabled = false;
                            control.Obtener_control().Conversacion.Siguiente.Disable();
                            control.Obtener_control().Conversacion.Hablar.Disable();
                            control.Obtener_control().combate.golpear.Enable();
                            control.Obtener_control().combate.Golpe_doble.Enable();
                            if (control.Yukari_armado() || control.Esta_armada_())
                            {
                                control.Obtener_control().combate.Martillar.Enable();
                            }
                            if (Acciones != null)
                            {
                                // The closing action is sent with the past-the-end index and the
                                // first line's action, as the timed close does.
                                Acciones.Accion(indice_dialogo, Dialogos_elegidos.Devolver_accion(0));
                            }
                            indice_dialogo = 0;
                            Hablando = false;
                            Dialogos_elegidos.activar_conversacion(false);
                            Acciones = null;
                            StopCoroutine(I_Ignorar);
                            Se_activo_hablar = false;
                            StopCoroutine(I_hab);
                            cabeza_controlador.constraintActive = false;
                            // Mirar_suave lowers the head weight by three times fixedDeltaTime per
                            // call until it is at or below 0. With a fixedDeltaTime of 0.02 a
                            // weight of 1 takes 17 calls, then desactivar_mirada runs.
                            Mirar_suave = delegate
                            {
                                if (Cabeza.weight <= 0f)
                                {
                                    desactivar_mirada();
                                }
                                else
                                {
                                    Cabeza.weight = Cabeza.weight - Time.fixedDeltaTime * 3f;
                                }
                            };
                        }
                        break;
                    case "adver":
                        // Warning dialogue follows the same steps as "hablar" but reads
                        // Frases_de_advertencia and Acciones_advertencia and waits 2 seconds
                        // between lines.
                        if (indice_dialogo <= Dialogos_elegidos.Frases_de_advertencia().Count - 1)
                        {
                            StopCoroutine(I_Ignorar);
                            Dialogos_del_personaje.SetText(Dialogos_elegidos.Frases_de_advertencia()[indice_dialogo]);
                            if (Acciones != null)
                            {
                                Acciones.Accion(indice_dialogo, Dialogos_elegidos.Acciones_advertencia(indice_dialogo));
                            }
                            I_Ignorar = I_ignorar_NPC();
                            StartCoroutine(I_Ignorar);
                            Siguiente = false;
                            Invoke("Activar_siguiente", 2f);
                        }
                        else
                        {
                            Conversacion.enabled = false;
                            control.Obtener_control().Conversacion.Siguiente.Disable();
                            control.Obtener_control().Conversacion.Hablar.Disable();
                            control.Obtener_control().combate.golpear.Enable();
                            control.Obtener_control().combate.Golpe_doble.Enable();
                            if (control.Yukari_armado() || control.Esta_armada_())
                            {
                                control.Obtener_control().combate.Martillar.Enable();
                            }
                            if (Acciones != null)
                            {
                                Acciones.Accion(indice_dialogo, Dialogos_elegidos.Acciones_advertencia(0));
                            }
                            indice_dialogo = 0;
                            Hablando = false;
                            Dialogos_elegidos.activar_conversacion(false);
                            Acciones = null;
                            StopCoroutine(I_Ignorar);
                            Se_activo_hablar = false;
                            StopCoroutine(I_hab);
                            cabeza_controlador.constraintActive = false;
                            Mirar_suave = delegate
                            {
                                if (Cabeza.weight <= 0f)
                                {
                                    desactivar_mirada();
                                }
                                else
                                {
                                    Cabeza.weight = Cabeza.weight - Time.fixedDeltaTime * 3f;
                                }
                            };
                        }
                        break;
                }
            }
        };
        // Rotation input is passed on with a low resistance of 0.05; with no object held the
        // action disables itself.
        control.Obtener_control().Rae.Rotar_telequinesis.performed += delegate (InputAction.CallbackContext ctx)
		{
			if (Objeto_Manipulable != null)
			{
                Objeto_Manipulable.Asignar_rotacion(ctx.ReadValue<Vector2>());
				Objeto_Manipulable.Cambiar_resistencia(0.05f);
			}
			else
			{
				control.Obtener_control().Rae.Rotar_telequinesis.Disable();
			}
		};
        // On release the rotation is zeroed and resistance goes up to 0.4, so the held object
        // stops turning.
        control.Obtener_control().Rae.Rotar_telequinesis.canceled += delegate
        {
			if (Objeto_Manipulable != null)
			{
                Objeto_Manipulable.Asignar_rotacion(Vector2.zero);
				Objeto_Manipulable.Cambiar_resistencia(0.4f);
			}
    	};

		//telequinesis
		control.Obtener_control().Rae.Activar_telequinesis.performed += delegate
		{
            // Telekinesis needs the brazalete object active in the hierarchy; otherwise presses do
            // nothing.
            if (brazalete.activeInHierarchy)
            {
                // When telekinesis is on, the press turns it off: the object is loosened, disabled
                // and forgotten, the move, throw and toggle actions are shut, sliding comes back
                // and the arm rig weight drops to 0.
                if (Telequinesis_activada)
                {
                    levitando_objeto = false;
                    control.obtener_pausa().Activar_desactivar_Seleccion_plantilla(true);
                    control.Obtener_control().Rae.Rotar_telequinesis.Disable();
                    Objeto_Manipulable.Cambiar_resistencia(0.05f);
                    Objeto_Manipulable.aflojar_objeto(true, "");
                    Objeto_Manipulable.enabled = false;
                    Telequinesis_activada = !Telequinesis_activada;
                    control.Obtener_control().Rae.Mover_telequinesis.Disable();
                    control.Obtener_control().Rae.Disparar_objeto.Disable();
                    control.Obtener_control().Rae.Activar_telequinesis.Disable();
                    control.Obtener_control().Rae.deslizarse.Enable();
                    control.desactivar_tomar();
                    control.Desactivar_coger_objeto();
                    Objeto_Manipulable = null;
                    control.Cansar_yukari(0f);
                    brazo_derecho.weight = 0f;
                    control.desactivar_tomar();
                    control.Desactivar_coger_objeto();
                }
                else if (Objeto_Manipulable != null)
                {
                    // When off and an object is targeted, the press turns it on: the object is
                    // taken under "Rea", moving, rotating, throwing and aiming are enabled,
                    // climbing is disabled, Yukari drains 0.004 and the right hand goes to the
                    // control point with full weight.
                    levitando_objeto = true;
                    control.obtener_pausa().Activar_desactivar_Seleccion_plantilla(false);
                    Objeto_Manipulable.aflojar_objeto(false, "Rea");
                    Objeto_Manipulable.enabled = true;
                    control.Obtener_control().Rae.Rotar_telequinesis.Enable();
                    Telequinesis_activada = !Telequinesis_activada;
                    control.Obtener_control().Rae.Mover_telequinesis.Enable();
                    control.Obtener_control().Rae.Disparar_objeto.Enable();
                    control.Obtener_control().Rae.escalar.Disable();
                    control.Obtener_control().Rae.apuntar.Enable();
                    control.Cansar_yukari(0.004f);
                    mano_controlador_derecho.position = punto_a_controlar.position;
                    brazo_derecho.weight = 1f;
                    control.desactivar_tomar();
                    control.Desactivar_coger_objeto();
                }
                else
                {
                    // With nothing to hold, the flags are cleared and all telekinesis actions are
                    // disabled.
                    levitando_objeto = Telequinesis_activada = false;
                    control.Obtener_control().Rae.Activar_telequinesis.Disable();
                    control.Obtener_control().Rae.Mover_telequinesis.Disable();
                    control.Obtener_control().Rae.Rotar_telequinesis.Disable();
                    control.Obtener_control().Rae.Disparar_objeto.Disable();
                }
            }
        };
        control.Obtener_control().Rae.Mover_telequinesis.performed += delegate (InputAction.CallbackContext ctx)
        {
            if (!control.Obtener_control().Rae.apuntar.IsPressed())
            {
                // The control point is placed in local space from the stick: x times 10, 10 minus
                // y times 10, and 15 forward. Input (0.5, -1) gives (5, 20, 15); a centred stick
                // gives (0, 10, 15). This only happens while not aiming.
                punto_a_controlar.localPosition = new Vector3(ctx.ReadValue<Vector2>().x * 10f, 10f - ctx.ReadValue<Vector2>().y * 10f, 15f);
                mano_controlador_derecho.position = punto_a_controlar.position;
                Objeto_Manipulable.Activar_ataque(true);
            }
        };
        control.Obtener_control().Rae.Mover_telequinesis.canceled += delegate
        {
            if(Objeto_Manipulable != null)
                Objeto_Manipulable.Activar_ataque(false);
        };
        // Throwing ends telekinesis and restores the object's base collider before force is
        // applied.
        control.Obtener_control().Rae.Disparar_objeto.performed += delegate
        {
			levitando_objeto = false;
			control.obtener_pausa().Activar_desactivar_Seleccion_plantilla(true);
			control.Obtener_control().Rae.Rotar_telequinesis.Disable();
			Telequinesis_activada = false;
			Objeto_Manipulable.enabled = false;
			if (control.devolver_arma_palo() != null)
			{
				control.Cambiar_agarrar(false);
			}
			Objeto_Manipulable.Reactivar_coll_base();
			// With aim held and a mesh point found, the object flies toward that point. Without
			// either, it goes along the control point's forward. With aim held but no point, it
			// follows the camera's forward. Each uses a 40 velocity change.
			if (Apunta && control.Obtener_control().Rae.apuntar.IsPressed())
			{
				// The direction is normalized, so distance does not change speed: a point 10 units
				// straight ahead gives (0, 0, 1) and a change of 40 along z.
				Vector3 punto_heroe = (punto_apuntado - punto_a_controlar.position).normalized;
				Objeto_Manipulable.obtener_fisica().AddForce(punto_heroe * 40f, ForceMode.VelocityChange);
            }
			else if(!Apunta && !control.Obtener_control().Rae.apuntar.IsPressed())
			{
				Objeto_Manipulable.obtener_fisica().AddForce(punto_a_controlar.forward * 40f, ForceMode.VelocityChange);
            }
			else if (!Apunta)
			{
				Objeto_Manipulable.obtener_fisica().AddForce(camara_transforma.forward * 40f, ForceMode.VelocityChange);
			}
			Objeto_Manipulable.Activar_golpe();
			// After the throw every weapon reference and telekinesis action is cleared, so the
			// thrown object is no longer treated as held.
			Objeto_Manipulable = null;
			control.Obtener_control().Rae.Mover_telequinesis.Disable();
            control.Arma_temporal(null);
            control.Seleccionar_arma(null);
            arma_guardar = null;
			control.Obtener_control().Rae.Disparar_objeto.Disable();
			control.Obtener_control().Rae.Activar_telequinesis.Disable();
			control.Obtener_control().Rae.deslizarse.Enable();
			control.Obtener_control().Rae.escalar.Disable();
			control.desactivar_tomar();
			control.Desactivar_coger_objeto();
			brazo_derecho.weight = 0f;
			control.Cansar_yukari(0f);
		};
        // Datos_rae is handed to control only after all handlers are attached.
        control.Asignar_datos(Datos_rae);

        // The coroutine is kept in I_ciclo_animacion so it can be stopped later through that
        // reference.
        I_ciclo_animacion = I_imitar();
        StartCoroutine(I_ciclo_animacion);
    }
}
