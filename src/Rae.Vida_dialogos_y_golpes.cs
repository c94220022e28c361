/*
 * Runs the player character's fatigue and water-healing timers, the proximity-driven conversation
 * flow, death handling, swim input switching, the end steps of strikes and throws, and changes of
 * gravity direction. Health is the fillAmount of an image reached through _vida.Estado_vida().
 * I_Agotarse lowers it and Curarse_por_agua raises it, and each restarts itself through a stored
 * IEnumerator field so it can be stopped by that handle. The trigger callbacks
 * Activar_conversacion and Desactivar_conversacion set Te_acercaste_para_hablar, pick the Datos
 * partner and swap the Mirar_suave head-look lambda. A delayed Hablar then starts I_Hablar_sig,
 * which shows the next line every five seconds until the lines run out, an "opcion" action pauses
 * it for Cambiar_dialogos, or Ignorar stops it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.InputSystem.UI;
using UnityEngine.UI;
using Cinemachine;
using Unity.Mathematics;
using TMPro;
using Unity.VisualScripting;
using Cinemachine.Utility;
using Unity.Collections;
using UnityEngine.Animations.Rigging;
using UnityEngine.Rendering;
using UnityEngine.Rendering.Universal;
public partial class Rae : MonoBehaviour, Interfaces_NPC.I_Llamar, interfaces_usuario.I_Tomar_Objeto, Interfaces_NPC.I_saltar, Interfaces_NPC.I_lastimarse, interfaces_usuario.I_subir_orilla, Interfaces_NPC.I_jugador_cerca
{
    /// <summary>
    /// Waits 300 seconds, removes 0.2 of health, then restarts itself through I_cansancio, so the
    /// drain repeats until health reaches zero. Starting from 1.0 the fill passes 0.8, 0.6, 0.4 and
    /// 0.2, and the 0.2 step is the first one below 0.322, where the tired layer and interface
    /// switch on.
    /// </summary>
    IEnumerator I_Agotarse()
    {

        // The wait comes before the first drain, so a freshly started cycle always gives a full
        // 300 seconds before any loss.
        yield return new WaitForSeconds(300);
        _vida.Estado_vida().fillAmount = _vida.Estado_vida().fillAmount - 0.2f;
        // 0.322 is the same threshold Curarse_por_agua uses to clear the tired state once health
        // climbs back to it.
        if (_vida.Estado_vida().fillAmount < 0.322f)
        {
            // Weight 1 on animator layer 3 turns that layer's pose on; Curarse_por_agua and
            // leaving a head trigger set it back to 0.
            estados.Obtener_estado().SetLayerWeight(3, 1);
            control.Agotarse_interfaz();
        }
        // Death path: the coroutine is not restarted here, so the drain ends with the character.
        if (_vida.Estado_vida().fillAmount <= 0)
        {
            objeto_fisico.Desestabilizar_centro();
            estados.Obtener_estado().SetBool("muerta", true);
            Morir();
        }
        else
        {
            // Stopping the old handle before replacing it keeps a single drain cycle referenced,
            // and storing the new enumerator lets Cancelar_agotamiento stop it.
            StopCoroutine(I_cansancio);
            I_cansancio = I_Agotarse();
            StartCoroutine(I_cansancio);
        }
    }
    /// <summary>
    /// Stops the current drain cycle through its stored handle; Reiniciar_agotamiento starts a
    /// fresh one with a full 300 second wait.
    /// </summary>
    public void Cancelar_agotamiento()
    {
        StopCoroutine(I_cansancio);
    }
    /// <summary>
    /// Builds a new drain enumerator, stores it in I_cansancio so it can be stopped later, and
    /// starts it.
    /// </summary>
    public void Reiniciar_agotamiento()
    {
        I_cansancio = I_Agotarse();
        StartCoroutine(I_cansancio);
    }
    /// <summary>
    /// Adds 0.02 health every 0.4 seconds and restarts itself until the fill reaches 1. From 0.3
    /// the first step gives 0.32, which is still below the 0.322 threshold, and the next gives
    /// 0.34, which clears the tired layer. Going from 0 to full takes about 50 steps, roughly 20
    /// seconds.
    /// </summary>
    IEnumerator Curarse_por_agua()
    {
        yield return new WaitForSeconds(0.4f);
        _vida.Estado_vida().fillAmount = _vida.Estado_vida().fillAmount + 0.02f;
        // This runs on every step at or above the threshold, not only on the step that crosses it,
        // so the layer and interface are reset again each time.
        if (_vida.Estado_vida().fillAmount >= 0.322f)
        {
            estados.Obtener_estado().SetLayerWeight(3, 0);
            control.Recuperarse_interfaz();
        }
        // Once the fill reaches 1 nothing restarts the coroutine, so healing stops by itself at
        // full health.
        if (_vida.Estado_vida().fillAmount < 1)
        {
            // The restarted enumerator is stored so Pausar_recuperarse can stop whichever step is
            // pending.
            StopCoroutine(I_curarse_agua);
            I_curarse_agua = Curarse_por_agua();
            StartCoroutine(I_curarse_agua);

            // Picks the skin texture by level while healing: levels 1 and 2 use pieles[1] when
            // pausa.usa_maya is set and pieles[0] otherwise, and level 3 uses pieles[3] or
            // pieles[2]. Any other level leaves the texture unchanged.
            switch (pausa.nivel_del_juego)
            {
                case 1:
                    if (pausa.usa_maya)
                    {
                        piel.SetTexture("_BaseMap", pieles[1]);
                    }
                    else
                    {
                        piel.SetTexture("_BaseMap", pieles[0]);
                    }
                    break;
                case 2:

                    if (pausa.usa_maya)
                    {
                        piel.SetTexture("_BaseMap", pieles[1]);
                    }
                    else
                    {
                        piel.SetTexture("_BaseMap", pieles[0]);
                    }
                    break;
                case 3:
                    if (pausa.usa_maya)
                    {
                        piel.SetTexture("_BaseMap", pieles[3]);
                    }
                    else
                    {
                        piel.SetTexture("_BaseMap", pieles[2]);
                    }
                    break;
            }

            piel_recuperada = false;

        }
    }
    /// <summary>
    /// Starts healing only below full health, and stops any earlier healing step first so a second
    /// call does not leave two loops each adding 0.02.
    /// </summary>
    public void Iniciar_recuperarse()
    {
        if (_vida.Estado_vida().fillAmount < 1)
        {
            if (I_curarse_agua != null)
            { StopCoroutine(I_curarse_agua); }
            I_curarse_agua = Curarse_por_agua();
            StartCoroutine(I_curarse_agua);
        }
    }
    /// <summary>
    /// Stops the pending healing step; the null check covers a call made before healing ever
    /// started.
    /// </summary>
    public void Pausar_recuperarse()
    {
        
         if  (I_curarse_agua != null)
            { StopCoroutine(I_curarse_agua); }
       

    }

    /// <summary>
    /// Restores the tint saved in color_original.
    /// </summary>
    void sana()
    {
        piel.color = color_original;
    }
    public void Apagar_comer()
    {
        control.Desactivar_comer();
    }
    /// <summary>
    /// Clears the armed flag on the held food before telling it to put itself away.
    /// </summary>
    public void Guardar_comida()
    {

        control.Obtener_comida().Armar(false);
        control.Obtener_comida().Guardarse();


    }
    /// <summary>
    /// Called when a trigger collider leaves range, and undoes what Activar_conversacion set up for
    /// the same layer and tag pair.
    /// </summary>
    public void Desactivar_conversacion(Collider other)
    {
        // For the active, living character this branch restores combat input and fades the head
        // look; otherwise only the head look on a layer 13 amigo is released.
        if (Personaje_cambio & enabled && !estados.Obtener_estado().GetBool("muerta"))
        {
            int layer;
            layer = other.gameObject.layer;
            var tag = other.gameObject.tag;
            //amigo
            if (layer == 13 && tag == "amigo")
            {
                // Leaving the companion removes the option to pick it up and clears the proximity
                // flag that Hablar checks after its two second delay.
                control.Desactivar_Tomar_yukari();
                Te_acercaste_para_hablar = false;
                // While Hablando is true, combat input stays off and the head keeps looking at the
                // partner.
                if (!Hablando)
                {
                    control.Obtener_control().combate.Golpe_doble.Enable();

                    // Martillar is only enabled while a weapon or the companion is held, the same
                    // test used in Soltar_golpes_dobles and Desmartillar.
                    if (control.Yukari_armado() | control.Esta_armada_())
                    {
                        control.Obtener_control().combate.Martillar.Enable();
                    }

                    camaras.asignar_objetivo(null);
                    cabeza_controlador.constraintActive = false;

                    // This Mirar_suave lowers Cabeza.weight by three times the fixed time step on
                    // each call; with a 0.02 step that is 0.06 per call, or about 17 calls from 1
                    // to 0. At 0 it calls desactivar_mirada, which replaces the lambda with an
                    // empty one.
                    Mirar_suave = () =>
                    {
                        if (Cabeza.weight <= 0)
                        {
                            desactivar_mirada();
                        }
                        else
                        {
                            Cabeza.weight = Cabeza.weight - Time.fixedDeltaTime * 3;

                        }
                    };
                }
                return;

            }

            // Leaving an NPC head trigger also disables dialogue advance, re-enables striking, and
            // resets the face parameter and layer 3 weight that Activar_conversacion may have set
            // for a named NPC.
            if (layer == 2 && tag == "personaje/cabeza")
            {
                Te_acercaste_para_hablar = false;
                if (!Hablando)
                {
                    control.Obtener_control().Conversacion.Siguiente.Disable();
                    control.Obtener_control().combate.golpear.Enable();
                    control.Obtener_control().combate.Golpe_doble.Enable();
                    if (control.Yukari_armado() | control.Esta_armada_())
                    {
                        control.Obtener_control().combate.Martillar.Enable();
                    }
                    camaras.asignar_objetivo(null);
                    estados.Obtener_estado().SetInteger("Caras", 0);
                    estados.Obtener_estado().SetLayerWeight(3, 0);
                    cabeza_controlador.constraintActive = false;

                    Mirar_suave = () =>
                    {
                        if (Cabeza.weight <= 0)
                        {
                            desactivar_mirada();
                        }
                        else
                        {
                            Cabeza.weight = Cabeza.weight - Time.fixedDeltaTime * 3;

                        }
                    };
                }
                return;

            }

        }
        else
        {
            // When this is not the active character, only the head look toward the companion is
            // released, and input is left unchanged.
            if (!estados.Obtener_estado().GetBool("muerta"))
            {
                var layer = other.gameObject.layer;
                var tag = other.gameObject.tag;
                if (layer == 13 && tag == "amigo")
                {
                    cabeza_controlador.constraintActive = false;
                    Mirar_suave = () =>
                    {
                        if (Cabeza.weight <= 0)
                        {
                            desactivar_mirada();
                        }
                        else
                        {
                            Cabeza.weight = Cabeza.weight - Time.fixedDeltaTime * 3;

                        }
                    };
                }

            }

        }
    }
    /// <summary>
    /// Called when a trigger collider enters range. For the active, living character it picks a
    /// conversation partner and turns the head toward it; otherwise it only handles the head look
    /// toward the companion.
    /// </summary>
    public void Activar_conversacion(Collider other)
    {



        if (Personaje_cambio && enabled && !estados.Obtener_estado().GetBool("muerta"))
        {




            int layer;
            layer = other.gameObject.layer;
            var tag = other.gameObject.tag;
            //personaje/cabeza
            if (layer == 2 && tag == "personaje/cabeza")
            {

                // The flag is set before the Datos checks, so Hablar, fired two seconds later,
                // starts only if Desactivar_conversacion has not cleared it in the meantime.
                Te_acercaste_para_hablar = true;

                // A conversation is prepared only when the collider carries Datos, no conversation
                // is running, the NPC has a head transform and it reports being open to talk.
                if (other.TryGetComponent<Datos>(out Datos datos) && !Hablando && datos.Obtener_cabeza() != null && datos.Abierto_a_hablar())
                {
                    print("hablaras");
                    camaras.asignar_objetivo(datos.Obtener_cabeza());
                    Dialogos_elegidos = datos;
                    Acciones = datos.obtener_npc().Acciones();
                    print("Hablaras con " + Dialogos_elegidos.Obtener_nombre());
                    // Se_activo_hablar stops repeated trigger entries from scheduling more than
                    // one Hablar. It is cleared when the conversation ends, when it is ignored, or
                    // when Hablar finds the player gone.
                    if (!Se_activo_hablar)
                    {
                        Invoke("Hablar", 2);
                        Se_activo_hablar = true;
                    }
                    // This Mirar_suave raises the head weight instead, and swaps in the empty
                    // lambda once the weight reaches 1.
                    Mirar_suave = () =>
                    {
                        if (Cabeza.weight >= 1)
                        {
                            desactivar_mirada();
                        }
                        else
                        {
                            Cabeza.weight = Cabeza.weight + Time.fixedDeltaTime * 3;
                        }
                    };

                    // Aims the head constraint at the NPC's head through source slot 0 at full
                    // weight.
                    Mira.sourceTransform = datos.Obtener_cabeza();
                    Mira.weight = 1;
                    cabeza_controlador.SetSource(0, Mira);
                    cabeza_controlador.constraintActive = true;


                    // A match on this name sets the face parameter to 2 and turns layer 3 on;
                    // leaving the head trigger resets both.
                    if (Dialogos_elegidos.Obtener_nombre() == "Rez")
                    {
                        estados.Obtener_estado().SetInteger("Caras", 2);
                        estados.Obtener_estado().SetLayerWeight(3, 1);
                    }

                }
                datos = null;

                return;
            }
            // Layer 12 amigo triggers are used up: the object is deactivated, and the companion
            // conversation starts at once, without the two second delay or the proximity check.
            if (layer == 12 && tag == "amigo")
            {
                other.gameObject.SetActive(false);
                Hablar_yukari_auto(pausa_controlador.Devolver_control_yukari().devolver_datos());
                return;
            }
            //amigo
            if (layer == 13 && tag == "amigo")
            {



                // For the companion, the head turns toward the collider's own transform, and this
                // happens even while a conversation is running.
                Te_acercaste_para_hablar = true;

                Mirar_suave = () =>
                {
                    if (Cabeza.weight >= 1)
                    {
                        desactivar_mirada();
                    }
                    else
                    {
                        Cabeza.weight = Cabeza.weight + Time.fixedDeltaTime * 3;

                    }
                };

                Mira.sourceTransform = other.transform;
                Mira.weight = 1;
                cabeza_controlador.SetSource(0, Mira);
                cabeza_controlador.constraintActive = true;

                if (!Hablando)
                {
                    control.Activar_Tomar_yukari();
                }

                // Unlike the NPC head branch, Acciones is not replaced here, so this conversation
                // runs with whatever Acciones was last assigned.
                if (other.TryGetComponent<Datos>(out Datos datos) && !Hablando && datos.Obtener_cabeza() != null && datos.Abierto_a_hablar())
                {
                    camaras.asignar_objetivo(datos.Obtener_cabeza());
                    Dialogos_elegidos = datos;
                    if (!Se_activo_hablar)
                    {
                        print("hablaras con yukari");
                        Invoke("Hablar", 2);
                        Se_activo_hablar = true;
                    }
                }
                return;

            }




        }
        else
        {
            // When this is not the active character, it turns toward the companion only while the
            // Siguiente action is disabled.
            if (!estados.Obtener_estado().GetBool("muerta"))
            {
                var layer = other.gameObject.layer;
                var tag = other.gameObject.tag;
                if (layer == 13 && tag == "amigo")
                {
                    if (!control.Obtener_control().Conversacion.Siguiente.enabled)
                    {
                        Mirar_suave = () =>
                        {
                            if (Cabeza.weight >= 1)
                            {
                                desactivar_mirada();
                            }
                            else
                            {
                                Cabeza.weight = Cabeza.weight + Time.fixedDeltaTime * 3;
                            }
                        };

                        Mira.sourceTransform = other.transform;
                        Mira.weight = 1;
                        cabeza_controlador.SetSource(0, Mira);
                        cabeza_controlador.constraintActive = true;
                    }
                }
            }
        }

    }






    /// <summary>
    /// Stops the looping voice, then assigns and plays effect 2.
    /// </summary>
    public void Huesos_rotos()
    {
        sonidos.obtener_voz().loop = false;
        sonidos.obtener_voz().Stop();
        sonidos.Asignar_efecto(2, 5);
        sonidos.reproducir_efecto(2);
    }
    /// <summary>
    /// Drops whatever is held. A stick weapon is released through Agarrar and a cleared selection,
    /// and a magnetic weapon or food through Soltar_objeto and Tomar_soltar_Objeto. The checks run
    /// one after another, so more than one item can be released in a single call.
    /// </summary>
    public void Soltar_()
    {
        //mano
        if (control.devolver_arma_palo() != null)
        {
            control.Agarrar();
            control.Seleccionar_arma(null);

        }
        //magnetico  
        if (control.devolver_arma() != null)
        {
            Soltar_objeto();
            control.Tomar_soltar_Objeto(estados.Obtener_estado());

        }




        if (control.Obtener_comida() != null)
        {
            Soltar_objeto();
            control.Tomar_soltar_Objeto(estados.Obtener_estado());
        }

    }


    /// <summary>
    /// Reached when health hits zero in I_Agotarse. It first cancels every pending Invoke on this
    /// component, so a scheduled Hablar, Golpe_2da or activar cannot fire afterwards, then releases
    /// held items and the companion.
    /// </summary>
    public void Morir()
    {
        CancelInvoke();
        Soltar_();
        if (control.Yukari_armado())
        {
            control.Manos(estados.Obtener_estado(), this);
        }
        if (control.Yukari_En_cabeza())
        {
            control.Tomar_yukari();
        }





        // Camera turning and all input are disabled and the component is switched off; the loss
        // screen follows three seconds later through perdiste.
        control.Obtener_control().Rae.girar_camara.Disable();
        enabled = false;
        control.Obtener_control().Disable();
        pausa_controlador.apagar_cambio();
        // Unsubscribing keeps the day-night event from calling Acciones_hora on a dead character.
        Sistema_de_dia_noche.On_Dar_estado_del_dia -= Acciones_hora;
        Invoke("perdiste", 3);


    }
    /// <summary>
    /// Removes the day cycle subscription and then the input controller.
    /// </summary>
    public void Elimincar_control()
    {
        Sistema_de_dia_noche.On_Dar_estado_del_dia -= Acciones_hora;
        control.Eliminar_controlador();
    }
    /// <summary>
    /// Invoked three seconds after Morir. It enables evento, shows the loss panel, selects its
    /// button, and switches off the animator and the pause controller.
    /// </summary>
    public void perdiste()
    {
        evento.enabled = true;
        plantilla_perdiste.SetActive(true);
        boton_perdiste.Select();
        estados.Obtener_estado().enabled = false;
        pausa_controlador.enabled = false;



    }

    /// <summary>
    /// Swaps the walk and run actions for the two swim actions; Desactivar_nadar reverses this, but
    /// only for the active character.
    /// </summary>
    public void Activar_nadar()
    {
        control.Obtener_control().Rae.moverse.Disable();
        control.Obtener_control().Rae.Correr.Disable();
        control.Obtener_control().Rae.nadarrapido.Enable();
        control.Obtener_control().Rae.nadar.Enable();
    }
    public void Desactivar_nadar()
    {
        if (Personaje_cambio)
        {
            control.Obtener_control().Rae.nadar.Disable();
            control.Obtener_control().Rae.nadarrapido.Disable();
            control.Obtener_control().Rae.Correr.Enable();
            control.Obtener_control().Rae.moverse.Enable();
        }
       
    }
    /// <summary>
    /// Scheduled by Activar_conversacion two seconds after entering range. It starts the
    /// conversation only if the player is still near; otherwise it clears the pending state so a
    /// later entry can schedule it again.
    /// </summary>
    public void Hablar()
    {
        if (Te_acercaste_para_hablar)
        {
            if (Dialogos_elegidos.Obtener_nombre() == "Yukari")
            {
                control.Desactivar_Tomar_yukari();
            }
            tipo_de_conversacion = "hablar";
            indice_dialogo = 0;
            Dialogos_elegidos.activar_conversacion(true);
            Dialogos_elegidos.Activar_vurbuja_dialogo(false);
            Dialogos_del_personaje.SetText(Dialogos_elegidos.Devolver_dialogo_colecicon()[indice_dialogo]);
            nombre.SetText(Dialogos_elegidos.Obtener_nombre());
            Conversacion.enabled = true;
            control.Obtener_control().Conversacion.Enable();
            // The advance input is handed to Activar_siguiente after a three second delay, partway
            // through the first line.
            Invoke("Activar_siguiente", 3f);
            if (Acciones != null)
            {
                Acciones.Accion(indice_dialogo, Dialogos_elegidos.Devolver_accion(indice_dialogo));
            }

            Hablando = true;
            ciclo_hablar = true;
            I_hab = I_Hablar_sig();
            StartCoroutine(I_hab);
        }
        else
        {
            Se_activo_hablar = false;
            Dialogos_elegidos = null;
            Hablando = false;
        }
    }

    /// <summary>
    /// Same setup as Hablar but with the given Datos and no proximity check; the layer 12 trigger
    /// uses it.
    /// </summary>
    public void Hablar_yukari_auto(Datos ddd)
    {
        Dialogos_elegidos = ddd;
        if (Dialogos_elegidos.Obtener_nombre() == "Yukari")
        {
            control.Desactivar_Tomar_yukari();
        }
        tipo_de_conversacion = "hablar";
        indice_dialogo = 0;
        Dialogos_elegidos.activar_conversacion(true);
        Dialogos_elegidos.Activar_vurbuja_dialogo(false);
        Dialogos_del_personaje.SetText(Dialogos_elegidos.Devolver_dialogo_colecicon()[indice_dialogo]);
        nombre.SetText(Dialogos_elegidos.Obtener_nombre());
        Conversacion.enabled = true;
        control.Obtener_control().Conversacion.Enable();
        Invoke("Activar_siguiente", 3f);
        if (Acciones != null)
        {
            Acciones.Accion(indice_dialogo, Dialogos_elegidos.Devolver_accion(indice_dialogo));
        }

        Hablando = true;
        ciclo_hablar = true;
        I_hab = I_Hablar_sig();
        StartCoroutine(I_hab);
    }

    /// <summary>
    /// Applies the player's choice once per option point. opcion_elejida blocks further picks until
    /// the conversation ends, and the line loop restarts from index 0 of the chosen branch.
    /// </summary>
    public void Cambiar_dialogos(Dialogos d)
    {
        if (!opcion_elejida)
        {
            opcion_elejida = true;
            ciclo_hablar = true;
            Dialogos_elegidos.Elegir_opcion(d);
            indice_dialogo = 0;
            nombre.SetText(Dialogos_elegidos.Obtener_nombre());
            Dialogos_del_personaje.SetText(Dialogos_elegidos.Devolver_dialogo_colecicon()[indice_dialogo]);

            Acciones?.Accion(-1, "no opcion");

            Acciones?.Accion(indice_dialogo, Dialogos_elegidos.Devolver_accion(indice_dialogo));
            I_hab = I_Hablar_sig();
            StartCoroutine(I_hab);
        }


    }
    IEnumerator I_Hablar_sig()
    {
        while (ciclo_hablar)
        {

            yield return new WaitForSeconds(5);
            indice_dialogo++;

            switch (tipo_de_conversacion)
            {
                case "hablar":

                    if (indice_dialogo < Dialogos_elegidos.Devolver_dialogo_colecicon().Count)
                    {
                        nombre.SetText(Dialogos_elegidos.Obtener_nombre());
                        Dialogos_del_personaje.SetText(Dialogos_elegidos.Devolver_dialogo_colecicon()[indice_dialogo]);

                        Acciones?.Accion(indice_dialogo, Dialogos_elegidos.Devolver_accion(indice_dialogo));

                        // An "opcion" action shows its line and then stops the loop;
                        // Cambiar_dialogos starts a fresh loop on the chosen branch.
                        if (Dialogos_elegidos.Devolver_accion(indice_dialogo) == "opcion")
                        {
                            StopCoroutine(I_hab);
                            ciclo_hablar = false;
                            elejir_opcion = true;
                            opcion_elejida = false;
                        }
                    }
                    else
                    {
                        // At the end of the lines it sends a final action built from action 0,
                        // resets the option flags, tells Datos the talk is over and fades the head
                        // look. The name is checked before Dialogos_elegidos is set to null.
                        Hablando = false;
                        Acciones?.Accion(indice_dialogo, Dialogos_elegidos.Devolver_accion(0));
                        indice_dialogo = 0;
                        opcion_elejida = false;
                        elejir_opcion = false;
                        Dialogos_elegidos.Opcion_elegida();
                        Dialogos_elegidos.activar_conversacion(false);
                        Dialogos_elegidos.Ya_te_lo_dijo();
                        Conversacion.enabled = false;
                        control.Obtener_control().Conversacion.Disable();
                        ciclo_hablar = false;

                        if (Dialogos_elegidos.Obtener_nombre() == "Yukari")
                        {
                            control.Activar_Tomar_yukari();
                        }
                        StopCoroutine(I_hab);
                        Dialogos_elegidos = null;
                        Se_activo_hablar = false;

                        cabeza_controlador.constraintActive = false;

                        Mirar_suave = () =>
                        {
                            if (Cabeza.weight <= 0)
                            {
                                desactivar_mirada();
                            }
                            else
                            {
                                Cabeza.weight = Cabeza.weight - Time.fixedDeltaTime * 3;

                            }
                        };
                    }

                    break;


                // The warning branch reads Frases_de_advertencia and Acciones_advertencia and has
                // no option stop; its closing steps match the "hablar" branch.
                case "adver":

                    if (indice_dialogo < Dialogos_elegidos.Frases_de_advertencia().Count)
                    {
                        nombre.SetText(Dialogos_elegidos.Obtener_nombre());
                        Dialogos_del_personaje.SetText(Dialogos_elegidos.Frases_de_advertencia()[indice_dialogo]);

                        Acciones?.Accion(indice_dialogo, Dialogos_elegidos.Acciones_advertencia(indice_dialogo));
                    }
                    else
                    {
                        Hablando = false;
                        Acciones?.Accion(indice_dialogo, Dialogos_elegidos.Devolver_accion(0));
                        indice_dialogo = 0;
                        opcion_elejida = false;
                        elejir_opcion = false;
                        Dialogos_elegidos.Opcion_elegida();
                        Dialogos_elegidos.activar_conversacion(false);
                        Dialogos_elegidos.Ya_te_lo_dijo();
                        Conversacion.enabled = false;
                        control.Obtener_control().Conversacion.Disable();
                        ciclo_hablar = false;

                        if (Dialogos_elegidos.Obtener_nombre() == "Yukari")
                        {
                            control.Activar_Tomar_yukari();
                        }
                        StopCoroutine(I_hab);
                        Dialogos_elegidos = null;
                        Se_activo_hablar = false;

                        cabeza_controlador.constraintActive = false;

                        Mirar_suave = () =>
                        {
                            if (Cabeza.weight <= 0)
                            {
                                desactivar_mirada();
                            }
                            else
                            {
                                Cabeza.weight = Cabeza.weight - Time.fixedDeltaTime * 3;

                            }
                        };
                    }

                    break;


            }
        }
    }
    /// <summary>
    /// Ends a conversation early. It sends action 0, gives the pickup option back when the partner
    /// is Yukari, and reports the ignored NPC to Datos_rae. It does not call the Datos end methods
    /// or fade the head look.
    /// </summary>
    public void Ignorar()
    {

        Acciones?.Accion(indice_dialogo, Dialogos_elegidos.Devolver_accion(0));
        indice_dialogo = 0;
        ciclo_hablar = false;
        StopCoroutine(I_hab);
        Hablando = false;
        if (Dialogos_elegidos.Obtener_nombre() == "Yukari")
        {
            control.Activar_Tomar_yukari();
        }
        Dialogos_elegidos = null;
        // The chained assignment sets both Se_activo_hablar and Conversacion.enabled to false.
        Se_activo_hablar = Conversacion.enabled = false;
        control.Obtener_control().Conversacion.Disable();
        Datos_rae.NPC_ignorado();
    }
    /// <summary>
    /// Stops the sitting and sleeping routines, switches to swim input and raises code 7 on
    /// On_Golpear; Nadar_Desactivado raises 8.
    /// </summary>
    public void Nadar_Activado()
    {


        if (I_sentarse != null) { StopCoroutine(I_sentarse); }

        if (I_dormir != null) { StopCoroutine(I_dormir); }

        control.Desactivar_movimiento();
        control.Desactivar_correr();
        control.Obtener_control().Rae.nadar.Enable();
        control.Obtener_control().Rae.nadarrapido.Enable();
        On_Golpear?.Invoke(7, EventArgs.Empty);

        // The dive camera follows the swim state only while grillete_activado is set and aim is
        // not held.
        if (grillete_activado & !control.Obtener_control().Rae.apuntar.IsPressed())
        {
            camaras.Activar_camara_sumerjirse(true);
        }

    }
    public void Nadar_Desactivado()
    {

        On_Golpear?.Invoke(8, EventArgs.Empty);
        control.Activar_movimiento();
        control.Activar_Correr();

        control.Obtener_control().Rae.nadar.Disable();


        control.Obtener_control().Rae.nadarrapido.Disable();

        if (grillete_activado & !control.Obtener_control().Rae.apuntar.IsPressed())
        {


            camaras.Activar_camara_sumerjirse(false);

        }

    }
    /// <summary>
    /// Jumping out of the water is enabled only when a is true and the companion is held; every
    /// other case disables it.
    /// </summary>
    public void activar_salto_agua(bool a)
    {
        if (a & control.Yukari_armado())
        {
            control.Obtener_control().Rae.Saltar_del_agua.Enable();
        }
        else
        {
            control.Obtener_control().Rae.Saltar_del_agua.Disable();

        }

    }
    public void Activar_sub_auto()
    {
        Subirse_act = true;
        return;
    }
    /// <summary>
    /// A quarter second after a strike, if double strike is no longer held, it returns to animator
    /// state 0, clears the combo counters and the constant push, and re-enables striking.
    /// </summary>
    IEnumerator Soltar_golpes()
    {


        yield return new WaitForSeconds(0.25f);
        if (!control.Obtener_control().combate.Golpe_doble.IsPressed())
        {
            control.Obtener_control().combate.Golpe_doble.Disable();
            estados.Obtener_estado().SetInteger("estado", 0);

            lado_golpe = false;
            Golpes = 0;
            objeto_fisico.impulso_constante().relativeForce = new Vector3(0, 0, 0);
            control.Obtener_control().combate.golpear.Enable();


        }
    }
    /// <summary>
    /// The immediate form of Soltar_golpes, which also restores Martillar when a weapon or the
    /// companion is held.
    /// </summary>
    public void Soltar_golpes_dobles()
    {
        if (!control.Obtener_control().combate.Golpe_doble.IsPressed())
        {
            control.Obtener_control().combate.Golpe_doble.Disable();
            if (control.Esta_armada_() | control.Yukari_armado())
            {
                control.Obtener_control().combate.Martillar.Enable();
            }
            estados.Obtener_estado().SetInteger("estado", 0);

            lado_golpe = false;
            Golpes = 0;
            objeto_fisico.impulso_constante().relativeForce = new Vector3(0, 0, 0);
            control.Obtener_control().combate.golpear.Enable();
            if (control.Esta_armada_() | control.Yukari_armado())
            {
                control.Obtener_control().combate.Martillar.Enable();
            }
        }
    }
    /// <summary>
    /// Finishes a strike 0.2 seconds after Golpe_suelto. It switches off hit detection on the stick
    /// and every hand, returns to aiming when the companion is held, drops pickup states when
    /// unarmed and restores Martillar when armed.
    /// </summary>
    public void Golpe_2da()
    {
        if (control.devolver_arma_palo() != null)
        {
            control.devolver_arma_palo().Activar_ataque(false);
        }
        foreach (Manos mano in Manos_golpes)
        {
            mano.Vas_a_Golpear(false);
        }

        if (control.Yukari_armado()) // si ya tiene un arma seguir en modo apuntar
        {


            control.Activar_apuntar();



        }
        if (!control.Esta_armada_())
        {
            control.desactivar_tomar();
            control.Desactivar_coger_objeto();



        }
        if (control.Esta_armada_() | control.Yukari_armado())
        {

            control.Obtener_control().combate.Martillar.Enable();

        }




    }

    /// <summary>
    /// Throws the held magnetic object with a forward velocity change of 40 when the companion is
    /// held and 20 otherwise. It then resets companion fatigue, swaps throw input back to strikes,
    /// and clears the held selection one second later through Desactivar_cojer.
    /// </summary>
    public void Lanzar_objetos()
    {
        if (control.devolver_arma() != null)

        {

            if (control.Yukari_armado())
            {
                // VelocityChange ignores mass, so the object gains 40 units per second along the
                // character's forward direction.
                control.devolver_arma().obtener_impulso().AddForce(transform.forward * 40, ForceMode.VelocityChange);
                control.Activar_apuntar();

            }
            else
            {
                control.devolver_arma().obtener_impulso().AddForce(transform.forward * 20, ForceMode.VelocityChange);
            }

        }
        else
        {
            print("no tienes un arma");
        }
        control.Cansar_yukari(0);

        control.Obtener_control().combate.Lanzar.Disable();
        control.Obtener_control().combate.golpear.Enable();
        control.desactivar_tomar();

        control.Desactivar_coger_objeto();
        control.Obtener_control().combate.Golpe_doble.Enable();

        Invoke("Desactivar_cojer", 1f);


    }
    /// <summary>
    /// Arms the thrown object for hitting, unequips it and clears the weapon, temporary weapon,
    /// food and temporary food slots.
    /// </summary>
    public void Activar_arma_lanzada()
    {
        if (control.devolver_arma() != null)
        {
            control.devolver_arma().Activar_ataque();
            control.devolver_arma().Equipar(false);
            control.Seleccionar_arma(null);
            control.Arma_temporal(null);
            control.Seleccionar_comida_temporal(null);
            control.Seleccionar_comida(null);
        }


    }
    /// <summary>
    /// Second half of a throw: clears the selections, lets an unarmed character grab again, and
    /// sets animator state 3 in water or 0 on land.
    /// </summary>
    public void Desactivar_cojer()
    {

        control.Obtener_control().combate.Lanzar.Disable();

        control.desactivar_tomar();

        control.Desactivar_coger_objeto();
        control.Seleccionar_arma(null);
        control.Arma_temporal(null);

        if (!control.Esta_armada_())
        {

            control.Cambiar_agarrar(true);
        }

        if (Entrar_agua.activado)
        {
            estados.Obtener_estado().SetInteger("estado", 3);
        }
        else
        {
            estados.Obtener_estado().SetInteger("estado", 0);

        }


    }
    /// <summary>
    /// Ends a hammer strike. It sets animator state 3 in water, 0 on the ground and 2 in the air,
    /// turns off hit detection, and re-enables strike inputs only on the ground.
    /// </summary>
    public void Desmartillar()
    {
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







        // When a stick weapon is held, only the stick stops hitting; the four hand colliders are
        // handled only when no stick is held.
        if (control.devolver_arma_palo() != null)
        {
            control.devolver_arma_palo().Activar_ataque(false);


        }
        else
        {

            //Palma de la mano izquierda
            Manos_golpes[1].Vas_a_Golpear(false);
            //dedos de la mano izquierda 
            Manos_golpes[3].Vas_a_Golpear(false);
            //Palma mano derecha 
            Manos_golpes[2].Vas_a_Golpear(false);
            //dedos de la mano derecha
            Manos_golpes[0].Vas_a_Golpear(false);

        }


        objeto_fisico.impulso_constante().relativeForce = new Vector3(0, 0, 0);
        control.Cansar_yukari(0);

        if (Estas_en_el_suelo)
        {
            if (control.Yukari_armado() | control.Esta_armada_())
            {
                control.Obtener_control().combate.Martillar.Enable();
            }
            control.Obtener_control().combate.golpear.Enable();
            control.Obtener_control().combate.Golpe_doble.Enable();

        }
    }
    /// <summary>
    /// Ends a single strike. It sets the animator state the way Desmartillar does, stops the body
    /// and pushes it back with a relative force, then schedules Golpe_2da after 0.2 seconds.
    /// </summary>
    public void Golpe_suelto()
    {
        if (Entrar_agua.activado)
        {
            estados.Obtener_estado().SetInteger("estado", 3);
        }
        else
        {
            if (Estas_en_el_suelo)
            {
                estados.Obtener_estado().SetInteger("estado", 0);

                control.Obtener_control().combate.golpear.Enable();
                control.Obtener_control().combate.Golpe_doble.Enable();
            }
            else
            {
                estados.Obtener_estado().SetInteger("estado", 2);

            }
        }




        control.Cansar_yukari(0);



        objeto_fisico.impulso_constante().relativeForce = new Vector3(0, 0, 0);
        // Velocity is zeroed before the recoil, so the push starts from rest.
        objeto_fisico.propiedad_fisica().velocity = Vector3.zero;


        if (control.Esta_armada_())
        {

            // Relative (-40, 0, -40) pushes backward and to the character's left; ForceMode.Force
            // scales the effect by mass and the physics step.
            objeto_fisico.propiedad_fisica().AddRelativeForce(-40, 0, -40, ForceMode.Force);
        }
        else
        {
            objeto_fisico.propiedad_fisica().AddRelativeForce(0, 0, -40, ForceMode.Force);

        }
        lado_golpe = false;

        Golpes = 0;

        Invoke("Golpe_2da", 0.2f);


    }

    public void alimentar_yuka(float resistencia)
    {

        control.alimentar_yuka(resistencia);


    }
    /// <summary>
    /// Revives the companion only when it reports being exhausted.
    /// </summary>
    public void Revitalizar_yuka()
    {

        if (control.yuka_agotado())
        {
            control.Revitalizar_yukari();
        }

    }
    /// <summary>
    /// Resets every orientation to "abajo" when Movimiento.Tiempo() allows. Movement, rotation, the
    /// follower, gravity and float direction all take the same value, the companion does so only
    /// while yukari_se_alejo is false, and activar runs 1.5 seconds later.
    /// </summary>
    public void Suelo_estandar()
    {
        if (Movimiento.Tiempo())
        {

            _girar._definir_escalar("abajo");
            Movimiento.cambiar_direccion("abajo");
            _girar.Girar_en_suelo("abajo");
            objeto_que_te_sigue.Girar("abajo");
            objeto_fisico.activar_gravedad_artificial("abajo");
            // Passes the rigidbody's own useGravity flag so the pieces match the body.
            objeto_fisico.Desactivar_gravedad_de_las_piezas(objeto_fisico.propiedad_fisica().useGravity);
            Movimiento.debolver_tiempo(false);
            dirigir1 = "abajo";
            if (!yuka_amigo.yukari_se_alejo())
            {
                yuka_amigo.Cambiar_direccion_de_yuka("abajo");
            }
            flotas.Establecer_direccion("abajo");
            Invoke("activar", 1.5f);

        }
    }
    /// <summary>
    /// Ends a head-look fade by installing an empty Mirar_suave and putting the head controller
    /// back at its fixed local position.
    /// </summary>
    public void desactivar_mirada()
    {

        Mirar_suave = () =>
        {

        };
        cabeza_controlador.transform.localPosition = new Vector3(0, 3.202f, 1.414f);



    }
    public string Devolver_direccion()
    {
        return dirigir1;
    }
    /// <summary>
    /// Enables or disables wall switching depending on pausa_controlador.Aretes_usados().
    /// </summary>
    public void Salir_del_tubo_de_agua()
    {


        if (pausa_controlador.Aretes_usados())
        {
            Activar_Cambio_de_pared();
        }
        else
        {
            Desacctivar_Cambio_de_pared();
        }



    }
    /// <summary>
    /// Installs the Direccion_cambio handler, which takes a direction string and a detection code
    /// and applies that direction to movement, rotation, follower, gravity, float and companion in
    /// one step. It also sets Antigravedad_Activado.
    /// </summary>
    public void Activar_Cambio_de_pared()
    {
        Direccion_cambio = (a, detectando) =>
        {
            if (Movimiento.Tiempo() & detectando == 9 && a == "" | a == "abajo" | a == "arriba" | a == "derecha" | a == "izquierda" | a == "frente" | a == "atras" | a == "salida")

            {
                Movimiento.cambiar_direccion(a);
                _girar.Girar_en_suelo(a);
                objeto_que_te_sigue.Girar(a);

                objeto_fisico.activar_gravedad_artificial(a);
                objeto_fisico.Desactivar_gravedad_de_las_piezas(objeto_fisico.propiedad_fisica().useGravity);
                Movimiento.debolver_tiempo(false);
                dirigir1 = a;
                flotas.Establecer_direccion(a);
                if (!yuka_amigo.yukari_se_alejo())
                {
                    yuka_amigo.Cambiar_direccion_de_yuka(a);
                }

                // While Gravedad_destruida is set, the antigravity direction follows the new
                // direction too.
                if (Gravedad_destruida)
                {
                    direccion_antigravedad(a);
                }



                // Only "abajo" and "salida" keep slope sensing. Ray 2 stores 1 minus the hit
                // normal's y on a suelo hit with code 7: a flat floor gives 0 and a 60 degree
                // slope gives 0.5. desacer_accion resets the value to 0.
                if (a == "abajo" | a == "salida")
                {

                    detectores.N_rayo()[2].Accion_rayo = (tag, detectando) =>
                    {

                        if (tag == "suelo" & detectando == 7)
                        {
                            subir_por_suelos_inclinados = 1 - detectores.N_rayo()[2].normal_de_la_superficie().y;
                        }

                    };
                    detectores.N_rayo()[2].desacer_accion = () =>
                    {
                        subir_por_suelos_inclinados = 0;
                    };


                }
                else
                {

                    // Other directions install empty ray actions and zero the slope value, so no
                    // slope reading carries over.
                    detectores.N_rayo()[2].Accion_rayo = (tag, detectando) =>
                    {


                    };
                    detectores.N_rayo()[2].desacer_accion = () =>
                    {

                    };
                    subir_por_suelos_inclinados = 0;


                }

                // Here activar is delayed 2 seconds, compared with 1.5 in Suelo_estandar.
                Invoke("activar", 2);
            }
        };

        Antigravedad_Activado = true;
    }

    /// <summary>
    /// Stores the direction without any reorientation; Devolver_direccion returns it.
    /// </summary>
    public void definir_direccion(string a)
    {
        dirigir1 = a;
    }
}
