/*
 * Runs the pause menu of the pausa component together with the inventory and accessory actions
 * reached from it. Pause flips between paused and running on detener, switching Time.timeScale,
 * input actions and canvases, and pushes the main canvas onto orden. Submenus such as
 * configuracion push their own canvas, and atras pops by the top canvas's GameObject name,
 * clearing the stack and resetting detener when that name is "Pausa new". Equipar and Soltar_arma
 * spawn the selected weapon or log from per-weapon availability flags and a log count, recoloring
 * armas_boton entries. The ring, bracelet and earring methods each flip a bool to alternate
 * between two visual states and notify the character or raise events. guardar_comida raises food
 * counters and their paired labels, and Obtener_cantidad_comida reads them back.
 */
using System;
using System.ComponentModel.Design;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Cinemachine;
using UnityEngine.InputSystem;
using UnityEngine.EventSystems;
using UnityEngine.Events;

public partial class pausa : MonoBehaviour
{
    // ------ Seccion de botones de la pausa
    
    public void Equipar()
    {
        // Items can be taken out of the pause inventory only while Control_Rae.Agarras is true;
        // otherwise the message at the end is shown and nothing is spawned.
        if (Control_Principal.Control_Rae.Agarras)
        {
            // Arma_seleccionada is matched against exact lowercase strings; any other value,
            // including null, falls through every case and does nothing, with no message.
            switch (Arma_seleccionada)
            {
                case "machete":
                    
                    // machete_usado being true is what allows the spawn; it is cleared first so
                    // the same machete cannot be equipped or dropped a second time until something
                    // sets it again.
                    if (machete_usado)
                    {
                        
                        machete_usado = false;
                        
                        // The copy is placed 2 units up and 21.5 units forward in the character's
                        // local frame (TransformDirection rotates the offset without changing its
                        // length), takes the character's rotation, and is handed to
                        // Equipar_arma_pausa through its Arma_generica component.
                        GameObject e = Instantiate(Arma_1, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(0, 2, 21.5f), control_rae.gameObject.transform.rotation);
                        // Each prefab has a fixed scale (machete .3, martillo .44, palo .76,
                        // barilla 2/1.5/2, tronco 1/1.5/1), and Soltar_arma uses the same values,
                        // so an item looks the same whether equipped or dropped.
                        e.transform.localScale=new Vector3(.3f,.3f,.3f);
                        control_rae.Equipar_arma_pausa(e.GetComponent<Arma_generica>());
                        // armas_boton holds two graphics per weapon at index n and n+4 (machete
                        // 0/4, martillo 1/5, palo 2/6, barilla 3/7); both turn red once the weapon
                        // is taken out.
                        armas_boton[0].color = Color.red;
                        armas_boton[4].color = Color.red;
                    }
                    else
                    {
                        Pausa_informacion.SetText("no tienes un machete");
                    }
                    break;
                
                case "martillo":
                    if (martillo_usado)
                    {

                        martillo_usado = false;
                        GameObject e = Instantiate(Arma_2, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(0, 2, 21.5f), control_rae.gameObject.transform.rotation);
                        e.transform.localScale = new Vector3(.44f, .44f, .44f);
                        control_rae.Equipar_arma_pausa(e.GetComponent<Arma_generica>());
                        armas_boton[1].color = Color.red;
                        armas_boton[5].color = Color.red;
                    }
                    else
                    {
                        Pausa_informacion.SetText("no tienes un martillo");
                    }
                    break;
                
                case "palo":
                    if (palo_usado)
                    {
                        palo_usado = false;
                        GameObject e = Instantiate(Arma_3, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(0, 2, 21.5f), control_rae.gameObject.transform.rotation);
                        e.transform.localScale = new Vector3(.76f, .76f, .76f);
                        control_rae.Equipar_arma_pausa(e.GetComponent<Arma_generica>());
                        armas_boton[2].color = Color.red;
                        armas_boton[6].color = Color.red;
                    }
                    else
                    {
                        Pausa_informacion.SetText("no tienes un palo");
                    }
                    break;
                
                case "barilla":
                    if (barilla_usado)
                    {
                        barilla_usado = false;
                        GameObject e = Instantiate(Arma_4, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(0, 2, 21.5f), control_rae.gameObject.transform.rotation);
                        e.transform.localScale = new Vector3(2, 1.5f,2);
                        control_rae.Equipar_arma_pausa(e.GetComponent<Arma_generica>());
                        armas_boton[3].color = Color.red;
                        armas_boton[7].color = Color.red;
                    }
                    else
                    {
                        Pausa_informacion.SetText("no tienes una barilla");
                    }
                    break;

                case "tronco":
                    // Logs are counted rather than flagged: each equip consumes one, for example 3
                    // logs become 2, and both the pause label and the plantilla label are
                    // rewritten from the new count.
                    if (Cantidad_troncos>0)
                    {
                        Cantidad_troncos--;
                        tronco_cantidad.SetText(Cantidad_troncos+"");
                        tronco_cantidad_plantilla.SetText(Cantidad_troncos + "");
                        GameObject e = Instantiate(tronco, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(0, 2, 21.5f), control_rae.gameObject.transform.rotation);
                        e.transform.localScale = new Vector3(1,1.5f,1);
                        // The log goes through Equipar_arma_pausa like the weapons, but no
                        // armas_boton entry is recolored for it.
                        control_rae.Equipar_arma_pausa(e.GetComponent<Arma_generica>());
                        
                        
                    }
                    else
                    {
                        Pausa_informacion.SetText("no tienes troncos");
                    }
                            break;
            }
         }
        else
        {
            // Reached only when Agarras is false, whatever Arma_seleccionada holds.
            Pausa_informacion.SetText("ya tienes un arma equipada");
        }
    }

   
    /// <summary>
    /// Drops the selected item into the scene using the same flags and count as Equipar, but
    /// without the Agarras check, and the copy is never passed to the character.
    /// </summary>
    public void Soltar_arma()
    {
            switch (Arma_seleccionada)
        {

            case "machete":

                if (machete_usado)
                {
                    
                    // The dropped copy sits 2.5 units ahead instead of 21.5, with the same
                    // rotation and scale as an equipped one.
                    GameObject e=Instantiate(Arma_1, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(0, 2, 2.5f), control_rae.gameObject.transform.rotation);
                    e.transform.localScale = new Vector3(.3f, .3f, .3f);
                    machete_usado=false;
                    armas_boton[0].color = Color.red;
                    armas_boton[4].color = Color.red;
                }
                else
                {
                    Pausa_informacion.SetText("no tienes un machete");
                }
                break;

            case "martillo":
                if (martillo_usado)
                {
                    GameObject e = Instantiate(Arma_2, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(0, 2, 2.5f), control_rae.gameObject.transform.rotation);
                    e.transform.localScale = new Vector3(.44f, .44f, .44f);
                    martillo_usado = false;
                    armas_boton[1].color = Color.red;
                    armas_boton[5].color = Color.red;
                }
                else
                {
                    Pausa_informacion.SetText("no tienes un martillo");
                }
                break;

            case "palo":
                if (palo_usado)
                {
                    GameObject e = Instantiate(Arma_3, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(0, 2, 2.5f), control_rae.gameObject.transform.rotation);
                    e.transform.localScale = new Vector3(.76f, .76f, .76f);
                    palo_usado = false;
                    armas_boton[2].color = Color.red;
                    armas_boton[6].color = Color.red;
                }
                else
                {
                    Pausa_informacion.SetText("no tienes un palo");
                }
                break;

            case "barilla":
                if (barilla_usado)
                {
                    GameObject e = Instantiate(Arma_4, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(0, 2, 2.5f), control_rae.gameObject.transform.rotation);
                    e.transform.localScale = new Vector3(2,1.5f, 2);
                    barilla_usado = false;
                    armas_boton[3].color = Color.red;
                    armas_boton[7].color = Color.red;
                }
                else
                {
                    Pausa_informacion.SetText("no tienes barillas");
                }
                break;
                
            case "tronco":
                    // Dropping a log needs tronco_usado in addition to a positive count; when
                    // tronco_usado is false the case does nothing and shows no message.
                    if (tronco_usado)
                    {
                        if (Cantidad_troncos>0)
                        {
                            Cantidad_troncos--;
                            tronco_cantidad.SetText(Cantidad_troncos + "");
                            tronco_cantidad_plantilla.SetText(Cantidad_troncos + "");
                            GameObject e = Instantiate(tronco, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(0, 2, 2.5f), control_rae.gameObject.transform.rotation);
                            e.transform.localScale = new Vector3(1, 1.5f, 1);
                        }
                        else
                        {
                            // With the count at zero the flag is also cleared, so later log drops
                            // stay silent until tronco_usado is set again.
                            Pausa_informacion.SetText("no tienes troncos");
                            tronco_usado=false;
                        }
                    }
                            break;
        }

    }


    /// <summary>
    /// Alternates between two hair-and-outfit states keyed on anillo_c, like Anillo but without the
    /// LL_anillo gate and without closing the plantilla buttons.
    /// </summary>
    public void Cabello_largo_inicio()
    {
       // The single | evaluates both activeInHierarchy reads; either hair object 1 or 2 must be
       // active in the hierarchy for any visual change.
       if( Cabello[1].activeInHierarchy | Cabello[2].activeInHierarchy)
        {

            // With anillo_c true, ropa[4] is shown, the ring event gets false as its first
            // argument, bird control is turned off, and only hair object 2 with images 2 and 6
            // stay visible; the other branch does the reverse with object 1 and images 1 and 5.
            if (anillo_c)
            {
                ropa[4].SetActive(true);
                On_evento_anillo?.Invoke(false, EventArgs.Empty);
                control_rae.Desactivar_dirijir_aves();


                                    // Every hair image is hidden before the chosen two are
                                    // enabled, so only that pair remains regardless of what was
                                    // shown before.
                                    foreach (RawImage i in Cabello_I)
                    {
                        i.enabled = false;
                    }
                Cabello_I[2].enabled = true;

                Cabello_I[6].enabled = true;
                foreach (GameObject i in Cabello)
                {
                    i.SetActive(false);
                }
                Cabello[2].SetActive(true);


            }
            else
            {
                ropa[4].SetActive(false);
                On_evento_anillo?.Invoke(true, EventArgs.Empty);
                control_rae.Activar_dirijir_aves();
                foreach (GameObject i in Cabello)
                {
                    i.SetActive(false);
                }

                                    foreach (RawImage i in Cabello_I)
                    {
                        i.enabled = false;
                    }
                Cabello_I[1].enabled = true;
                Cabello_I[5].enabled = true;


                Cabello[1].SetActive(true);


            }

            
        }
        // anillo_c flips even when neither hair object is active, so a call with no visible change
        // still swaps which state the next call applies.
        anillo_c = !anillo_c;
    }

        /// <summary>
        /// Same toggle as Cabello_largo_inicio, applied only while LL_anillo is true, followed by
        /// closing the plantilla button panel.
        /// </summary>
        public void Anillo()
    {
        if (LL_anillo)
        {
                
            if (Cabello[1].activeInHierarchy | Cabello[2].activeInHierarchy)
            {

                if (anillo_c)
                {
                    ropa[4].SetActive(true);
                    On_evento_anillo?.Invoke(false, EventArgs.Empty);
                    
                    control_rae.Desactivar_dirijir_aves();
                    foreach (RawImage i in Cabello_I)
                    {
                        i.enabled = false;
                    }
                    Cabello_I[2].enabled = true;
                    Cabello_I[6].enabled = true;
                    foreach (GameObject i in Cabello)
                    {
                        i.SetActive(false);
                    }
                    Cabello[2].SetActive(true);
                }
                else
                {
                    ropa[4].SetActive(false);
                    On_evento_anillo?.Invoke(true, EventArgs.Empty);
                    control_rae.Activar_dirijir_aves();
                    foreach (GameObject i in Cabello)
                    {
                        i.SetActive(false);
                    }
                                    foreach (RawImage i in Cabello_I)
                    {
                        i.enabled = false;
                    }
                    Cabello_I[1].enabled = true;
                    Cabello_I[5].enabled = true;

                    Cabello[1].SetActive(true);
                }


            }
            // As in Cabello_largo_inicio, the flip happens even when no hair object is active, but
            // only once LL_anillo let the call through.
            anillo_c = !anillo_c;
            
            // If the plantilla button panel is open it is closed: the lamp is re-enabled, the
            // chained assignment sets all three behaviours to false, and the Reguardar_arma action
            // is turned off.
            if (Botones_en_la_plantilla.enabled)
            {
                control_rae.Activar_desactivar_lampara(true); 
                eventos_plantilla.enabled = Botones_en_la_plantilla.enabled = eventos_base.enabled = false;
                control.Menu.Reguardar_arma.Disable();
            }
        }
    }
    /// <summary>
    /// Shows or hides the bracelet object and its image and raises On_evento_brazalete, keyed on
    /// brazalete_c and gated first by LL_brazalete, then by Control_Rae._manotas.
    /// </summary>
    public void usar_Brazalete()
    {
        if (LL_brazalete)
        {
             
        
        if (Control_Principal.Control_Rae._manotas )
        {
            if (brazalete_c)
            {
                Brazalete.SetActive(true);
                Brazalete_I.enabled = true;
                // The event receives the new visible state as its first argument (true when
                // shown), while the ring event passes false when ropa[4] is shown.
                On_evento_brazalete?.Invoke(true, EventArgs.Empty);

            }
            else
            {
                Brazalete.SetActive(false);
                Brazalete_I.enabled = false;
                On_evento_brazalete?.Invoke(false, EventArgs.Empty);
            }
            // brazalete_c flips only when _manotas allowed the change, so a refused call leaves
            // the next state unchanged.
            brazalete_c = !brazalete_c;
            
            // Closes the plantilla button panel the same way Anillo does.
            if (Botones_en_la_plantilla.enabled)
            {
                control_rae.Activar_desactivar_lampara(true); 
                eventos_plantilla.enabled = Botones_en_la_plantilla.enabled = eventos_base.enabled = false;
                control.Menu.Reguardar_arma.Disable();
            }

            }
            else
            {
                Pausa_informacion.SetText("no tienes a yukari armado");
            }
        }
    }

    /// <summary>
    /// Returns the inverse of Arete: Activar_Aretes flips Arete after showing the earrings, so
    /// Arete true means earrings shown, Arete becomes false, and this then returns true.
    /// </summary>
    public Boolean Aretes_usados()
    {
        if (!Arete)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Shows or hides both earrings, the pendant and ropas[4] together with the character's wall
    /// change, keyed on Arete and gated by LL_aretes.
    /// </summary>
    public void Activar_Aretes()
    {
        if (LL_aretes)
        {
            if (Arete)
            {
                control_rae.Activar_Cambio_de_pared();
                ropas[4].enabled = true;
                AreteL.SetActive(true);
                AreteR.SetActive(true);
                pendientes.SetActive(true);
            }
            else
            {
                // Hiding the earrings also turns wall change off and then calls abajo on the
                // character, which the showing branch does not do.
                control_rae.Desacctivar_Cambio_de_pared();
                control_rae.abajo();

                ropas[4].enabled = false;
                AreteL.SetActive(false);
                AreteR.SetActive(false);
                pendientes.SetActive(false);
            }
            Arete = !Arete;
            // Closes the plantilla button panel like Anillo, but without re-enabling the lamp.
            if (Botones_en_la_plantilla.enabled)
            {
            eventos_base.enabled = Botones_en_la_plantilla.enabled = eventos_plantilla.enabled = false;
                control.Menu.Reguardar_arma.Disable();
            }    
        }
    }
    

    /// <summary>
    /// Steps back one level in the pause menu, using orden as a stack of open canvases matched on
    /// the top canvas's GameObject name; a canvas pushed under a name not listed here is never
    /// popped by this method.
    /// </summary>
    public void atras()
{
    // The if covers only the switch; the sound at the end plays on every call, even with an empty
    // stack or an unmatched name.
    if (orden.Count > 0)
        switch (orden.Peek().gameObject.name)
        {
            //El unico que no necesita eliminar el poop es el plantilla
           
            //normal
            case "Pausa new":
                // Leaving from the base pause screen mirrors the resume branch of Pause: time
                // scale and lamp restored, movement re-enabled when Yukari is not playable, back
                // action off, stack cleared.
                Time.timeScale = 1;
                control_rae.Activar_desactivar_lampara(true); 
                
                Plantilla.enabled = false;
                
                if (Interfaz_activada)
                {
                    plantilla_del_gameplay.enabled = true;
                }
                
                if (!yuka_control.Yukari_jugable())
                {
                    control.Menu.Moverse_plantilla.Enable();
                    control_rae.enabled = true;
                }

                control.Menu.Atras.Disable();
                // Clearing rather than popping also drops any entries under the top one.
                orden.Clear();
                eventos_base.enabled = false;
                // Resetting detener keeps Pause in step: after Pause detener is true, this sets it
                // false, so the next Pause call pauses; without it that call would take the resume
                // branch again.
                detener = false;
                Pausa_informacion.SetText("");
                if (control_rae.yuka_activo())
                {
                    control.Cambiar_personaje.Cambio.Enable();
                }
                
                
                break;
            //normal
            case "plantilla opciones":
                // Example: after Pause then configuracion, orden holds Plantilla under
                // plantilla_opciones; one atras returns to the main canvas here, a second resumes
                // play, provided the objects carry these names.
                Plantilla.enabled = true;


                plantilla_opciones.enabled = false;
                boton.Select();
                orden.Pop();
                break;
                //normal
            case "Comida opciones":

                Comida_opciones.enabled = false;
                boton.Select();
                orden.Pop();
                break;
                //normal
            case "Armas opciones":
                plantilla_escojer.enabled = false;
                boton.Select();
                orden.Pop();

                break;
            //normal
            case "Sonidos opcion":
                // The sound and language submenus return focus to botones_de_opciones[1], while
                // the screen-size one returns it to [0].
                Volumen_plantilla.enabled = false;
                orden.Pop();
                botones_de_opciones[1].Select();

                break;
            //normal
            case "Idioma opciones":
                idioma_plantilla.enabled = false;
                orden.Pop();
                botones_de_opciones[1].Select();

                break;
            //normal
            case "tamano de pantalla botones":
                
                    tamano_pantalla.enabled = false;
                    orden.Pop();
                    botones_de_opciones[0].Select();


                    break;
        }

        // Effect index 2 of sonidos.sonidos_efectos is also the clip Pause plays when resuming.
        sonido_menu.clip = sonidos.sonidos_efectos[2];
            sonido_menu.Play();
        }


      //se invoca un evento cuando se desea guardar algun tipo de comida
    public void guardar_comida(object tipo, EventArgs e) {


        // Event handler that adds one of the named food; tipo is an object, so a case matches only
        // a string equal to its constant, and unknown names or non-string values change nothing.
        // Each case updates the counter, both labels and Desbloquear_botones_comida with a fixed
        // slot from 0 to 19.
        switch (tipo) {
            case "sandia":
                // Example: a second watermelon takes sandia from 1 to 2, both labels read 2, and
                // slot 0 is unlocked again, since the unlock call repeats on every pickup.
                sandia++;
                Sanida_cantidad.SetText(sandia+"");
                sandia_cantidad_plantilla.SetText(sandia + "");
                Desbloquear_botones_comida(0);
                break;
            case "sandia partida":
                sandia_partida++;
                Sandida_partida_cantidad.SetText(sandia_partida+"");
                Sandida_partida_cantidad_plantilla.SetText(sandia_partida + "");
                Desbloquear_botones_comida(1);
                break;
            case "mango":
                mango++;
                mango_cantidad.SetText(mango+"");
                mango_cantidad_plantilla.SetText(mango + "");
                Desbloquear_botones_comida(2);
                break;
            case "papaya":
                papayo++;
                 papaya_cantidad.SetText(papayo+"");
                 papaya_cantidad_plantilla.SetText(papayo + "");
                Desbloquear_botones_comida(3);
                break;
            case "pera":
                pera++;
                 pera_cantidad.SetText(pera+"");
                 pera_cantidad_plantilla.SetText(pera + "");
                Desbloquear_botones_comida(4);
                break;
            case "coco":
                coco++;
                coco_cantidad.SetText(coco+"");
                coco_cantidad_plantilla.SetText(coco + "");
                Desbloquear_botones_comida(5);
                break;
            case "coco cocido":
                coco_cocido++;
                coco_cocido_cantidad.SetText(coco_cocido+"");
                coco_cocido_cantidad_plantilla.SetText(coco_cocido + "");
                Desbloquear_botones_comida(6);
                break;
            case "uvas":
                uvas++;
                uva_cantidad.SetText(uvas+"");
                uva_cantidad_plantilla.SetText(uvas + "");
                Desbloquear_botones_comida(7);
                break;
            case "cebolla":
                cebolla++;
                cebolla_cantidad.SetText(cebolla+"");
                cebolla_cantidad_plantilla.SetText(cebolla + "");
                Desbloquear_botones_comida(8);
                break;
            case "cebolla cocida":
                cebolla_cocida++;
                cebolla_cocida_cantidad.SetText(cebolla_cocida+"");
                cebolla_cocida_cantidad_plantilla.SetText(cebolla_cocida + "");
                Desbloquear_botones_comida(9);
                break;
            case "jitomate":
                jitomate++;
                jitomate_cantidad.SetText(jitomate+"");
                jitomate_cantidad_plantilla.SetText(jitomate + "");
                Desbloquear_botones_comida(10);
                break;
            case "jitomate cocido":
                jitomate_cocido++;
                jitomate_cocido_cantidad.SetText(jitomate_cocido+"");
                jitomate_cocido_cantidad_plantilla.SetText(jitomate_cocido + "");
                Desbloquear_botones_comida(11);
                break;
            case "agua":
                agua++;
                agua_cantidad.SetText(agua+"");
                agua_cantidad_plantilla.SetText(agua + "");
                Desbloquear_botones_comida(12);
                break;
            case "huevo":
                huevo++;
                huevo_cantidad.SetText(huevo+"");
                huevo_cantidad_plantilla.SetText(huevo + "");
                Desbloquear_botones_comida(13);
                break;
            case "huevo cocido":
                huevo_cocido++;
                huevo_cocido_cantidad.SetText(huevo_cocido+"");
                huevo_cocido_cantidad_plantilla.SetText(huevo_cocido + "");
                Desbloquear_botones_comida(14);
                break;
            case "pescado":
                pescado++;
                pescado_cantidad.SetText(pescado+"");
                pescado_cantidad_plantilla.SetText(pescado + "");
                Desbloquear_botones_comida(15);
                break;
            case "pescado cocido":
                pescado_cocido++;
                pescado_cocido_cantidad.SetText(pescado_cocido+"");
                pescado_cocido_cantidad_plantilla.SetText(pescado_cocido + "");
                Desbloquear_botones_comida(16);
                break;
            case "leche":
                leche++;
                leche_cantidad.SetText(leche+"");
                leche_cantidad_plantilla.SetText(leche + "");
                Desbloquear_botones_comida(17);
                break;
            case "pan":
                pan++;
                pan_cantidad.SetText(pan+"");
                pan_cantidad_plantilla.SetText(pan + "");
                Desbloquear_botones_comida(18);
                break;
            case "trigo":
                trigo++;
                trigo_cantidad.SetText(trigo+"");
                trigo_cantidad_plantilla.SetText(trigo + "");
                Desbloquear_botones_comida(19);
                break;
            

        }
    }
    
    /// <summary>
    /// Returns the stored count plus one for each known food and for "tronco"; unknown names return
    /// 0. With no mangoes it returns 1 and with 4 logs it returns 5, so with non-negative counts 0
    /// appears only for an unrecognised name.
    /// </summary>
    public int Obtener_cantidad_comida(string tipo) {
         switch (tipo) {
            case "sandia":
                return sandia+1;
                
            case "sandia partida":
                return sandia_partida+1;
                
            case "mango":
                return mango+1;
                
            case "papaya":
                return papayo+1;
                
            case "pera":
                return pera+1;
                
            case "coco":
                return coco+1;
                
            case "coco cocido":
                return coco_cocido+1;
               
            case "uvas":
                return uvas+1;
               
            case "cebolla":
                return cebolla+1;
                
            case "cebolla cocida":
                return cebolla_cocida+1;
                
            case "jitomate":
                return jitomate+1;
                
            case "jitomate cocido":
                return jitomate_cocido+1;
               
            case "agua":
                return agua+1;
               
            case "huevo":
                return huevo+1;
               
            case "huevo cocido":
                return huevo_cocido+1;
               
            case "pescado":
                return pescado+1;
                
            case "pescado cocido":
                return pescado_cocido+1;
                
            case "leche":
                return leche+1;
                
            case "pan":
                return pan+1;
               
            case "trigo":
                return trigo+1;
               
            case "tronco":
                return Cantidad_troncos+1;
            default:
                return 0;
        
        }
    
    }



        /// <summary>
        /// Opens the options canvas from the main pause canvas: selects its first button, swaps the
        /// two canvases, and pushes it onto orden so the "plantilla opciones" case of atras can
        /// undo it.
        /// </summary>
        public void configuracion()
    {
        boton_opcciones.Select();
        plantilla_opciones.enabled=true;
        Plantilla.enabled = false;
        orden.Push(plantilla_opciones);
        print("configuracion");

    }



    /// <summary>
    /// Toggles pause on detener: false pauses, true resumes, and the flag flips at the end in both
    /// cases.
    /// </summary>
    public void Pause()
    {
        if (detener)
        {
               // Resuming re-enables character switching only when yuka_activo is true, and
               // returns movement to control_rae only when Yukari is not the playable character.
               if (control_rae.yuka_activo())
            {
                
                control.Cambiar_personaje.Cambio.Enable();

            }
            if (!yuka_control.Yukari_jugable())
            {
                control.Menu.Moverse_plantilla.Enable();
                 control_rae.enabled=true;
            }
            Time.timeScale = 1;
            control_rae.Activar_desactivar_lampara(true); 
            
            Plantilla.enabled = false;
            control.Menu.Atras.Disable();
                

            if (Interfaz_activada)
            {
                    plantilla_del_gameplay.enabled = true;
            }

            // Every submenu canvas is hidden and orden cleared, so resuming from any depth leaves
            // no submenu enabled.
            plantilla_escojer.enabled = false;
            plantilla_opciones.enabled = false;
            idioma_plantilla.enabled = false;
            
            // Moverse is enabled by the pause branch and disabled here, while Moverse_plantilla is
            // disabled when pausing and enabled on resume only when Yukari is not playable.
            control.Menu.Moverse.Disable();
            Comida_opciones.enabled = false;
            orden.Clear();
            eventos_base.enabled = false;
        
            sonido_menu.clip = sonidos.sonidos_efectos[2];
            sonido_menu.Play();
            Pausa_informacion.SetText("");
            tamano_pantalla.enabled = false;
            Volumen_plantilla.enabled = false;
        }
        else
        {
            control.Cambiar_personaje.Cambio.Disable();
            if (!yuka_control.Yukari_jugable())
            {
                control_rae.enabled=false;
                 control.Menu.Reguardar_arma.Disable();
            }
            
            
            // A time scale of 0 stops scaled time and physics steps until the resume branch sets
            // it back to 1.
            Time.timeScale = 0;

            
           

            Plantilla.enabled = true;
            
            plantilla_del_gameplay.enabled = false;
            eventos_plantilla.enabled = false;
            eventos_base.enabled = true;
            
            // boton is selected so navigation starts from it, and Plantilla goes to the bottom of
            // orden for atras to close last.
            boton.Select();
            
            orden.Push(Plantilla);
            // The Atras action is enabled only here; both the resume branch and the base case of
            // atras disable it again.
            control.Menu.Atras.Enable();

            control.Menu.Moverse.Enable();
            control.Menu.Moverse_plantilla.Disable();
            // The plantilla button panel is always closed when the pause menu opens.
            Botones_en_la_plantilla.enabled = false;
        }
        detener = !detener;
    }

    
}
