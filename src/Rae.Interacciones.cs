/*
 * Handles the player character's interactions: it turns input action groups on and off on the
 * object returned by control.Obtener_control(), starts and ends NPC conversations, and turns
 * trigger contacts into grounded and jump state and fall damage. It also drives timed coroutines
 * for sitting, sleeping and burning. Conversation state is kept in Hablando, elejir_opcion,
 * opcion_elejida, indice_dialogo and Acciones. Hablar_automatico sets these fields and starts the
 * I_hab coroutine, and Ignorar_NPC and I_ignorar_NPC reset them. Option and line choices go out to
 * listeners through On_Seleccionar and On_seguir_linea. Health lives in the fill amount of the
 * image from _vida.Estado_vida(): at 0.322 or below the exhaustion layer and interface turn on,
 * and at 0 or below the death flag is set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Dynamic;
using Cinemachine;
using Interfaces_NPC;
using TMPro;
using Unity.Mathematics;
using Unity.VisualScripting;
using UnityEngine.WSA;
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;
using UnityEngine.InputSystem;
using Slider = UnityEngine.UI.Slider;
using Unity.VisualScripting.FullSerializer;
using UnityEngine.InputSystem.Utilities;
using UnityEngine.SceneManagement;
using System.Runtime.InteropServices;
using UnityEngine.VFX;
using interfaces_usuario;
using UnityEngine.Serialization;
using Object = UnityEngine.Object;
using TMPro;
using UnityEngine.Events;
using Control_Principal;

public partial class Rae : MonoBehaviour, I_Llamar, I_Tomar_Objeto, I_saltar, I_lastimarse, interfaces_usuario.I_subir_orilla,I_jugador_cerca
{
    public void Activar_dirijir_aves()
    {
        // Either a null control or a null input object leaves con null, and the method returns
        // before enabling Lanzar_aves.
        var con = control?.Obtener_control();
        if (con == null) return; //si no existe el control, se ignora lo demás
        con.Rae.Lanzar_aves.Enable();
    }

    public void Desactivar_dirijir_aves()
    {
        // The null-conditional skips the whole call when control is null.
        control?.Obtener_control().Rae.Lanzar_aves.Disable();
    }
    //---------------------------------------------
    //manejo de conversaciones del jugador
    public void Asignar_Interfaz(I_accion a)
    {
        // The stored I_accion gets Accion callbacks in Hablar_automatico and when a conversation
        // is ignored. Ignorar_NPC and I_ignorar_NPC set it back to null.
        Acciones = a;
    }
    //Hacer cambio de inputs de conversaciones---------------------------------------------
    public void Soltar_Objeto()
    {
        print("soltaste por segunda vez");
       // Hands the drop to control and passes the current state object from estados.
       control.Tomar_soltar_Objeto(estados.Obtener_estado());
    }

    public void Ignorar_NPC()
    {
       // Hides the conversation menu and disables the three conversation actions. It then gives
       // back both hit actions so the player can fight again.
       Conversacion.enabled = false;
       control.Obtener_control().Conversacion.Siguiente.Disable();
       control.Obtener_control().Conversacion.Hablar.Disable();
       control.Obtener_control().Conversacion.Salir.Disable();
       control.Obtener_control().combate.golpear.Enable();
       control.Obtener_control().combate.Golpe_doble.Enable();
       // The single | runs both Yukari_armado and Esta_armada_ every time. If either returns true,
       // the hammer action is enabled again.
       if (control.Yukari_armado() | control.Esta_armada_())
           control.Obtener_control().combate.Martillar.Enable(); //activar martillazo si esta armada
       indice_dialogo = 0; //reset indice de dialogo
       Se_activo_hablar = false;
       ciclo_hablar = false;
       // Dialogos_elegidos must already be assigned, for example by Hablar_automatico, or this
       // call has no target.
       Dialogos_elegidos.activar_conversacion(false);
       Hablando = false;
       opcion_elejida = false;
       elejir_opcion = false;
       // Stops the dialogue-advance coroutine that Hablar_automatico stored in I_hab.
       StopCoroutine(I_hab);
       if (Acciones != null)
       {
           // The NPC is told which kind of conversation was ignored. "hablar" sends "ig" and
           // "adver" (set by Hablar_automatico) sends "ig adver", both with index 0. Any other
           // type sends nothing.
           switch (tipo_de_conversacion)
           {
               case "hablar":
                   Acciones.Accion(0, "ig");
                   break;
               case "adver":
                   Acciones.Accion(0, "ig adver");
                   break;
           }
       }
       Acciones = null;
       cabeza_controlador.constraintActive = false; //desactiva el movimiento de la cabeza del jugador cuando se disparan en la escena.
       // Replaces Mirar_suave with a fade. Each call lowers Cabeza.weight by fixedDeltaTime × 3,
       // which is 0.06 at Unity's default step of 0.02 s. From a weight of 1 it takes 17 calls to
       // reach 0 or below, and the next call runs desactivar_mirada.
       Mirar_suave = () =>
       {
           if (Cabeza.weight <= 0f)
           {
               desactivar_mirada();
               return;
           }
           Cabeza.weight -= UnityEngine.Time.fixedDeltaTime * 3f;
       }; //mirar poco a poco ignorando completamente al NPC
    }

    IEnumerator I_imitar()
    {
        while (true)
        {
            // A zero-second wait still yields, so the loop copies the animation once per frame
            // until the coroutine is stopped.
            yield return new WaitForSeconds(0); //0 segundos de espera
            objeto_fisico.Imitar_animacion();
        }
    }
   /// <summary>
   /// ContextMenu adds this method to the component's menu in the Inspector, so bone angles can be
   /// recorded by hand in the editor.
   /// </summary>
   [ContextMenu("Registrar angulo de huesos")]
    public void Registrar_angulo()
    {
        objeto_fisico.Registrar_angulo();
    }

    public Seguit Devolver_objeto_seguir()
    {
        // Returns the stored follower reference as it is; it may be null.
        return objeto_que_te_sigue;
    }

    public void Cambiar_dialogos(object a, EventArgs e)
    {
      // Has the (object, EventArgs) shape of an event handler. It only prints the sender.
      print("rea cambio los dialogos a la escena: " + a);
    }
    
    public void Cambiar_angulo_camara_inicial(float x, float y)
    {
        // Passes the two angles on to camaras unchanged.
        camaras.cambiar_angulo_camara_principal(x, y);
    }

    public Cinemachine.CinemachineFreeLook devolver_camara_principal()
    {
        return camaras.Devolver_camara_principal();
    }
    //---------------------------------------------
    //lampara input
    public void Activar_desactivar_lampara(bool a)
    {
        // true enables the lampara action and false disables it. A null input object skips either
        // branch.
        if (a)
        {
            var con = control.Obtener_control();
            if (con == null) return; //si no existe el control, se ignora lo demás
            con.Rae.lampara.Enable();
        }
        else
        {
            var con = control.Obtener_control();
            if (con == null) return; //si no existe el control, se ignora lo demás
            con.Rae.lampara.Disable();
        }
    }

    //hacer armas desaparecer despues de ser guardadas---------------------------------------------
    //animacion de guardar arma
        public void Eliminar_arma_tomada()
        {
            
            // Keeps the stick weapon in ddd, has control release it and clear the selection, then
            // destroys it 0.6 s later. Invoke finds Destruir_arma by its name as a string, so
            // renaming that method stops the destruction without a compile error.
            if (control.devolver_arma_palo() != null)
            {
                ddd = control.devolver_arma_palo(); //asignar referencia de arma a destruir
                control.Agarrar(); //desactiva event trigger del equipamiento de armas
                control.Seleccionar_arma(null);
                Invoke("Destruir_arma", 0.6f);
            }
        }

        public void Destruir_arma()
        {
            // Destroys the weapon's whole GameObject, not just its component, and then clears ddd.
            Object.Destroy(ddd.gameObject);
            ddd = null;
        }
    //_-----------------------------
    //mandar a llamar variables de la clase "rae" desde clases fuera de ella---------------------------------------------
    public CapsuleCollider[] devolver_collisiones_ropa()
    {
        // Returns the field's own array, so a caller that changes its elements changes this
        // object's colliders.
        return coll_ropa;
    }

    public ClothSphereColliderPair[] devolver_collisiones_esphera_ropa()
    {
        // ClothSphereColliderPair is a struct, so both new pairs start as defaults. Only first is
        // set, which makes each pair a single sphere. esphera needs at least two elements.
        var arreglo_esferas = new ClothSphereColliderPair[2]; //solo 2 pares de esferas de esta ropa
        arreglo_esferas[0].first = esphera[0];
        arreglo_esferas[1].first = esphera[1];
        return arreglo_esferas;

    }

    //__________________________________________-
    //trabajar con objetos de "rae" desde clases fuera de ella---------------------------------------------
    public Planta_generica arbol_donde_estas()
    {
        // Null when the character is not on a tree.
        return arbol;
    }

    public void Eliminar_arbol_subido()
    {
        // arbol must be non-null here; the "bajar npc" branch below calls this only inside the
        // arbol check.
        arbol.Rea_se_aleja(); //indicar que se alejo del arbol
        arbol = null; //desvincular referencia de arbol
    }

    //---------------------------------------------
    //manipular movimiento del NPC Yukari para seguir a Rae---------------------------------------------
    //procesado cuando yukari este siguiendo una planta
    public void Avisar_en_que_rama_estas(string a, bool e, GameObject g)
    {
        if (arbol != null)
        {
            // A branch name that is not one of the known keywords is parsed as the line index to
            // follow; a non-numeric name (an option zone, "ignorar" on exit) follows no line.
            switch (a)
            {
                case "escalar" when e:
                    arbol.encender_bajar_npc(true);
                    print("se activo caida del npc");
                    break;
                case "bajar npc" when e:
                    arbol.encender_bajar_npc(false);
                    Eliminar_arbol_subido();
                    print("bajaste del arbol");
                    On_seguir_linea?.Invoke(0, EventArgs.Empty);
                    break;
                case "ignorar" when e:
                    break;
                default:
                    if (int.TryParse(a, out int linea)) On_seguir_linea?.Invoke(linea, EventArgs.Empty);
                    break;
            }
        }

        // The second switch runs whether or not the character is on a tree.
        switch (a)
        {
            // Entering sends -1 and leaving sends -2, so listeners can tell the two events apart
            // by sign and value.
            case "dejar_de_seguir":
                if(e)
                    On_seguir_linea?.Invoke(-1, EventArgs.Empty);
                else
                    On_seguir_linea?.Invoke(-2, EventArgs.Empty);
                break;
            
            case "Opcion A":
                // An option counts only during a conversation, while no option is chosen, while
                // choosing is open, and on entry. elejir_opcion is cleared first, so a second
                // option zone in the same choice is ignored. Options A to G send 1 to 7.
                if (Hablando && !opcion_elejida && elejir_opcion && e)
                {
                    elejir_opcion = false;
                    On_Seleccionar?.Invoke(1, EventArgs.Empty);
                }
                break;
            case "Opcion B":
                if (Hablando && !opcion_elejida && elejir_opcion && e)
                {
                    elejir_opcion = false;
                    On_Seleccionar?.Invoke(2, EventArgs.Empty);
                }
                break;
            case "Opcion C":
                if (Hablando && !opcion_elejida && elejir_opcion && e)
                {
                    elejir_opcion = false;
                    On_Seleccionar?.Invoke(3, EventArgs.Empty);
                }
                break;
            case "Opcion D":
                if (Hablando && !opcion_elejida && elejir_opcion && e)
                {
                    elejir_opcion = false;
                    On_Seleccionar?.Invoke(4, EventArgs.Empty);
                }
                break;
            case "Opcion E":
                if (Hablando && !opcion_elejida && elejir_opcion && e)
                {
                    elejir_opcion = false;
                    On_Seleccionar?.Invoke(5, EventArgs.Empty);
                }
                break;
            case "Opcion F":
                if (Hablando && !opcion_elejida && elejir_opcion && e)
                {
                    elejir_opcion = false;
                    On_Seleccionar?.Invoke(6, EventArgs.Empty);
                }
                break;
            case "Opcion G":
                if (Hablando && !opcion_elejida && elejir_opcion && e)
                {
                    elejir_opcion = false;
                    On_Seleccionar?.Invoke(7, EventArgs.Empty);
                    // g is used only for Option G, where it is hidden after the selection.
                    g.SetActive(false);
                }
                break;
        }
    }
    //cambiar estado de levitacion de Rae
    public void Activar_antigravedad(bool a)
    {
        if (a)
        {
            // Enabling the constant force at once applies the direction stored in dirigir1.
            // Disabling only switches the component off.
            Gravedad_destruida = true;
            fuerza_antigravedad.enabled = true;
            direccion_antigravedad(dirigir1);
        }
        else
        {
            Gravedad_destruida = false;
            fuerza_antigravedad.enabled = false;
        }
    }

    public void direccion_antigravedad(string a)
    {
        // Each name maps to a force of 5 along one axis, in the opposite sign to the named side.
        // For example "abajo" pushes +y and "arriba" pushes -y. "salida" gives the same force as
        // "abajo". An unknown string leaves the current force unchanged.
        switch (a)
        {
            case "abajo": //si la antigravedad se afecta para flotar
                fuerza_antigravedad.force = new Vector3(0, 5f,0);
                break;
            
            case "arriba": //si la antigravedad se afecta para caer bien
                fuerza_antigravedad.force = new Vector3(0,-5f,0);
                break;
            
            case "derecha": //si la antigravedad se afecta para flotar
                fuerza_antigravedad.force = new Vector3(-5f, 0f,0);
                break;
            
            case "izquierda": //si la antigravedad se afecta para flotar
                fuerza_antigravedad.force = new Vector3(5f, 0f,0);
                break;
            
            case "frente": //si la antigravedad se afecta para flotar
                fuerza_antigravedad.force = new Vector3(0, 0f,-5f);
                break;
            
            case "atras": //si la antigravedad se afecta para flotar
                fuerza_antigravedad.force = new Vector3(0, 0f,5f);
                break;
            
            case "salida": //si la antigravedad se afecta para flotar
                fuerza_antigravedad.force = new Vector3(0, 5f,0);
                break;
        }
    }
    //manipular movimiento del NPC Yukari para seguir a Rae
    //deteccion de cercania por parte de yukari
    public void Esta_cerca(GameObject a)
    {
        
    }
    //--------------------------------------------
    //acciones cuando esta lejos de Yukari
    public void Fuera_de_alcance()
    {
       // With the single &, both conditions are always evaluated. The bubble shows the first
       // ignored line, so Devolver_dialogo_ignorado() must return at least one entry.
       // apagar_burbuja is called by name after 3 s.
       if (Datos_rae.esta_conversando() & !Personaje_cambio)
       {
           Burbuja_letrero.gameObject.SetActive(true);
           dialogo_letrero.SetText(Datos_rae.Devolver_dialogo_ignorado()[0]);
           pausa_controlador.Devolver_control_yukari().Ignorar();
           Invoke("apagar_burbuja",3);
       }

       if (Hablando & Personaje_cambio)
       {
           // When the character has switched during a conversation, the conversation ends through
           // Ignorar instead of showing the bubble.
           Ignorar();
       }
    }

    public void apagar_burbuja()
    {
        Burbuja_letrero.gameObject.SetActive(false);
    }
    public void Rea_ignorada()
    {
        
    }

    //reconectar el player input, esta parte dice al juego cual tipo de control se mostraran los dialogos
    public void Pausar_descotectar(PlayerInput entrada)
    {
        // Pauses the game and sets the tutorial prompt type to "teclado" no matter what entrada
        // holds.
        pausa_controlador.Pause();
        tutorial.tipo_control = "teclado";
    }
    public void Reconectar_control(PlayerInput entrada)
    {
        // Copies the active control scheme name from the PlayerInput, so dialogue prompts match
        // the connected device.
        tutorial.tipo_control = entrada.currentControlScheme;
    }

    public void Control_eventos(PlayerInput entrada)
    {
        tutorial.tipo_control = entrada.currentControlScheme;
        // Also toggles pause through Boton_pausa after the scheme is updated.
        pausa_controlador.Boton_pausa();
    }
    
    //acciones de flotado con sonido-------------------------------
    public void Reestablecer_flotar()
    {
        // Resets the upward float impulse kept by flotas.
        flotas.reestablecer_impulso_arriba();
    }
    
    private void Desinflar_yukari()
    {
        // Sets the head animator's "estado" integer back to 0.
        Yuka_cabeza.SetInteger("estado",0);
    }

    //Golpear npcs agarrados en la pared------------------------------------
    public void Saltar_npcs()
    {
        // Raises On_Golpear with code 16 for listeners.
        On_Golpear?.Invoke(16, EventArgs.Empty);
    }

    public void subir_salto()
    {
        
    }

    //sistema para saber si estas sobre una pared para subir
    public void Subirse()
    {
        // Climbing stays on while escalar is held and is turned off when it is released. With no
        // input object, nothing changes.
        if (control.Obtener_control() != null)
        {
            if (control.Obtener_control().Rae.escalar.IsPressed())
            {
                control.Activar_subirse();
            }
            else
            {
                control.Desactivar_subirse();
            }
        }
    }

    public void No_subir()
    {
        // The reverse of Subirse: holding escalar turns climbing off. When it is not held,
        // climbing turns on only while airborne and next to a free wall. Detectar_pared sets that
        // wall flag.
        if (control.Obtener_control().Rae.escalar.IsPressed())
        {
            control.Desactivar_subirse();
        }
        else
        {
            if(!Estas_en_el_suelo & esta_libre)
                control.Activar_subirse();
        }
    }
    
    //activar y desactivar opcion de subirse a subirse a una roca
    public void Detectar_pared(bool a)
    {
        // Read by No_subir to allow climbing when the key is not held.
        esta_libre = a;
    }

    public void Seleccionar_arma_guardar(Arma_generica e)
    {
        // Only stores the reference here.
        arma_guardar = e; //guardar la referencia del arma a guardar
    }

    public void Activar_ordenes(bool a)
    {
        // true enables the group-move combat action and false disables it.
        if(a)
            control.Obtener_control().combate.Movilizar_grupo.Enable();
        else
            control.Obtener_control().combate.Movilizar_grupo.Disable(); 
    }
    //animaciones de lastimarse--------------------------------------------------------------
    public void Lastimarse(float a, Vector3 posicion)
    {
        // Image.fillAmount is clamped to 0–1, so a hit larger than the remaining health leaves 0.
        // For example, 0.5 − 0.2 = 0.3 turns on exhaustion, and 0.5 − 0.6 gives 0, which also sets
        // "muerta".
        _vida.Estado_vida().fillAmount -= a;
        if (_vida.Estado_vida().fillAmount <= 0.322f)
        {
            estados.Obtener_estado().SetLayerWeight(3,1);
            control.Agotarse_interfaz();
            if(_vida.Estado_vida().fillAmount <= 0)
            {
                objeto_fisico.Desestabilizar_centro();
                estados.Obtener_estado().SetBool("muerta",true);
            }
        }
    }

    public void detectar_salto(Collider other)
    {
        // Runs only for the active character while this component is enabled. A contact counts
        // when its layer and tag match and its layerOverridePriority is 1. suelo1 and suelo2 count
        // up to two overlapping ground contacts. The first contact grounds the character and
        // enables jump and both hits. The second only sets suelo2 and enables jump again. A third
        // contact while both are set changes nothing.
        if (Personaje_cambio & enabled)
        {
            //cosas que activan Te_puedes_sentar
            var layer = other.gameObject.layer;
            var tag = other.gameObject.tag;
            var prioridad_ = other.layerOverridePriority;
            switch (layer)
            {
                case 10:
                    if (tag == "armas/roca" & prioridad_ ==1){
                        if (!suelo1 & !suelo2)
                        {
                            suelo1 = true;
                            Estas_en_el_suelo = Suelo = true;
                            control.Activar_salto();
                            control.Obtener_control().combate.golpear.Enable();
                            control.Obtener_control().combate.Golpe_doble.Enable();
                        }else if (suelo1 & !suelo2)
                        {
                            suelo2 = true;
                            Estas_en_el_suelo = Suelo = true;
                            control.Activar_salto();
                        }
                    }
                    break;
                case 18:
                    if (tag == "palma" & prioridad_ ==1){
                        if (!suelo1 & !suelo2)
                        {
                            suelo1 = true;
                            Estas_en_el_suelo = Suelo = true;
                            control.Activar_salto();
                            control.Obtener_control().combate.golpear.Enable();
                            control.Obtener_control().combate.Golpe_doble.Enable();
                        }else if (suelo1 & !suelo2)
                        {
                            suelo2 = true;
                            Estas_en_el_suelo = Suelo = true;
                            control.Activar_salto();
                        }
                    }
                    break;
                case 8: //layer de objetos en donde se puede subir y bajar de forma sencilla
                    if (tag == "sujetarse/objeto" & prioridad_ ==1){
                        if (!suelo1 & !suelo2)
                        {
                            suelo1 = true;
                            Estas_en_el_suelo = Suelo = true;
                            control.Activar_salto();
                            control.Obtener_control().combate.golpear.Enable();
                            control.Obtener_control().combate.Golpe_doble.Enable();
                        }else if (suelo1 & !suelo2)
                        {
                            suelo2 = true;
                            Estas_en_el_suelo = Suelo = true;
                            control.Activar_salto();
                        }
                    }
                    if (tag == "palma" & prioridad_ ==1){
                        if (!suelo1 & !suelo2)
                        {
                            suelo1 = true;
                            Estas_en_el_suelo = Suelo = true;
                            control.Activar_salto();
                            control.Obtener_control().combate.golpear.Enable();
                            control.Obtener_control().combate.Golpe_doble.Enable();
                        }else if (suelo1 & !suelo2)
                        {
                            suelo2 = true;
                            Estas_en_el_suelo = Suelo = true;
                            control.Activar_salto();
                        }
                    }
                    break;
                // On layer 0 only priority-0 colliders count. "Nube" allows sitting and marks the
                // character grounded without touching suelo1, suelo2 or jump. "Untagged" only
                // allows sitting.
                case 0:
                    switch (tag)
                    {
                        case "Nube":
                            if (prioridad_ == 0)
                            {
                                te_puedes_sentar = true;
                                Suelo = true;
                                Estas_en_el_suelo = true;
                            }
                            break;

                        case "Untagged":
                            if(prioridad_ ==0)
                                te_puedes_sentar = true; //puedes sentarse
                            break;
                    }
                    break;
                        case 21:
                            if (tag == "palma" & prioridad_ ==1){
                                if (!suelo1 & !suelo2)
                                {
                                    suelo1 = true;
                                    Estas_en_el_suelo = Suelo = true;
                                    control.Activar_salto();
                                    control.Obtener_control().combate.golpear.Enable();
                                    control.Obtener_control().combate.Golpe_doble.Enable();
                                }else if (suelo1 & !suelo2)
                                {
                                    suelo2 = true;
                                    Estas_en_el_suelo = Suelo = true;
                                    control.Activar_salto();
                                }
                            }
                            break;
            }
                // Layer 7 is checked after the switch and needs no tag or priority. The ±35 and
                // ±30 checks are separate, so a speed past 35 on any axis passes both. For
                // example, velocity.y = −40 takes 0.4 + 0.1 = 0.5 health, and −32 takes 0.1. No
                // damage is taken in water or while Inmunidad is false.
                if (other.gameObject.layer == 7)
                {
                    if ((objeto_fisico.propiedad_fisica().velocity.y < -35 | objeto_fisico.propiedad_fisica().velocity.y > 35 |
                        objeto_fisico.propiedad_fisica().velocity.x < -35 | objeto_fisico.propiedad_fisica().velocity.x > 35 |
                        objeto_fisico.propiedad_fisica().velocity.z < -35 | objeto_fisico.propiedad_fisica().velocity.z > 35)& !Entrar_agua.activado
                        & Inmunidad)
                    {
                        _vida.Estado_vida().fillAmount -= 0.4f;
                        if (_vida.Estado_vida().fillAmount <= 0.322f)
                        {
                            estados.Obtener_estado().SetLayerWeight(3,1);
                            control.Agotarse_interfaz();
                            if(_vida.Estado_vida().fillAmount <= 0)
                            {
                                objeto_fisico.Desestabilizar_centro();
                                estados.Obtener_estado().SetBool("muerta",true);
                            }
                        }
                    }
                    if ((objeto_fisico.propiedad_fisica().velocity.y < -30 | objeto_fisico.propiedad_fisica().velocity.y > 30 |
                        objeto_fisico.propiedad_fisica().velocity.x < -30 | objeto_fisico.propiedad_fisica().velocity.x > 30 |
                        objeto_fisico.propiedad_fisica().velocity.z < -30 | objeto_fisico.propiedad_fisica().velocity.z > 30)& !Entrar_agua.activado
                        & Inmunidad)
                    {
                       _vida.Estado_vida().fillAmount -= 0.1f;
                        if (_vida.Estado_vida().fillAmount <= 0.322f)
                        {
                           estados.Obtener_estado().SetLayerWeight(3,1);
                            control.Agotarse_interfaz();
                            if(_vida.Estado_vida().fillAmount <= 0)
                            {
                                objeto_fisico.Desestabilizar_centro();
                                estados.Obtener_estado().SetBool("muerta",true);
                            }
                        }
                    }
                    // Uses the same two-contact counting as the layer cases above.
                    if (!suelo1 & !suelo2)
                    {
                        suelo1 = true;
                        Estas_en_el_suelo = Suelo = true;
                        control.Activar_salto();
                        control.Obtener_control().combate.golpear.Enable();
                        control.Obtener_control().combate.Golpe_doble.Enable();
                    }else if (suelo1 & !suelo2)
                    {
                        suelo2 = true;
                        Estas_en_el_suelo = Suelo = true;
                        control.Activar_salto();
                    }
                    
                    // Landing on layer 7 also enables the ledge detector. It resets "estado" to 0
                    // unless climbing is enabled or the character is in water.
                    orilla.Activar_desactivar_detector(true);
                    if(!control.Obtener_control().Rae.escalar.enabled & !Entrar_agua.activado)
                     estados.Obtener_estado().SetInteger("estado", 0);
                }
        }
    }
    public void salir_suelo(Collider other)
    {
        // Mirrors detectar_salto with the same layer, tag and priority rules. Leaving with both
        // flags set clears only suelo2. Leaving with only suelo1 set ungrounds the character and
        // disables jump. Leaving with neither set does nothing. The hit actions are not touched.
        if (Personaje_cambio & enabled)
        {
            var layer = other.gameObject.layer;
            var tag = other.gameObject.tag;
            var prioridad_ = other.layerOverridePriority;
            switch (layer)
            {
                case 10:
                    if (tag == "armas/roca" & prioridad_ ==1){
                        if (suelo1)
                        {
                            if (!suelo2)
                            {
                                Estas_en_el_suelo = Suelo = false;
                                suelo1 = false;
                                control.Desactivar_salto();
                            }
                            else
                            {
                                suelo2 = false;
                            }
                        }
                    }
                    break;
                
                case 18:
                    if (tag == "palma" & prioridad_ ==1){
                        if (suelo1)
                        {
                            if (!suelo2)
                            {
                                Estas_en_el_suelo = Suelo = false;
                                suelo1 = false;
                                control.Desactivar_salto();
                            }
                            else
                            {
                                suelo2 = false;
                            }
                        }
                    }
                    break;
                
                case 8:
                    if (tag == "sujetarse/objeto" & prioridad_ ==1){
                        if (suelo1)
                        {
                            if (!suelo2)
                            {
                                Estas_en_el_suelo = Suelo = false;
                                suelo1 = false;
                                control.Desactivar_salto();
                            }
                            else
                            {
                                suelo2 = false;
                            }
                        }
                    }
                    if (tag == "palma" & prioridad_ ==1){
                        if (suelo1)
                        {
                            if (!suelo2)
                            {
                                Estas_en_el_suelo = Suelo = false;
                                suelo1 = false;
                                control.Desactivar_salto();
                            }
                            else
                            {
                                suelo2 = false;
                            }
                        }
                    }
                    break;
                
                case 21:
                    if (tag == "palma" & prioridad_ ==1){
                        if (suelo1)
                        {
                            if (!suelo2)
                            {
                                Estas_en_el_suelo = Suelo = false;
                                suelo1 = false;
                                control.Desactivar_salto();
                            }
                            else
                            {
                                suelo2 = false;
                            }
                        }
                    }
                    break;
                
                // On layer 0 only the sitting flag is cleared; Suelo and Estas_en_el_suelo keep
                // their values.
                case 0:
                    switch (tag)
                    {
                        case "Nube":
                            if(prioridad_ == 0)
                                te_puedes_sentar = false;
                            break;
                        
                        case "Untagged":
                            if(prioridad_ == 0)
                                te_puedes_sentar = false;    
                            break;
                    }
                    break;
            }
            
            // Layer 7 exits follow the same two-step count as the cases above.
            if (other.gameObject.layer == 7)
            {
                if (suelo1)
                {
                    if (!suelo2)
                    {
                        Estas_en_el_suelo = Suelo = false;
                        suelo1 = false;
                        control.Desactivar_salto();
                    }
                    else
                    {
                        suelo2 = false;
                    }
                }
            }
            
            
        }
    }

    IEnumerator Sentarse()
    {
        // The character sits 13 s after start. Dormir is stored in I_dormir so it can be stopped
        // by reference.
        yield return new WaitForSeconds(13);
        estados.Obtener_estado().SetInteger("estado", 19);//estado sentado
        I_dormir = Dormir();
        StartCoroutine(I_dormir);
    }

    IEnumerator Dormir()
    {
        // 60 s after sitting (73 s from Sentarse), the character lies down. The rest cycle starts
        // only if I_dormir_poco is null, so repeated sleeps do not start a second loop.
        yield return new WaitForSeconds(60);
        estados.Obtener_estado().SetInteger("estado", 13);//estado acostado
        if (I_dormir_poco == null)
        {
            I_dormir_poco = I_descansar_ciclo();
            StartCoroutine(I_dormir_poco);
        }

    }
    public void Hablar_automatico(I_accion a, Datos d)
    {
        // Does nothing while a conversation is in progress. Setting the type to "adver" makes
        // Ignorar_NPC send "ig adver".
        if (!Hablando)
        {
            tipo_de_conversacion = "adver";
            Acciones = a;
            Dialogos_elegidos = d;
            indice_dialogo = 0; //reset indice de dialogo
            Dialogos_elegidos.activar_conversacion(true);
            // Shows the first warning line, so Frases_de_advertencia() must have at least one
            // entry.
            Dialogos_del_personaje.SetText(Dialogos_elegidos.Frases_de_advertencia()[indice_dialogo]);
            nombre.SetText(Dialogos_elegidos.Obtener_nombre());
            Conversacion.enabled = true; //activa el menu de dialogos
            control.Obtener_control().Conversacion.Enable();
            // Activar_siguiente is called by name 2 s later.
            Invoke("Activar_siguiente", 2f);
            Hablando = true;
            // Acciones was just set from a, so this check covers a null a. The NPC gets the
            // warning action for index 0.
            if (Acciones != null) Acciones.Accion(indice_dialogo,Dialogos_elegidos.Acciones_advertencia(indice_dialogo)); //realizar accion en NPC
            Hablando = true;
            ciclo_hablar = true;
            // I_hab keeps this coroutine so that Ignorar_NPC can stop it.
            I_hab = I_Hablar_sig();
            StartCoroutine(I_hab);
        }//que no fnciona si ya se habló con el NPC
    }
    IEnumerator I_ignorar_NPC()
    {
        // After 20 s the conversation closes like Ignorar_NPC but with less work: combat actions
        // and head look are untouched, and "ig" is sent whatever the conversation type.
        yield return new WaitForSeconds(20);
        Conversacion.enabled = false;
        control.Obtener_control().Conversacion.Siguiente.Disable();
        control.Obtener_control().Conversacion.Hablar.Disable();
        control.Obtener_control().Conversacion.Salir.Disable();
        indice_dialogo = 0; //reset indice de dialogo
        if(Dialogos_elegidos != null) Dialogos_elegidos.activar_conversacion(false);
        Hablando = false;
        if (Acciones != null) Acciones.Accion(0, "ig");
        Acciones = null;
    }

    //--------------------------------------------
    //seleccionar arma segun el menu en equipamiento
    public void Equipar_arma_pausa(Arma_generica Ar)
    {
        // Equips the chosen weapon on the back without arming. Control is set unarmed, the weapon
        // gets the base data and is placed on the back, and then control registers it for the hit
        // zones.
        control.prioridad_de_tomar(false,false,true);
        control.Armar(false);
        control.Tacha_arma_I(false);//desactiva la variable para invertir las armas al equipar
        control.invertir_Equipas();
        control.Arma_temporal(Ar); //asigna el arma seleccionada en el menu de pausa
        control.seleccionar_arma_palo(Ar);
        Ar.Equipar(true);
        Ar.Asignar_Datos(Datos_rae);
        Ar.Equipar_en_la_espalda();
        control.activar_equipar();//se equipa la infromacion de cual arma se quiere equipar
        control.asignar_arma_a_zonas_de_golpes();
    }
    
    public Datos Datos_base()
    {
        // Returns the shared base data object that weapons receive through Asignar_Datos.
        return Datos_rae; //devolver los datos base del script datos
    }
    
    //seleccionar arma segun el menu en equipamiento
    public void Armar_pausa(Arma_generica Ar)
    {
        // Unlike Equipar_arma_pausa, this arms the weapon in hand. It sets Armar(true), grabs
        // through Agarrar and inverts the grips, and never places the weapon on the back.
        control.prioridad_de_tomar(false,false,true);
        control.Armar(true);
        Ar.Asignar_Datos((Datos_rae)); //devolver los datos base
        control.Arma_temporal(Ar); //asigna el arma seleccionada en el menu de pausa
        control.seleccionar_arma_palo(Ar);
        Ar.Equipar(true);
        control.Agarrar();
        control.invertir_agarras();
    }
    
    //----- volver a pisar plataforma despues de caer-----//
    IEnumerator I_Volver_a_pisar()
    {
        // While airborne, every 10 real-time seconds the direction is set with abajo() unless
        // dirigir1 is already "abajo". WaitForSecondsRealtime keeps counting when timeScale is 0.
        // The loop ends once grounded.
        if (!Estas_en_el_suelo)
        {
            while (!Estas_en_el_suelo)
            {
                yield return new WaitForSecondsRealtime(10);
                if (dirigir1 != "abajo" & !Estas_en_el_suelo)
                    abajo();
            }
        }
        else
        {
            // When already grounded at start, the coroutine stored in I_Suelo is stopped instead.
            StopCoroutine(I_Suelo);
        }
    }
    //----------------------------------------------

    IEnumerator Quemarse()
    {
        // While set, the condition is checked before each wait, so if burning stops during a wait,
        // one more tick still runs.
        while (Te_quemas)
        {
            yield return new WaitForSeconds(1);
            // ropa needs at least four entries. If only set 0 is visible, entries 0 and 1 are
            // hidden. If only set 2 is visible, entries 2 and 3 are hidden. Both visible or
            // neither visible leaves the clothes as they are.
            bool men = ropa[0].activeInHierarchy;
            bool may = ropa[2].activeInHierarchy;
            if (men && !may)
            {
                ropa[0].SetActive(false);
                ropa[1].SetActive(false);
            }
            else if (!men && may)
            {
                ropa[2].SetActive(false);
                ropa[3].SetActive(false);
            }
            
            // Each tick takes 0.1 health. From full health, exhaustion starts after 7 ticks (0.3),
            // and death comes after about 10.
            _vida.Estado_vida().fillAmount -= 0.1f;
            objeto_fisico.propiedad_fisica().AddRelativeForce(0,50,-100,ForceMode.Impulse);
            sonidos.asignar_voz(14);
            sonidos.reproducir_voz();
            // The burnt skin, pieles[4], is applied only when pausa.usa_maya is false, so pieles
            // needs at least five textures.
            if(!pausa.usa_maya) piel.SetTexture("_BaseMap", pieles[4]);
            if (_vida.Estado_vida().fillAmount <= 0.322f)
            {
                estados.Obtener_estado().SetLayerWeight(3,1);
                control.Agotarse_interfaz();
            }

            Fuego.Play();
            if (_vida.Estado_vida().fillAmount <= 0)
            {
                objeto_fisico.Desestabilizar_centro();
                estados.Obtener_estado().SetBool("muerta", true);
            }
        }
    }

    
    //efecto para la puerta, saber si se golpea para abrir
    public void activar_gotas_rasp()
    {
        Gotas_raspadas.Play();
    }

    public void Desactivar_gotas_rasp()
    {
        Gotas_raspadas.Stop();
    }

    public void Golpear()//funcion sacada del script "rae", sólo decora las relticas de golpes dependiendo de la variable aleatoria llamada 
    {
        // The value goes into the shared field variable before it is used as the variant for
        // effect slot 2, and then slot 2 plays.
        variable = v_random.Next(0,4);//para asignar el golpe usado
        sonidos.Asignar_efecto(2,variable); //asigna el golpe sonoro aleatoriamente
        sonidos.reproducir_efecto(2); 
    }

    public void Activar_tomar()
    {
        // Turns on taking only when control reports it is not already on.
        if(!control.obtener_tomar_objeto())
        control.activar_tomar();
    }

    public void Pies()
    {
        
    }
}
