/*
 * Partial body of the Rae character component that covers hand, grip and body actions and the
 * character's vitals: item pop-up reports, the four adhesion points used for climbing and
 * grabbing, telekinesis shutdown, animator state changes, healing from food, and heat, cold and
 * burn drains. Most methods are short entry points that forward to the shared control object, then
 * set the integer parameters "estado" and "manos" and the layer weights on the animator returned
 * by estados.Obtener_estado(). Several are also called later by name through Invoke. Health is a
 * fill amount that is read and written in place, and 0.322 is the line below which animator layer
 * 3 (the exhausted pose) is switched on. Heat and cold drains run as coroutines that restart
 * themselves, and the running instance is kept in I_Calor and I_frio so the pause and start
 * methods can stop it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Interfaces_NPC;
using interfaces_usuario;
using TMPro;
using UnityEngine;
using UnityEngine.Animations.Rigging;
using Random = UnityEngine.Random;

public partial class Rae : MonoBehaviour, I_Llamar, I_Tomar_Objeto,I_saltar,I_lastimarse, I_subir_orilla, I_jugador_cerca{
    public void Informar_item_guardado(string a ,string nombre_idioma)
    {
        //plantilla_Informe
        plantilla_Informe.SetActive(true);
        switch (a)
        {
            case "Aretes":
                informacion_objeto.SetText(Informacion_plantilla.Obtener_dialogo_idioma()[0]+nombre_idioma);
                imagen_de_objeto_seleccionado.texture = imagenes_objetos[25];
                break;
            case "cadena":
                informacion_objeto.SetText(Informacion_plantilla.Obtener_dialogo_idioma()[0]+nombre_idioma);
                imagen_de_objeto_seleccionado.texture = imagenes_objetos[26];
                break;
            case "anillo":
                informacion_objeto.SetText(Informacion_plantilla.Obtener_dialogo_idioma()[0]+nombre_idioma);
                imagen_de_objeto_seleccionado.texture = imagenes_objetos[27];
                break;
            case "brazalete":
                informacion_objeto.SetText(Informacion_plantilla.Obtener_dialogo_idioma()[0]+nombre_idioma);
                imagen_de_objeto_seleccionado.texture = imagenes_objetos[28];
                break;
            case "vestido corto":
                informacion_objeto.SetText(Informacion_plantilla.Obtener_dialogo_idioma()[0]+nombre_idioma);
                imagen_de_objeto_seleccionado.texture = imagenes_objetos[29];
                break;
        }
        // Invoke looks the method up by its string name, so renaming Apagar_informe breaks this
        // silently. Each report schedules its own hide. A report at t=0 followed by one at t=2
        // therefore hides the panel at t=2.5, only half a second after the second report.
        Invoke(nameof(Apagar_informe),2.5f);
    }
    public void Informar_objeto_guardado(string a,int cant, string nombre_idioma)
    {
        plantilla_Informe.SetActive(true);
        switch (a)
        {
            case "sandia":
                informacion_objeto.SetText(Informacion_plantilla.Obtener_dialogo_idioma()[0]+nombre_idioma);
                cantidad.SetText(cant.ToString());
                imagen_de_objeto_seleccionado.texture = imagenes_objetos[0];
                break;
            case "sandia partida":
                informacion_objeto.SetText(Informacion_plantilla.Obtener_dialogo_idioma()[0]+nombre_idioma);
                cantidad.SetText(cant.ToString());
                imagen_de_objeto_seleccionado.texture = imagenes_objetos[1];
                break;
            case "mango":
                informacion_objeto.SetText(Informacion_plantilla.Obtener_dialogo_idioma()[0]+nombre_idioma);
                cantidad.SetText(cant.ToString());
                imagen_de_objeto_seleccionado.texture = imagenes_objetos[2];
                break;
            case "papaya":
                informacion_objeto.SetText(Informacion_plantilla.Obtener_dialogo_idioma()[0]+nombre_idioma);
                cantidad.SetText(cant.ToString());
                imagen_de_objeto_seleccionado.texture = imagenes_objetos[3];
                break;
            case "pera":
                informacion_objeto.SetText(Informacion_plantilla.Obtener_dialogo_idioma()[0]+nombre_idioma);
                cantidad.SetText(cant.ToString());
                imagen_de_objeto_seleccionado.texture = imagenes_objetos[4];
                break;
            case "coco":
                informacion_objeto.SetText(Informacion_plantilla.Obtener_dialogo_idioma()[0]+nombre_idioma);
                cantidad.SetText(cant.ToString());
                imagen_de_objeto_seleccionado.texture = imagenes_objetos[5];
                break;
            case "coco cocido":
                informacion_objeto.SetText(Informacion_plantilla.Obtener_dialogo_idioma()[0]+nombre_idioma);
                cantidad.SetText(cant.ToString());
                imagen_de_objeto_seleccionado.texture = imagenes_objetos[6];
                break;
            case "uvas":
                informacion_objeto.SetText(Informacion_plantilla.Obtener_dialogo_idioma()[0]+nombre_idioma);
                cantidad.SetText(cant.ToString());
                imagen_de_objeto_seleccionado.texture = imagenes_objetos[7];
                break;
            case "cebolla":
                informacion_objeto.SetText(Informacion_plantilla.Obtener_dialogo_idioma()[0]+nombre_idioma);
                cantidad.SetText(cant.ToString());
                imagen_de_objeto_seleccionado.texture = imagenes_objetos[8];
                break;
            case "cebolla cocida":
                informacion_objeto.SetText(Informacion_plantilla.Obtener_dialogo_idioma()[0]+nombre_idioma);
                cantidad.SetText(cant.ToString());
                imagen_de_objeto_seleccionado.texture = imagenes_objetos[9];
                break;
            case "jitomate":
                informacion_objeto.SetText(Informacion_plantilla.Obtener_dialogo_idioma()[0]+nombre_idioma);
                cantidad.SetText(cant.ToString());
                imagen_de_objeto_seleccionado.texture = imagenes_objetos[10];
                break;
            case "jitomate cocido":
                informacion_objeto.SetText(Informacion_plantilla.Obtener_dialogo_idioma()[0]+nombre_idioma);
                cantidad.SetText(cant.ToString());
                imagen_de_objeto_seleccionado.texture = imagenes_objetos[11];
                break;
            case "agua":
                informacion_objeto.SetText(Informacion_plantilla.Obtener_dialogo_idioma()[0]+nombre_idioma);
                cantidad.SetText(cant.ToString());
                imagen_de_objeto_seleccionado.texture = imagenes_objetos[12];
                break;
            case "huevo":
                informacion_objeto.SetText(Informacion_plantilla.Obtener_dialogo_idioma()[0]+nombre_idioma);
                cantidad.SetText(cant.ToString());
                imagen_de_objeto_seleccionado.texture = imagenes_objetos[13];
                break;
            case "huevo cocido":
                informacion_objeto.SetText(Informacion_plantilla.Obtener_dialogo_idioma()[0]+nombre_idioma);
                cantidad.SetText(cant.ToString());
                imagen_de_objeto_seleccionado.texture = imagenes_objetos[14];
                break;
            case "leche":
                informacion_objeto.SetText(Informacion_plantilla.Obtener_dialogo_idioma()[0]+nombre_idioma);
                cantidad.SetText(cant.ToString());
                imagen_de_objeto_seleccionado.texture = imagenes_objetos[15];
                break;
            case "pan":
                informacion_objeto.SetText(Informacion_plantilla.Obtener_dialogo_idioma()[0]+nombre_idioma);
                cantidad.SetText(cant.ToString());
                imagen_de_objeto_seleccionado.texture = imagenes_objetos[16];
                break;
            case "trigo":
                informacion_objeto.SetText(Informacion_plantilla.Obtener_dialogo_idioma()[0]+nombre_idioma);
                cantidad.SetText(cant.ToString());
                imagen_de_objeto_seleccionado.texture = imagenes_objetos[17];
                break;
            case "pescado":
                informacion_objeto.SetText(Informacion_plantilla.Obtener_dialogo_idioma()[0]+nombre_idioma);
                cantidad.SetText(cant.ToString());
                imagen_de_objeto_seleccionado.texture = imagenes_objetos[18];
                break;
            case "pescado cocido":
                informacion_objeto.SetText(Informacion_plantilla.Obtener_dialogo_idioma()[0]+nombre_idioma);
                cantidad.SetText(cant.ToString());
                imagen_de_objeto_seleccionado.texture = imagenes_objetos[19];
                break;
            case "tronco":
                informacion_objeto.SetText(Informacion_plantilla.Obtener_dialogo_idioma()[1]+nombre_idioma);
                // Only "tronco" shows one less than the count it receives. A call with cant 5
                // displays "4".
                cantidad.SetText((cant-1).ToString());
                imagen_de_objeto_seleccionado.texture = imagenes_objetos[24];
                break;
            case "machete":
                informacion_objeto.SetText(Informacion_plantilla.Obtener_dialogo_idioma()[1]+nombre_idioma);
                cantidad.SetText(cant.ToString());
                imagen_de_objeto_seleccionado.texture = imagenes_objetos[20];
                break;
            case "barilla":
                informacion_objeto.SetText(Informacion_plantilla.Obtener_dialogo_idioma()[1]+nombre_idioma);
                cantidad.SetText(cant.ToString());
                imagen_de_objeto_seleccionado.texture = imagenes_objetos[23];
                break;
            case "palo":
                informacion_objeto.SetText(Informacion_plantilla.Obtener_dialogo_idioma()[1]+nombre_idioma);
                cantidad.SetText(cant.ToString());
                imagen_de_objeto_seleccionado.texture = imagenes_objetos[22];
                break;
            case "martillo":
                informacion_objeto.SetText(Informacion_plantilla.Obtener_dialogo_idioma()[1]+nombre_idioma);
                cantidad.SetText(cant.ToString());
                imagen_de_objeto_seleccionado.texture = imagenes_objetos[21];
                break;
        }
        Invoke(nameof(Apagar_informe),2.5f);
    }
    /// <summary>
    /// Target of the delayed Invoke calls in both report methods. It only hides the panel and
    /// leaves the text and texture as they were.
    /// </summary>
    public void Apagar_informe()
    {
        plantilla_Informe.SetActive(false);
    }
    /// <summary>
    /// Sets isKinematic on every body-part rigidbody and then on the main body. With true, physics
    /// forces stop moving them and only direct position changes do, which is what partes_cuerpo
    /// relies on.
    /// </summary>
    public void Cinematico(bool a)
    {
        foreach (Rigidbody i in objeto_fisico.cuerpo_partes())
        {
            i.isKinematic = a;
        }
        
        objeto_fisico.propiedad_fisica().isKinematic = a;
    }

    /// <summary>
    /// Writes a world position straight onto body part i. An index outside the list throws, because
    /// List indexing is range checked.
    /// </summary>
    public void partes_cuerpo(Vector3 a, int i)
    {
        objeto_fisico.cuerpo_partes()[i].position = a;
    }

    /// <summary>
    /// Hands callers the body-part list exactly as cuerpo_partes returns it.
    /// </summary>
    public List<Rigidbody> asignar_posicion_a_partes()
    {
        return objeto_fisico.cuerpo_partes();
    }
    
    
    public void Desactivar_escalar()
    {
        control.Desactivar_escalar();
    }
    /// <summary>
    /// Releases the adhesion points of one side, but only while the climb input is held. "derecha"
    /// maps to elements 0 and 2, "izquierda" to 1 and 3, and "ambos" to all four. Each point is
    /// first deactivated with activador(false) and then let go with Soltarse. Any other string, or
    /// the climb button not held, leaves every grip as it is.
    /// </summary>
    public void soltarse(string a)
    {
        bool escalando = control.Obtener_control().Rae.escalar.IsPressed();
        if (a == "derecha")
        {
            if (escalando)
            {
                control.devolver_adesion()[0].activador(false);
                control.devolver_adesion()[2].activador(false);
                control.devolver_adesion()[0].Soltarse();
                control.devolver_adesion()[2].Soltarse();
            }
        }else if (a == "izquierda")
        {
            if (escalando)
            {
                control.devolver_adesion()[1].activador(false);
                control.devolver_adesion()[3].activador(false);
                control.devolver_adesion()[1].Soltarse();
                control.devolver_adesion()[3].Soltarse();
            }
        }else if (a == "ambos")
        {
            if (escalando)
            {
                control.devolver_adesion()[1].activador(false);
                control.devolver_adesion()[3].activador(false);
                control.devolver_adesion()[1].Soltarse();
                control.devolver_adesion()[3].Soltarse();
                control.devolver_adesion()[0].activador(false);
                control.devolver_adesion()[2].activador(false);
                control.devolver_adesion()[0].Soltarse();
                control.devolver_adesion()[2].Soltarse();
            }
        }
        
        
      
    }
    /// <summary>
    /// Turns off the head constraint at once, then swaps the Mirar_suave delegate for a fade-out.
    /// Each run of the delegate lowers Cabeza.weight by fixedDeltaTime*3. With fixedDeltaTime 0.02,
    /// a weight of 1 drops 0.06 per run and reaches zero or below after 17 runs, and the 18th run
    /// calls desactivar_mirada instead of subtracting.
    /// </summary>
    public void Desactivar_mirada()
    {
        ///Desactivar mirada 
        cabeza_controlador.constraintActive = false;
        Mirar_suave = () =>
        {
            if (Cabeza.weight <= 0)
            {
                desactivar_mirada();
                return;
            }
            Cabeza.weight -= Time.fixedDeltaTime*3;

        };
    }
    /// <summary>
    /// Arms all four adhesion points regardless of input, unlike aderirse, which checks that the
    /// climb button is held.
    /// </summary>
    public void aderirse_objetos()
    {
        control.devolver_adesion()[0].activador(true);
        control.devolver_adesion()[1].activador(true);
        control.devolver_adesion()[2].activador(true);
        control.devolver_adesion()[3].activador(true);
    }
    /// <summary>
    /// Arms the adhesion points of one side while the climb input is held. It uses the same index
    /// pairs as soltarse, 0 and 2 for "derecha" and 1 and 3 for "izquierda", but it never calls
    /// Soltarse.
    /// </summary>
    public void aderirse(string a)
    {
        bool escalando = control.Obtener_control().Rae.escalar.IsPressed();
        if (a == "derecha")
        {
            if (escalando)
            {
                control.devolver_adesion()[0].activador(true);
                control.devolver_adesion()[2].activador(true);
            }
        }else if (a == "izquierda")
        {
            if (escalando)
            {
                control.devolver_adesion()[1].activador(true);
                control.devolver_adesion()[3].activador(true);
            }
        }else if (a == "ambos")
        {
            if (escalando)
            {
                control.devolver_adesion()[0].activador(true);
                control.devolver_adesion()[1].activador(true);
                control.devolver_adesion()[2].activador(true);
                control.devolver_adesion()[3].activador(true);
            }
        }
    }
    /// <summary>
    /// Hands the character over to the path-following mode. It places the curve at Rae's current
    /// pose so the path starts where she stands, enables the follower, and starts the path point.
    /// Last, it disables this component, which stops Unity's update callbacks on it until
    /// Desactivar_seguir turns it back on.
    /// </summary>
    public void Activar_seguir()
    {
        curva.position = transform.position;
        curva.rotation = transform.rotation;
        this.seguir.enabled = true;
        punto_de_la_curva.Play();
        this.enabled = false;
    }
    public void Apagar_telequinesis()
    {

        // The single & evaluates both operands, so the input action is read even when no object is
        // held. Everything inside runs only when an object is held and the telekinesis move input
        // is still enabled.
        if (Objeto_Manipulable!=null&control.Obtener_control().Rae.Mover_telequinesis.enabled)
        {
            Objeto_Manipulable.enabled = false;
            Telequinesis_activada = false;
            levitando_objeto = false;
            //activador de controles
            control.Obtener_control().Rae.Mover_telequinesis.Disable();
            control.Obtener_control().Rae.Disparar_objeto.Disable();
            control.Obtener_control().Rae.Activar_telequinesis.Disable();
            control.Obtener_control().Rae.Rotar_telequinesis.Disable();
            control.Obtener_control().Rae.deslizarse.Enable();
            
            // The target is cleared before the object is dropped. The reference is nulled only at
            // the end because the calls in between still go through Objeto_Manipulable.
            Objeto_Manipulable.Asignar_objetivo(null,null);
            Objeto_Manipulable.Soltar_objeto();
            control.Arma_temporal(null);
            
            
            // The selected weapon is cleared only when no real weapon is equipped, so dropping a
            // levitated object does not remove a held weapon.
            if (!control.Esta_armada_())
            {
                control.Seleccionar_arma(null);
            }
            
            if (control.devolver_arma_palo()!=null)
            {
                control.Cambiar_agarrar(false);
                control.prioridad_de_tomar(false,false,true);
            }
        
            control.obtener_pausa().Activar_desactivar_Seleccion_plantilla(true);
            Objeto_Manipulable = null;
            brazo_derecho.weight = 0;
            control.Cansar_yukari(0);
        }
        
        // Raised with 15 on every call, whether or not telekinesis was active.
        On_Golpear?.Invoke(15, EventArgs.Empty);
    }
    /// <summary>
    /// Ends path following and re-enables this component. The animator state is then chosen by
    /// where she ends up: 3 in water, 0 on the ground, and 2 otherwise, for example when she
    /// finishes the path in the air.
    /// </summary>
    public void Desactivar_seguir()
    {
        this.seguir.enabled = false;
        punto_de_la_curva.Pause();
        punto_de_la_curva.Restart(false);
        this.enabled = true;
        
        if (Entrar_agua.activado)
        {
            estados.Obtener_estado().SetInteger("estado",3);
        }
        else if (Estas_en_el_suelo)
        {
            estados.Obtener_estado().SetInteger("estado", 0);
        }
        else
        {
            estados.Obtener_estado().SetInteger("estado",2);
        }
        control.Desactivar_subirse();
    }
    public Control_juego obtener_control()
    {
        return control.Obtener_control();
    }

    /// <summary>
    /// Toggles the stick: it grabs it when nothing is held, otherwise it stores it on the back. On
    /// the ground it also clears Inmunidad and pushes that to control. Three seconds later
    /// Activar_inmunidad flips it back, so a false value becomes true at t=3 unless something else
    /// changes it first.
    /// </summary>
    public void Sostener_palo()
    {
        if (!control.Agarra())
        {
            control.Sostener_palo();
        }
        else
        {
            Guardar_en_la_espalda();
        }
        if (Estas_en_el_suelo)
        {
            Inmunidad = false;
            control.Activar_inmunidad(Inmunidad);
            this.Invoke(nameof(Activar_inmunidad),3);
        }
    }

    /// <summary>
    /// A toggle rather than a setter. Two scheduled calls that overlap would cancel each other out.
    /// </summary>
    public void Activar_inmunidad()
    {
        Inmunidad = !Inmunidad;
        control.Activar_inmunidad(Inmunidad);
    }
    public void Guardar_en_la_espalda()
    {
        control.Guardar();
    }
    public void Vacio()
    {
        
    }

    /// <summary>
    /// The direction argument is ignored, and both directions grab the same way through Agarrar.
    /// </summary>
    public void Sujetar_objeto(string direccion)
    {
        Agarrar();
    }

    /// <summary>
    /// Raises the hands layer with the grip pose stored in mano_tomar, and resets the body state to
    /// swimming (3) or idle (0).
    /// </summary>
    public void Mantener_objeto_en_manos()
    {
        estados.Obtener_estado().SetInteger("manos",mano_tomar);
        if (Entrar_agua.activado)
        {
            estados.Obtener_estado().SetInteger("estado",3);
        }
        else
        {
            estados.Obtener_estado().SetInteger("estado",0);
        }
        estados.Obtener_estado().SetLayerWeight(1, 1);
    }
    /// <summary>
    /// Lowers the hands and gives back the strike inputs when a Control_juego exists. The hammer
    /// strike comes back only when Yukari or Rae holds a weapon. The single | evaluates both
    /// checks.
    /// </summary>
    public void Soltar_objeto()
    {
        estados.Obtener_estado().SetInteger("manos",0);
        estados.Obtener_estado().SetLayerWeight(1, 0);
        
        if (control.Obtener_control() is not null)
        {
            control.Obtener_control().combate.golpear.Enable();
            control.Obtener_control().combate.Golpe_doble.Enable();
            if (control.Yukari_armado() | control.Esta_armada_())
            {
                control.Obtener_control().combate.Martillar.Enable();
            }
        }
    }
    public void Apagar_movimiento()
    {
        control.Desactivar_movimiento();
        control.Desactivar_correr();
    }
    /// <summary>
    /// In water, swimming replaces walking and running, so leaving water should be followed by
    /// another call to get ground movement back.
    /// </summary>
    public void Activar_movimiento()
    {
        if (!Entrar_agua.activado)
        {
            control.Activar_movimiento();
            control.Activar_Correr();

        }
        else
        {
            Activar_nadar();
        }
      
    }
    /// <summary>
    /// Clears the hands layer before aiming. The aim input is enabled only when Yukari is armed, so
    /// otherwise the call just lowers the hands.
    /// </summary>
    public void Activar_apuntar()
    {
        estados.Obtener_estado().SetLayerWeight(1, 0);
        estados.Obtener_estado().SetInteger("manos",0);
        
        if (control.Yukari_armado())
        {
            control.Obtener_control().Rae.apuntar.Enable();
        }
    }
    /// <summary>
    /// Grabs and then calls invertir_agarras. The two calls go in this order.
    /// </summary>
    public void Agarrar()
    {
        control.Agarrar();
        control.invertir_agarras();
    }
    /// <summary>
    /// Runs at the end of a reach. Each listed reach target sets the body state to 3 in water or 0
    /// on land. Ids with no case, such as "techo", leave the state unchanged. If a stick weapon
    /// exists, the state is set the same way again, picking up objects is re-enabled, and aiming is
    /// restored when Yukari is armed.
    /// </summary>
    public void final_agarrar()
    {   
        switch (Id_alargar_mano)
        {
            case "comida":
                if (Entrar_agua.activado)
                {
                    estados.Obtener_estado().SetInteger("estado", 3);
                }
                else
                {
                    estados.Obtener_estado().SetInteger("estado", 0);
                }

                break;
            
            case "arma":
                if (Entrar_agua.activado)
                {
                    estados.Obtener_estado().SetInteger("estado", 3);
                }
                else
                {
                    estados.Obtener_estado().SetInteger("estado", 0);
                }

                break;
            case "roca":
                if (Entrar_agua.activado)
                {
                    estados.Obtener_estado().SetInteger("estado", 3);
                }
                else
                {
                    estados.Obtener_estado().SetInteger("estado", 0);
                }

                break;
            case "pared":
                if (Entrar_agua.activado)
                {
                    estados.Obtener_estado().SetInteger("estado",3);
                }
                else
                {
                    estados.Obtener_estado().SetInteger("estado",0);
                }

                break;
            case "objeto":
                if (Entrar_agua.activado)
                {
                    estados.Obtener_estado().SetInteger("estado",3);
                }
                else
                {
                    estados.Obtener_estado().SetInteger("estado",0);
                }

                break;
            default:
                break;
        }

        if (control.devolver_arma_palo() != null)
        {
            
            if (Entrar_agua.activado)
            {
                estados.Obtener_estado().SetInteger("estado",3);
            }
            else
            {
                estados.Obtener_estado().SetInteger("estado",0);
            }
            
          
            
            control.Activar_coger_objeto();
            if (control.Yukari_armado())
            {
                control.Activar_apuntar();
            }
            
            

        }

    }
    public void Activar_golpes()
    {
        control.Obtener_control().combate.golpear.Enable();
        control.Obtener_control().combate.Golpe_doble.Enable();
    }
    /// <summary>
    /// Holds back the strike inputs for one second, for example after leaving water.
    /// </summary>
    public void Activar_golpes_retraso()
    {
        Invoke(nameof(activar_golpes_de_agua_salida),1);
    }

    /// <summary>
    /// Checks water again when the delayed call fires. If Rae has gone back into water within that
    /// second, the strikes stay disabled.
    /// </summary>
    private void activar_golpes_de_agua_salida()
    { 
        if (!Entrar_agua.activado)
        {
            control.Obtener_control().combate.golpear.Enable();
            control.Obtener_control().combate.Golpe_doble.Enable();

        }
        
    }
    /// <summary>
    /// Disables only the single strike. The double strike stays enabled.
    /// </summary>
    public void Desactivar_golpes()
    {
        control.Obtener_control().combate.golpear.Disable();
    }
    public void bajar_manos()
    {
        estados.Obtener_estado().SetInteger("manos",0);
        estados.Obtener_estado().SetLayerWeight(1, 0);
    }
    public void Equipar_arma_palo()
    {
        if (control.Agarra())
        {
            control.devolver_arma_palo().Equipar_en_la_espalda();
        }
    }
    /// <summary>
    /// Both branches lower the hands, so holding the stick or not gives the same result. Afterwards
    /// the "manos" parameter is set to 3 in water or left at 0 on land.
    /// </summary>
    public void palo_desactivado()
    {
        if (!control.Agarra())
        {
            bajar_manos();
        }
        else
        {
            bajar_manos();
        }

        if (Entrar_agua.activado)
        {
            estados.Obtener_estado().SetInteger("manos",3);
        }
        else
        {
            estados.Obtener_estado().SetInteger("manos",0);
        }
    }
    /// <summary>
    /// Blocks the equip input for one second, then Activar_equipar re-enables it by name.
    /// </summary>
    public void funcion_vacia()
    {
        control.Obtener_control().combate.Equipar.Disable();
        Invoke(nameof(Activar_equipar),1f);
    }

    public bool Yukari_En_la_cabeza()
    {
        return control.Yukari_En_cabeza() ;
    }

    public void Activar_equipar()
    {
        control.Obtener_control().combate.Equipar.Enable();
    }
    /// <summary>
    /// Configures adhesion point 2 (one of the pair soltarse treats as "derecha") for the current
    /// reach target and stretches by a set amount. For example, "comida" uses the "pared" adhesion
    /// with 20, "techo" uses "sujetar" with 4, and "arma" and "roca" use 15. Any other id does
    /// neither.
    /// </summary>
    public void Alargar_manos()
    {
        
        if (Id_alargar_mano == "comida")
        {
            control.devolver_adesion()[2].Elegir_adesion("pared");
            control.Estirar(20);
        }else if (Id_alargar_mano == "techo")
        {
            control.devolver_adesion()[2].Elegir_adesion("sujetar");
            control.Estirar(4);
        }else if (Id_alargar_mano == "objeto")
        {
            control.devolver_adesion()[2].Elegir_adesion("sujetar");
            control.Estirar(20);
        }else if (Id_alargar_mano == "arma")
        {
           
            control.devolver_adesion()[2].Elegir_adesion("arma");
            control.Estirar(15);
        }else if (Id_alargar_mano == "roca")
        {
            control.devolver_adesion()[2].Elegir_adesion("roca");
            control.Estirar(15);
        }else if (Id_alargar_mano == "pared")
        {
            control.devolver_adesion()[2].Elegir_adesion("pared");
            control.Estirar(20);
        }
        
        
        

    }

    /// <summary>
    /// Only a "techo" reach starts the swing. It raises the hands layer with manos 4 and estado 50,
    /// and every other id does nothing.
    /// </summary>
    public void Columpiarse()
    {
        if (Id_alargar_mano == "techo")
        {
            estados.Obtener_estado().SetLayerWeight(1, 1);
            estados.Obtener_estado().SetInteger("manos",4);
            estados.Obtener_estado().SetInteger("estado",50);
        }
    }

    public void Activar_siguiente()
    {
        Siguiente = true;
    }

    /// <summary>
    /// Releases all four adhesion points with no input check, unlike soltarse. Each is deactivated
    /// before Soltarse, as in the other release paths.
    /// </summary>
    public void Soltar_alimento()
    {
        //Soltase 
        control.devolver_adesion()[0].activador(false);
        control.devolver_adesion()[1].activador(false);
        control.devolver_adesion()[2].activador(false);
        control.devolver_adesion()[3].activador(false);
        control.devolver_adesion()[0].Soltarse();
        control.devolver_adesion()[1].Soltarse();
        control.devolver_adesion()[2].Soltarse();
        control.devolver_adesion()[3].Soltarse();

    }

    /// <summary>
    /// Passes the food values through to Comer_pausa, then heals by cantidad scaled by the
    /// tiredness factor. For example, with fill 0.30, cantidad 0.1 and factor 0.5, the fill becomes
    /// 0.35, which is at least 0.322, so the exhausted layer is cleared and sana runs 0.2 seconds
    /// later.
    /// </summary>
    public void Recuperarse_pausa(float cantidad, float R, int T, float R_E,float P_E,string id )
    {
        control.Comer_pausa(R,T,R_E,P_E,id);
        _vida.Estado_vida().fillAmount = _vida.Estado_vida().fillAmount + (cantidad*control.Obtener_cansancio());
        if (_vida.Estado_vida().fillAmount >= 0.322f)
        {
            estados.Obtener_estado().SetLayerWeight(3, 0);
            Invoke(nameof(sana), 0.2f);
        }
        
        control.Recuperarse_interfaz();

    } 
    /// <summary>
    /// Restores saved health values. Only the low case is handled: below 0.322 the exhausted layer
    /// and exhausted interface are turned on. A high value leaves layer 3 at whatever weight it
    /// already had.
    /// </summary>
    public void Cargar_vida_de_Inicio(float vida_Rea, float vida_yukari)
    {
        _vida.Estado_vida().fillAmount = vida_Rea;

        control.cansar_yukari(vida_yukari);

        if (_vida.Estado_vida().fillAmount < 0.322f)
        {
            estados.Obtener_estado().SetLayerWeight(3, 1);
            control.Agotarse_interfaz();
        }
    }


    //SAVE
    public float obtener_vida_Rea()
    {
        // Health is not kept in a separate field. The bar's fill amount is the value that is
        // saved.
        return _vida.Estado_vida().fillAmount;
    }
    public float obtener_vida_yukari()
    {
        return control.Obtener_vida_yukari() ;
    }
    public float obtener_energia_yukari()
    {
        return control.devolver_energia_yukari();
    }
    public void cambiar_energia_yukari(float a)
    {
        control.cambiar_energia_yuka(a);
    }
    
    public void Cansar_yukari()
    {
        control.Cansar_yukari_jugable();
    }
    /// <summary>
    /// Leaves the eating pose and heals by the held food's health value times the tiredness factor.
    /// The food is disarmed and consumed when one is present. Strikes are then re-enabled, and the
    /// hammer strike only when either character is armed.
    /// </summary>
    public void Recuperarse()
    {
        estados.Obtener_estado().SetInteger("estado",0);
        estados.Obtener_estado().SetBool("invertir",false);
        _vida.Estado_vida().fillAmount = _vida.Estado_vida().fillAmount + ((control.obtener_vida_de_comida())*control.Obtener_cansancio());
        if (control.Obtener_comida() != null)
        {
            control.Obtener_comida().Armar(false);
            control.Obtener_comida().Usarse();

        }
        if (_vida.Estado_vida().fillAmount >= 0.322f)
        {
            estados.Obtener_estado().SetLayerWeight(3, 0);
            Invoke(nameof(sana), 0.2f);
        }
        control.Obtener_control().combate.golpear.Enable();
        control.Obtener_control().combate.Golpe_doble.Enable();
        
        if (control.Yukari_armado() | control.Esta_armada_())
        {
            control.Obtener_control().combate.Martillar.Enable();
        }
    }

    /// <summary>
    /// Feeds Yukari from the held item without healing Rae. An item with id "jarron vacio" is
    /// disarmed but not used up, so it stays available.
    /// </summary>
    public void Alimentar_yukari()
    {
        estados.Obtener_estado().SetInteger("estado", 0);
        if (control.Obtener_comida() != null)
        {
            control.Obtener_comida().Armar(false);
            if (control.Obtener_comida().Obtener_variables_comida().id !="jarron vacio")
            {
                control.Obtener_comida().Usarse();

            }

        }
        estados.Obtener_estado().SetLayerWeight(1, 0);
        estados.Obtener_estado().SetInteger("manos",0);
        control.desactivar_tomar();
        control.Obtener_control().combate.golpear.Enable();
        control.Obtener_control().combate.Golpe_doble.Enable();
    }

    /// <summary>
    /// Heat drain: every 10 seconds it removes 0.05 from health. Starting at 0.40, the fill is 0.35
    /// after the first tick and 0.30 after the second, which is below 0.322, so the exhausted layer
    /// turns on at about 20 seconds. At zero or below she dies and no new cycle starts.
    /// </summary>
    IEnumerator I_cansarse_por_calor()
    {
        yield return new WaitForSeconds(10);
        _vida.Estado_vida().fillAmount = _vida.Estado_vida().fillAmount - 0.05f;
        if (_vida.Estado_vida().fillAmount < 0.322f)
        {
            estados.Obtener_estado().SetLayerWeight(3, 1);
            control.Agotarse_interfaz();
        }
        if (_vida.Estado_vida().fillAmount <= 0)
        {
            objeto_fisico.Desestabilizar_centro();
            estados.Obtener_estado().SetBool("muerta",true);
            Morir();
        }
        else
        {
            // Starts a new instance and stores it in I_Calor, so the field always points to the
            // instance pausar_calor and iniciar_calor must stop.
            StopCoroutine(I_Calor);
            I_Calor = I_cansarse_por_calor();
            StartCoroutine(I_Calor);
        }
    }
    /// <summary>
    /// Cold drain: the same loop as heat, with a 30-second tick and 0.08 per tick. From 0.40 it
    /// reaches 0.32, below 0.322, after a single tick.
    /// </summary>
    IEnumerator I_cansarse_por_frio()
    {
        yield return new WaitForSeconds(30);
        _vida.Estado_vida().fillAmount = _vida.Estado_vida().fillAmount - 0.08f;
        if (_vida.Estado_vida().fillAmount < 0.322f)
        {
            estados.Obtener_estado().SetLayerWeight(3, 1);
            control.Agotarse_interfaz();
        }
        if (_vida.Estado_vida().fillAmount <= 0)
        {
            objeto_fisico.Desestabilizar_centro();
            
            estados.Obtener_estado().SetBool("muerta",true);
            Morir();

        }
        else
        {
            // Keeps I_frio on the newest instance so pausar_frio and Iniciar_frio stop the cycle
            // that is actually running.
            StopCoroutine(I_frio);
            I_frio = I_cansarse_por_frio();
            StartCoroutine(I_frio);
        }
    }
    /// <summary>
    /// Does anything only after heat has been started at least once. The field is never cleared, so
    /// later calls still reset the indicators to the sun icon even when no drain is running.
    /// </summary>
    public void pausar_calor()
    {
        if (I_Calor != null)
        {
            sol.enabled = true;
            lluvia.enabled = false;
            calor.enabled = false;
            StopCoroutine(I_Calor);
        }

    }

    /// <summary>
    /// Starts only when Expuesto_al_calor is set. Any running heat cycle is stopped first so two
    /// drains never stack, and the indicators switch to the heat icon.
    /// </summary>
    public void iniciar_calor()
    {
        if (Expuesto_al_calor)
        {
            if (I_Calor != null)
            {
                StopCoroutine(I_Calor);
            }

            sol.enabled = false;
            lluvia.enabled = false;
            calor.enabled = true;

            I_Calor = I_cansarse_por_calor();
            StartCoroutine(I_Calor);
        }

    }

    public void pausar_frio()
    {
        if (I_frio != null)
        {
            sol.enabled = true;
            lluvia.enabled = false;
            calor.enabled = false;
            StopCoroutine(I_frio);
        }

    }

    /// <summary>
    /// The cold counterpart of iniciar_calor. It is gated on Expuesto_al_frio, replaces any running
    /// cycle, and shows the rain indicator.
    /// </summary>
    public void Iniciar_frio()
    {
        if (Expuesto_al_frio)
        {
            if (I_frio != null)
            {
                StopCoroutine(I_frio);
            }

            sol.enabled = false;
            lluvia.enabled = true;
            calor.enabled = false;
           
            I_frio = I_cansarse_por_frio();
            StartCoroutine(I_frio);
            
        }

    }

    /// <summary>
    /// When leaving fire, it restores the indicator that matches the water trigger's flags: the sun
    /// when neither heat nor cold applies, rain for cold only, and heat for heat only. When both
    /// flags are true, none of the four indicators is changed. The burning flag, effect and
    /// coroutine are then stopped in every case where a burn coroutine exists.
    /// </summary>
    public void Desactivar_quemarse()
    {
        if (I_Quemas != null)
        {
            bool calor_act = Entrar_agua.estas_en_el_calor;
            bool frio_act = Entrar_agua.estas_en_el_frio;
            if (!calor_act)
            {
                if (!frio_act)
                {
                    sol.enabled = true;
                        lluvia.enabled = false;
                        calor.enabled = false;
                        fuego.enabled = false;
                }
                else
                {
                    sol.enabled = false;
                    lluvia.enabled = true;
                    calor.enabled = false;
                    fuego.enabled = false;
                }

            }else if (!frio_act)
            {
                sol.enabled = false;
                lluvia.enabled = false;
                calor.enabled = true;
                fuego.enabled = false;
            }

            
            Te_quemas = false;

            Fuego.Stop();

            StopCoroutine(I_Quemas);
        }
    }
}
