/*
 * Part of the player character's MonoBehaviour. It reorients the character toward one of six
 * gravity directions, runs a fatigue and rest cycle, and turns input action maps on or off when
 * control passes to or from this character. Each direction method sends the same direction string
 * to the movement, rotation, follower, physics, floating and companion objects. Only abajo and
 * Desacctivar_Cambio_de_pared install the ray-2 slope callback. The direction strings must match
 * the method names, because Establecer_direccion_agua calls those methods by name through Invoke.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Control_Principal;
using UnityEngine;
using Interfaces_NPC;
using TMPro;
using UnityEngine.UI;
using atributos_de_objetos;
using interfaces_usuario;
using animaciones_base;
using Detectores;
using Sistema_de_vida;
using mecanicas;
using movimientos;
using Random = UnityEngine.Random;

public partial class Rae : MonoBehaviour, I_Llamar, I_Tomar_Objeto, I_saltar, I_lastimarse ,I_subir_orilla,I_jugador_cerca
{
    System.Random v_random = new System.Random();

    private delegate void mirada_suave();
    /// <summary>
    /// Starts as an empty lambda, so invoking it before anything is assigned does nothing instead
    /// of throwing on null.
    /// </summary>
    mirada_suave Mirar_suave = () => { };
    
    public delegate void Rayo_direcciones(string a, int e);
    /// <summary>
    /// Desacctivar_Cambio_de_pared puts this back to the empty lambda, which drops any wall-change
    /// handler assigned elsewhere.
    /// </summary>
    Rayo_direcciones Direccion_cambio = (a,e) => { };
    
    #region Funciones que cambian el rumbo del jugador 

    /// <summary>
    /// Returns to the normal floor setup. It reorients the companion only when it is still close,
    /// clears the wall-change handler and turns antigravity off. It then reinstalls the same slope
    /// callback on ray 2 that abajo uses, but it does not call Movimiento, _girar or the physics
    /// object.
    /// </summary>
    public void Desacctivar_Cambio_de_pared()
    {
        if (!yuka_amigo.yukari_se_alejo())
        {
            yuka_amigo.Cambiar_direccion_de_yuka("abajo");
        }
        Direccion_cambio = (a, e) => {};
        Antigravedad_Activado = false;
        detectores.N_rayo()[2].Accion_rayo = (_string, num) =>
        {
            if (_string == "suelo" && num == 7)
            {
                // Flat floor with normal.y = 1 gives 0; a 30° slope with normal.y ≈ 0.87 gives ≈
                // 0.13, so steeper ground yields a larger value. It only updates when the ray
                // reports "suelo" with 7.
                subir_por_suelos_inclinados = 1 - detectores.N_rayo()[2].normal_de_la_superficie().y;
            }
        };

        // Runs when the ray stops its action, so the slope value goes back to 0 rather than
        // keeping the last slope's value.
        detectores.N_rayo()[2].desacer_accion = () =>
        {
            subir_por_suelos_inclinados = 0;
        };
    }
    /// <summary>
    /// Exposes the Flotar component, so other code works with the same instance that the direction
    /// methods update.
    /// </summary>
    public mecanicas.Flotar devolver()
    {
        return flotas;
    }

    /// <summary>
    /// Down is the only direction that keeps slope tracking; the other five methods clear it and
    /// empty both ray-2 callbacks.
    /// </summary>
    public void abajo()
    {
        Movimiento.cambiar_direccion("abajo");
        _girar.Girar_en_suelo("abajo");
        objeto_que_te_sigue.Girar("abajo");
        objeto_fisico.activar_gravedad_artificial("abajo");
        dirigir1 = "abajo";
        flotas.Establecer_direccion("abajo");
        if (!yuka_amigo.yukari_se_alejo())
        {
            yuka_amigo.Cambiar_direccion_de_yuka("abajo");
        }

        // Passes the main rigidbody's current useGravity flag, so the pieces get the same setting
        // as the body.
        objeto_fisico.Desactivar_gravedad_de_las_piezas(objeto_fisico.propiedad_fisica().useGravity);
        detectores.N_rayo()[2].Accion_rayo = (_string, num) =>
        {
            if (_string == "suelo" && num == 7)
            {
                subir_por_suelos_inclinados = 1 - detectores.N_rayo()[2].normal_de_la_superficie().y;
            }
        };

        detectores.N_rayo()[2].desacer_accion = () =>
        {
            subir_por_suelos_inclinados = 0;
        };
    }
    public void arriba()
    {
        Movimiento.cambiar_direccion("arriba");
        _girar.Girar_en_suelo("arriba");
        objeto_que_te_sigue.Girar("arriba");
        objeto_fisico.activar_gravedad_artificial("arriba");
        dirigir1 = "arriba";
        flotas.Establecer_direccion("arriba");
        if (!yuka_amigo.yukari_se_alejo())
        {
            yuka_amigo.Cambiar_direccion_de_yuka("arriba");
        }

        objeto_fisico.Desactivar_gravedad_de_las_piezas(objeto_fisico.propiedad_fisica().useGravity);
        // Reset here because the desacer_accion assigned below is empty and would never zero the
        // value left from walking on a slope.
        subir_por_suelos_inclinados = 0;
        detectores.N_rayo()[2].Accion_rayo = (_string, num) =>
        {
        };

        detectores.N_rayo()[2].desacer_accion = () =>
        {
        };
    }

    /// <summary>
    /// Same sequence as arriba with the "atras" direction: no slope compensation while gravity
    /// points this way.
    /// </summary>
    public void atras()
    {
        Movimiento.cambiar_direccion("atras");
        _girar.Girar_en_suelo("atras");
        objeto_que_te_sigue.Girar("atras");
        objeto_fisico.activar_gravedad_artificial("atras");
        dirigir1 = "atras";
        flotas.Establecer_direccion("atras");
        if (!yuka_amigo.yukari_se_alejo())
        {
            yuka_amigo.Cambiar_direccion_de_yuka("atras");
        }

        objeto_fisico.Desactivar_gravedad_de_las_piezas(objeto_fisico.propiedad_fisica().useGravity);
        subir_por_suelos_inclinados = 0;
        detectores.N_rayo()[2].Accion_rayo = (_string, num) =>
        {
        };

        detectores.N_rayo()[2].desacer_accion = () =>
        {
        };
    }

    /// <summary>
    /// Same sequence as arriba with the "frente" direction.
    /// </summary>
    public void frente()
    {
        Movimiento.cambiar_direccion("frente");
        _girar.Girar_en_suelo("frente");
        objeto_que_te_sigue.Girar("frente");
        objeto_fisico.activar_gravedad_artificial("frente");
        dirigir1 = "frente";
        flotas.Establecer_direccion("frente");
        if (!yuka_amigo.yukari_se_alejo())
        {
            yuka_amigo.Cambiar_direccion_de_yuka("frente");
        }

        objeto_fisico.Desactivar_gravedad_de_las_piezas(objeto_fisico.propiedad_fisica().useGravity);
        subir_por_suelos_inclinados = 0;
        detectores.N_rayo()[2].Accion_rayo = (_string, num) =>
        {
        };

        detectores.N_rayo()[2].desacer_accion = () =>
        {
        };
    }

    /// <summary>
    /// Same sequence as arriba with the "derecha" direction.
    /// </summary>
    public void derecha()
    {
        Movimiento.cambiar_direccion("derecha");
        _girar.Girar_en_suelo("derecha");
        objeto_que_te_sigue.Girar("derecha");
        objeto_fisico.activar_gravedad_artificial("derecha");
        dirigir1 = "derecha";
        flotas.Establecer_direccion("derecha");
        if (!yuka_amigo.yukari_se_alejo())
        {
            yuka_amigo.Cambiar_direccion_de_yuka("derecha");
        }

        objeto_fisico.Desactivar_gravedad_de_las_piezas(objeto_fisico.propiedad_fisica().useGravity);
        subir_por_suelos_inclinados = 0;
        detectores.N_rayo()[2].Accion_rayo = (_string, num) =>
        {
        };

        detectores.N_rayo()[2].desacer_accion = () =>
        {
        };
    }

    /// <summary>
    /// Same sequence as arriba with the "izquierda" direction.
    /// </summary>
    public void izquierda()
    {
        Movimiento.cambiar_direccion("izquierda");
        _girar.Girar_en_suelo("izquierda");
        objeto_que_te_sigue.Girar("izquierda");
        objeto_fisico.activar_gravedad_artificial("izquierda");
        dirigir1 = "izquierda";
        flotas.Establecer_direccion("izquierda");
        if (!yuka_amigo.yukari_se_alejo())
        {
            yuka_amigo.Cambiar_direccion_de_yuka("izquierda");
        }

        objeto_fisico.Desactivar_gravedad_de_las_piezas(objeto_fisico.propiedad_fisica().useGravity);
        subir_por_suelos_inclinados = 0;
        detectores.N_rayo()[2].Accion_rayo = (_string, num) =>
        {
        };

        detectores.N_rayo()[2].desacer_accion = () =>
        {
        };
    }

    #endregion
    public void CaminarEvent()
    {
    }


    public void Eliminar_guardar_arma_objeto()
    {
        control.Obtener_control().combate.Guardar_arma.Disable();
    }

    /// <summary>
    /// Its signature matches EventHandler, so it can be subscribed to an event; each call raises
    /// fatigue by whatever Aumentar_cansancio applies.
    /// </summary>
    void Acciones_hora(object a, EventArgs e) {
        control.Aumentar_cansancio();
    }
    /// <summary>
    /// Every 120 seconds it lowers fatigue, then starts a new instance of itself. It stores that
    /// instance in I_dormir_poco so despertar_de_sista can stop the one currently waiting. It
    /// repeats until it is stopped.
    /// </summary>
    IEnumerator I_descansar_ciclo() {
        yield return new WaitForSeconds(120);
        control.reducir_cansancio(this);
        I_dormir_poco = I_descansar_ciclo();
        StartCoroutine(I_dormir_poco);
    }
    public void despertar_de_sista()
    {
        // If the rest coroutine was never started, stopping and va_a_dormirse(false) are skipped,
        // but the animator state is still reset to 0.
        if (I_dormir_poco != null)
        {
            StopCoroutine(I_dormir_poco);
            control.va_a_dormirse(false);
        }
        estados.Obtener_estado().SetInteger("estado",0);
    }

    private void OnAnimatorIK(int layerIndex)
    {
    }

    private void OnAnimatorMove()
    {
    }


    public void sumerjirse(bool a)
    {
        if (a)
        {
            control.Obtener_control().Rae.Sumergirse.Enable();
        }
        else
        {
            control.Obtener_control().Rae.Sumergirse.Disable();
        }
    }

    /// <summary>
    /// Switches input to climbing only: front, aim, move and run are disabled and climb movement is
    /// enabled. It then sets animator state 5 and swaps the main camera for the climbing camera.
    /// </summary>
    public void escalar_automatico()
    {
        control.Obtener_control().combate.Frente.Disable();
        control.Obtener_control().Rae.apuntar.Disable();
        control.Obtener_control().Rae.moverse.Disable();
        control.Obtener_control().Rae.Correr.Disable();
        control.Obtener_control().Rae.moverse_escalar.Enable();
        estados.Obtener_estado().SetInteger("estado",5);
        camaras.activar_camara_principal(false);
        camaras.activar_camara_escalar(true);
        control.Obtener_control().Rae.Correr.Disable();
    }

    public bool Pisas()
    {
        return Estas_en_el_suelo;
    }

    /// <summary>
    /// Turns off every trigger detector; Activar_personaje(false) also calls this 0.3 s later.
    /// </summary>
    public void Desactivar_rea_segunda() {
        foreach (var VARIABLE in Detectores_trigers) {
            VARIABLE.enabled = false;
        }
    }
    /// <summary>
    /// direccion is a method name called by reflection, so it must be exactly "abajo", "arriba",
    /// "atras", "frente", "derecha" or "izquierda". The 0.1 s delay means elegir_agua runs before
    /// the direction change.
    /// </summary>
    public void Establecer_direccion_agua(ref Transform agua,string direccion) {
        Invoke(direccion,0.1f);
        flotas.elegir_agua(agua);
    }

    /// <summary>
    /// Hands physics back to the rigidbody by turning off isKinematic and re-enables the component,
    /// template, pause and hearing. It marks the character as grounded, so jumping can be activated
    /// at once.
    /// </summary>
    public void Activar_control()
    {
        objeto_fisico.propiedad_fisica().isKinematic = false;
        yuka_amigo.Aflojar_amigo();
        enabled = true;
        plantilla.enabled = true;
        control.Asignar_audio_lastimarse();
        control.obtener_pausa().enabled = true;
        oido.enabled = true;
        Estas_en_el_suelo = Suelo = true;
        control.Activar_salto();
        if (Cargar_datos.primera_vez_en_en_juego)
        {
            // On a first run, the animator state is set to 0 one second later through
            // Despertar_primera.
            Invoke("Despertar_primera", 1f);
        }
    }

    public void Despertar_primera()
    {
        estados.Obtener_estado().SetInteger("estado", 0);
    }

    public bool yuka_activo()
    {
        return control.Yukari_activo();
    }


    /// <summary>
    /// Deactivates both feet before releasing them.
    /// </summary>
    public void Soltar_pies()
    {
        pie_d.activador(false);
        pie_i.activador(false);
        pie_d.Soltarse();
        pie_i.Soltarse();
    }

    /// <summary>
    /// Releases the feet and enables storing the object; the third-person camera is turned off only
    /// if it is currently enabled.
    /// </summary>
    public void Agarrar_comida()
    {
        Soltar_pies();
        control.Obtener_control().Rae.Guardar_objeto.Enable();
        if (camaras.obtener_camara_tercera().enabled)
        {
            camaras.Desactivar_camara_tercera(grillete_activado, Entrar_agua.activado);
        }
    }

    public void Agarrar_techo()
    {
        
    }

    public void Agarrar_objeto()
    {
        // Unlike Agarrar_comida, this turns off the third-person camera without first checking
        // whether it is enabled.
        Activar_movimiento();
        control.Obtener_control().combate.Empujarse.Disable();
        camaras.Desactivar_camara_tercera(grillete_activado, Entrar_agua.activado);
    }

    public void Hora()
    {
        // Raised with a null sender; subscribers get no information about which character called
        // it.
        On_Cambiar_dia?.Invoke(null, EventArgs.Empty);
    }

    public static void Siguiente_nivel(string id_escena)
    {
        // Static, so it can be raised without an instance; the scene id travels as the event's
        // sender argument.
        On_siguiente_nivel?.Invoke(id_escena, EventArgs.Empty);
    }
    /// <summary>
    /// Restores the character after sleeping: clears the screen fade, zeroes animator layer 3 and
    /// refills the health bar (fillAmount 1). It then saves with (0,4,0), where Guardado_automatico
    /// uses (0,3,0).
    /// </summary>
    public void Despertar()
    {
        Transicion_escena.Oscureser(false);
        enabled = true;
        estados.Obtener_estado().SetLayerWeight(3,0);
        control.Recuperarse_interfaz();
        _vida.Estado_vida().fillAmount = 1;
        control.Obtener_control().Rae.deslizarse.Enable();
        control.Descansar_yukari();
        pausa_controlador.Guardar_datos(Vector3.up * 4);
    }

    public void Guardado_automatico()
    {
        pausa_controlador.Guardar_datos(Vector3.up * 3);
    }
    /// <summary>
    /// Example: a call at t=0 schedules a stop at 8 s; a second call at 5 s schedules another at 13
    /// s, but the earlier stop still fires at 8 s.
    /// </summary>
    public void Activar_gotas()
    {
        Gotas.Play();
        Invoke("Desactivar_gotas",8f);
    }

    public void Desactivar_gotas()
    {
        Gotas.Stop();
    }
    /// <summary>
    /// The camera target is set to this character's head in both branches. True gives this
    /// character input, with actions chosen by water, weapon and ground state; false hides input
    /// and shows the signal and speech bubble.
    /// </summary>
    public void Activar_personaje(bool a)
    {
        camaras.reemplazar_objetivo_base(Datos_rae.Obtener_cabeza());
        if (a)
        {
            Personaje_cambio = true;
            senal.enabled = false;
            Burbuja_letrero.gameObject.SetActive(false);
            Activar_ordenes(true);
            if (pausa_controlador.puede_sumerjirse())
            {
                control.Obtener_control().Rae.Sumergirse.Enable();
            }

            if (control.devolver_arma() != null && !control.devolver_arma().No_guardable())
            {
                control.activar_tomar();
            }

            // In water, swimming actions are enabled instead of walking and running. Jumping out
            // of the water needs the companion to be armed, and camera turning needs
            // grillete_activado.
            if (Entrar_agua.activado)
            {
                estados.Obtener_estado().SetInteger("estado", 3);
                control.Obtener_control().Rae.nadar.Enable();
                control.Obtener_control().Rae.nadarrapido.Enable();
                if (control.Yukari_armado())
                {
                    control.Obtener_control().Rae.Saltar_del_agua.Enable();
                }
                
                if (grillete_activado)
                {
                    control.Obtener_control().Rae.girar_camara.Enable();
                }
            }
            else
            {
                control.Activar_movimiento();
                control.Activar_Correr();
            }

            if (Suelo)
            {
                control.Activar_salto();
            }

            estados.Obtener_estado().SetFloat("movimiento", 0);

            // The single & evaluates both calls; aiming is enabled only when no food is held and
            // the companion is armed.
            if (control.Obtener_comida() == null & control.Yukari_armado())
            {
                control.Obtener_control().Rae.apuntar.Enable();
            }

            control.Obtener_control().combate.Frente.Enable();
            control.Obtener_control().Rae.deslizarse.Enable();
            if (!Entrar_agua.activado)
            {
                // Striking stays disabled while in water.
                control.Obtener_control().combate.golpear.Enable();
            }

            foreach (var VARIABLE in Detectores_trigers)
            {
                VARIABLE.enabled = true;
            }
        }
        else
        {
            Personaje_cambio = false;
            senal.enabled = true;
            Burbuja_letrero.gameObject.SetActive(true);

            foreach (var VARIABLE in Detectores_trigers)
            {
                VARIABLE.enabled = false;
            }

            control.Obtener_control().Rae.Disable();
            control.Obtener_control().combate.Disable();
            control.Obtener_control().Conversacion.Disable();
            control.Obtener_control().Rae.moverse.Disable();
            control.Obtener_control().Rae.salta.Disable();
            // Triggers were just disabled above; this repeats the disabling after 0.3 s.
            Invoke("Desactivar_rea_segunda", 0.3f);
        }
    }

    /// <summary>
    /// Disables the same action maps as Activar_personaje(false), but leaves the signal, speech
    /// bubble and trigger detectors untouched.
    /// </summary>
    public void Desactivarse()
    {
        control.Obtener_control().Rae.Disable();
        control.Obtener_control().Conversacion.Disable();
        control.Obtener_control().combate.Disable();
        control.Obtener_control().Rae.moverse.Disable();
        control.Obtener_control().Rae.salta.Disable();
    }

    #region Codigo para cambiar variables de animacion desde el editor del animador.

    /// <summary>
    /// ContextMenu adds this to the component's menu in the Unity Inspector, so root motion can be
    /// switched on while editing.
    /// </summary>
    [ContextMenu("volver root en true")]
    public void animacion_root_en_true()
    {
         estados.Obtener_estado().applyRootMotion = true;
    }

    #endregion
   

}
