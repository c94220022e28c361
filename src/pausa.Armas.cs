  /*
   * Runs the pause menu's weapon inventory and food and clothing unlocks. Unlock methods set an
   * LL_ flag and set enabled to the flag's negation on the same index of two parallel button
   * arrays. Storing a weapon marks it available, tints its two armas_boton entries white and
   * unlocks it on first pickup. Taking one out instantiates its prefab in front of control_rae,
   * passes its Arma_generica to Armar_pausa and tints the buttons red. Selection methods write
   * Arma_seleccionada and push plantilla_escojer onto the orden stack before Armar reads it.
   * arma_en_mano names the held weapon, with "no" meaning none, and Armar_automatico uses it to
   * swap weapons.
   */
  using System;
using TMPro;
using UnityEngine;
using UnityEngine.Splines;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public partial class pausa : MonoBehaviour
{
    /// <summary>
    /// Sets the brazalete flag and, because enabled is the flag's negation, switches off slot 7 in
    /// both botones_ropa and botones_ropa_ext, which are kept at matching indices. Repeated calls
    /// leave the same state.
    /// </summary>
    public void desbloquear_brazalete()
    {
        LL_brazalete = true;
        botones_ropa[7].enabled = !LL_brazalete;
        botones_ropa_ext[7].enabled = !LL_brazalete;
    }
    /// <summary>
    /// The five weapon unlocks below share one pattern: the flag becomes true and the same index in
    /// botones_armas and botones_armas_exr is switched off (machete 0, martillo 1, palo 2, barilla
    /// 3, tronco 4). guardar_arma and Re_guardar_arma call them only while the flag is still false.
    /// </summary>
    public void desbloquear_machete()
    {
        LL_machete = true;
        botones_armas[0].enabled = !LL_machete;
        botones_armas_exr[0].enabled = !LL_machete;
    }
    public void desbloquear_martillo()
    {
        LL_martillo = true;
        botones_armas[1].enabled = !LL_martillo;
        botones_armas_exr[1].enabled = !LL_martillo;
    }
    public void desbloquear_palo()
    {
        LL_palo = true;
        botones_armas[2].enabled = !LL_palo;
        botones_armas_exr[2].enabled = !LL_palo;
    }
    public void desbloquear_barilla()
    {
        LL_barilla = true;
        botones_armas[3].enabled = !LL_barilla;
        botones_armas_exr[3].enabled = !LL_barilla;
    }
    public void desbloquear_tronco()
    {
        LL_tronco = true;
        botones_armas[4].enabled = !LL_tronco;
        botones_armas_exr[4].enabled = !LL_tronco;
    }
    
   
    /// <summary>
    /// Rebuilds all twenty food slots from the current flags without changing any flag, so it can
    /// bring both arrays back in line after the LL_ food flags were set directly. Both arrays need
    /// at least twenty entries; index i pairs with one flag, 0 for LL_sandia through 19 for
    /// LL_trigo, the same mapping Desbloquear_botones_comida uses.
    /// </summary>
    public void Desbloquear_bloquear_botones_comida()
    {
        botones_comida[0].enabled = !LL_sandia;
        botones_comida_ext[0].enabled = !LL_sandia;
        botones_comida[1].enabled = !LL_sandia_partida;
        botones_comida_ext[1].enabled = !LL_sandia_partida;
        botones_comida[2].enabled = !LL_mango;
        botones_comida_ext[2].enabled = !LL_mango;
        botones_comida[3].enabled = !LL_papaya;
        botones_comida_ext[3].enabled = !LL_papaya;
        botones_comida[4].enabled = !LL_pera;
        botones_comida_ext[4].enabled = !LL_pera;
        botones_comida[5].enabled = !LL_coco;
        botones_comida_ext[5].enabled = !LL_coco;
        botones_comida[6].enabled = !LL_coco_cocido;
        botones_comida_ext[6].enabled = !LL_coco_cocido;
        botones_comida[7].enabled = !LL_uva;
        botones_comida_ext[7].enabled = !LL_uva;
        botones_comida[8].enabled = !LL_cebolla;
        botones_comida_ext[8].enabled = !LL_cebolla;
        botones_comida[9].enabled = !LL_cebolla_cocida;
        botones_comida_ext[9].enabled = !LL_cebolla_cocida;
        botones_comida[10].enabled = !LL_jitomate;
        botones_comida_ext[10].enabled = !LL_jitomate;
        botones_comida[11].enabled = !LL_jitomate_cocido;
        botones_comida_ext[11].enabled = !LL_jitomate_cocido;
        botones_comida[12].enabled = !LL_agua;
        botones_comida_ext[12].enabled = !LL_agua;
        botones_comida[13].enabled = !LL_huevo;
        botones_comida_ext[13].enabled = !LL_huevo;
        botones_comida[14].enabled = !LL_huevo_cocido;
        botones_comida_ext[14].enabled = !LL_huevo_cocido;
        botones_comida[15].enabled = !LL_pez;
        botones_comida_ext[15].enabled = !LL_pez;
        botones_comida[16].enabled = !LL_pescado_cocido;
        botones_comida_ext[16].enabled = !LL_pescado_cocido;
        botones_comida[17].enabled = !LL_leche;
        botones_comida_ext[17].enabled = !LL_leche;
        botones_comida[18].enabled = !LL_pan;
        botones_comida_ext[18].enabled = !LL_pan;
        botones_comida[19].enabled = !LL_trigo;
        botones_comida_ext[19].enabled = !LL_trigo;
    }

    /// <summary>
    /// Unlocks one food by index. For example, a = 7 sets LL_uva and switches off slot 7 in
    /// botones_comida and botones_comida_ext. Values outside 0 to 19 match no case and change
    /// nothing, with no message.
    /// </summary>
    public void Desbloquear_botones_comida(int a)
    {
        switch (a)
        {
            case 0:
                LL_sandia = true;
                botones_comida[0].enabled = !LL_sandia;
                botones_comida_ext[0].enabled = !LL_sandia;
                break;
                
            case 1:
                LL_sandia_partida = true;
                botones_comida[1].enabled = !LL_sandia_partida;
                botones_comida_ext[1].enabled = !LL_sandia_partida;
                break;
                
            case 2:
                LL_mango = true;
                botones_comida[2].enabled = !LL_mango;
                botones_comida_ext[2].enabled = !LL_mango;
                break;
                
            case 3:
                LL_papaya = true;
                botones_comida[3].enabled = !LL_papaya;
                botones_comida_ext[3].enabled = !LL_papaya;
                break;
                
            case 4:
                LL_pera = true;
                botones_comida[4].enabled = !LL_pera;
                botones_comida_ext[4].enabled = !LL_pera;
                break;
                
            case 5:
                LL_coco = true;
                botones_comida[5].enabled = !LL_coco;
                botones_comida_ext[5].enabled = !LL_coco;
                break;
                
            case 6:
                LL_coco_cocido = true;
                botones_comida[6].enabled = !LL_coco_cocido;
                botones_comida_ext[6].enabled = !LL_coco_cocido;
                break;
                
            case 7:
                LL_uva = true;
                botones_comida[7].enabled = !LL_uva;
                botones_comida_ext[7].enabled = !LL_uva;
                break;
                
            case 8:
                LL_cebolla = true;
                botones_comida[8].enabled = !LL_cebolla;
                botones_comida_ext[8].enabled = !LL_cebolla;
                break;
                
            case 9:
                LL_cebolla_cocida = true;
                botones_comida[9].enabled = !LL_cebolla_cocida;
                botones_comida_ext[9].enabled = !LL_cebolla_cocida;
                break;
                
            case 10:
                LL_jitomate = true;
                botones_comida[10].enabled = !LL_jitomate;
                botones_comida_ext[10].enabled = !LL_jitomate;
                break;
                
            case 11:
                LL_jitomate_cocido = true;
                botones_comida[11].enabled = !LL_jitomate_cocido;
                botones_comida_ext[11].enabled = !LL_jitomate_cocido;
                break;
                
            case 12:
                LL_agua = true;
                botones_comida[12].enabled = !LL_agua;
                botones_comida_ext[12].enabled = !LL_agua;
                break;
                
            case 13:
                LL_huevo = true;
                botones_comida[13].enabled = !LL_huevo;
                botones_comida_ext[13].enabled = !LL_huevo;
                break;
                
            case 14:
                LL_huevo_cocido = true;
                botones_comida[14].enabled = !LL_huevo_cocido;
                botones_comida_ext[14].enabled = !LL_huevo_cocido;
                break;
                
            case 15:
                LL_pez = true;
                botones_comida[15].enabled = !LL_pez;
                botones_comida_ext[15].enabled = !LL_pez;
                break;
                
            case 16:
                LL_pescado_cocido = true;
                botones_comida[16].enabled = !LL_pescado_cocido;
                botones_comida_ext[16].enabled = !LL_pescado_cocido;
                break;
                
            case 17:
                LL_leche = true;
                botones_comida[17].enabled = !LL_leche;
                botones_comida_ext[17].enabled = !LL_leche;
                break;
                
            case 18:
                LL_pan = true;
                botones_comida[18].enabled = !LL_pan;
                botones_comida_ext[18].enabled = !LL_pan;
                break;
                
            case 19:
                LL_trigo = true;
                botones_comida[19].enabled = !LL_trigo;
                botones_comida_ext[19].enabled = !LL_trigo;
                break;
                
        }
    }
    
    
    /// <summary>
    /// Shows the screen-size panel, pushes it onto orden, the same stack that holds the weapon
    /// choice panel, and moves selection to botones_de_opciones[2] so navigation starts there.
    /// </summary>
    public void cargar_opciones_pantalla()
    {
        tamano_pantalla.enabled = true;
        orden.Push(tamano_pantalla);
        botones_de_opciones[2].Select();
    }

    /// <summary>
    /// Event-handler form of Re_guardar_arma. tipo is cast to string, so a non-string sender throws
    /// InvalidCastException, while null or an unknown name matches no case and does nothing. The
    /// two methods carry the same switch and must be changed together.
    /// </summary>
    public void guardar_arma(object tipo, EventArgs e)
    {
        switch ((string)tipo)
        {
            // Logs are counted rather than flagged. Each store adds one and refreshes both count
            // labels so the menu and the choose panel agree, e.g. 2 becomes 3.
            case "tronco":
                tronco_usado = true;
                Cantidad_troncos++;
                tronco_cantidad.SetText(Cantidad_troncos.ToString());
                tronco_cantidad_plantilla.SetText(Cantidad_troncos.ToString());
                // The unlock runs only while the flag is false, so the first pickup is what sets
                // the LL_ flag.
                if (LL_tronco == false)
                {
                    desbloquear_tronco();
                }
                break;
                
            case "machete":
                // For the other weapons, _usado true means one is stored and can be taken out.
                // White on both of its armas_boton entries, i and i + 4, marks it available; Armar
                // turns them red when it is taken out.
                machete_usado = true;
                armas_boton[0].color = Color.white;
                armas_boton[4].color = Color.white;
                if (LL_machete == false)
                {
                    desbloquear_machete();
                }
                break;
            case "barilla":
                barilla_usado = true;
                armas_boton[3].color = Color.white;
                armas_boton[7].color = Color.white;
                if (LL_barilla == false)
                {
                    desbloquear_barilla();
                }
                break;
            case "palo":
                palo_usado = true;
                armas_boton[2].color = Color.white;
                armas_boton[6].color = Color.white;
                if (LL_palo == false)
                {
                    desbloquear_palo();
                }
                break;
            case "martillo":
                martillo_usado = true;
                armas_boton[1].color = Color.white;
                armas_boton[5].color = Color.white;
                if (LL_martillo == false)
                {
                    desbloquear_martillo();
                }
                break;
        }
    }

    /// <summary>
    /// Same storing logic as guardar_arma for direct string calls from Volver_a_guardar_arma and
    /// Armar_automatico, plus a console print of the name.
    /// </summary>
    public void Re_guardar_arma(string tipo)
    {
        switch (tipo)
        {
            case "tronco":
                tronco_usado = true;
                Cantidad_troncos++;
                tronco_cantidad.SetText(Cantidad_troncos.ToString());
                tronco_cantidad_plantilla.SetText(Cantidad_troncos.ToString());
                if (LL_tronco == false)
                {
                    desbloquear_tronco();
                }
                break;
                
            case "machete":
                machete_usado = true;
                armas_boton[0].color = Color.white;
                armas_boton[4].color = Color.white;
                if (LL_machete == false)
                {
                    desbloquear_machete();
                }
                break;
            case "barilla":
                barilla_usado = true;
                armas_boton[3].color = Color.white;
                armas_boton[7].color = Color.white;
                if (LL_barilla == false)
                {
                    desbloquear_barilla();
                }
                break;
            case "palo":
                palo_usado = true;
                armas_boton[2].color = Color.white;
                armas_boton[6].color = Color.white;
                if (LL_palo == false)
                {
                    desbloquear_palo();
                }
                break;
            case "martillo":
                martillo_usado = true;
                armas_boton[1].color = Color.white;
                armas_boton[5].color = Color.white;
                if (LL_martillo == false)
                {
                    desbloquear_martillo();
                }
                break;
        }
        print("se guardo: " + tipo);
    }

    /// <summary>
    /// Palo, Martillo, Machete, Barilla and Tronco act only when the weapon is unlocked; otherwise
    /// the call is silently ignored. They record the choice in Arma_seleccionada, which Armar reads
    /// later, open plantilla_escojer on the orden stack and move selection to boton_tomar.
    /// </summary>
    public void Palo()
    {
        if (LL_palo == true)
        {
            Arma_seleccionada = "palo";
            plantilla_escojer.enabled = true;

            orden.Push(plantilla_escojer);
            boton_tomar.Select();
        }
    }

    public void Martillo()
    {
        if (LL_martillo == true)
        {
            Arma_seleccionada = "martillo";
            plantilla_escojer.enabled = true;

            orden.Push(plantilla_escojer);
            boton_tomar.Select();
        }
    }

    public void Machete()
    {
        if (LL_machete == true)
        {
            Arma_seleccionada = "machete";
            plantilla_escojer.enabled = true;

            orden.Push(plantilla_escojer);
            boton_tomar.Select();
        }
    }

    public void Barilla()
    {
        if (LL_barilla == true)
        {
            Arma_seleccionada = "barilla";
            plantilla_escojer.enabled = true;

            orden.Push(plantilla_escojer);
            boton_tomar.Select();
        }
    }

    public void Tronco()
    {
        if (LL_tronco == true)
        {
            Arma_seleccionada = "tronco";
            plantilla_escojer.enabled = true;

            orden.Push(plantilla_escojer);
            boton_tomar.Select();
        }
    }

    /// <summary>
    /// Spawns the weapon named by Arma_seleccionada and hands it to control_rae. It requires
    /// Control_Principal.Control_Rae.Agarras to be true; otherwise only the message is shown.
    /// Unlike Equipar_arma_en_la_mano, it checks no LL_ flag, leaves arma_en_mano unchanged, and
    /// does nothing for a selection that matches no case.
    /// </summary>
    public void Armar()
    {
        if (Control_Principal.Control_Rae.Agarras == true)
        {
            switch (Arma_seleccionada)
            {
                case "machete":
                    // The _usado flag is cleared before spawning, so a second Armar for the same
                    // weapon shows the "no tienes" message until the weapon is stored again.
                    if (machete_usado == true)
                    {
                        machete_usado = false;

                        // TransformDirection turns the local offset (0, 2, 21.5) into world axes
                        // using only control_rae's rotation. The copy therefore appears 2 units
                        // above and 21.5 units ahead of control_rae whatever its scale, with the
                        // same rotation.
                        GameObject arma1 = Instantiate(Arma_1, control_rae.gameObject.transform.position +
                                                               control_rae.transform.TransformDirection(new Vector3(0, 2, 21.5f)),
                            control_rae.gameObject.transform.rotation);
                        // Each spawned copy gets a fixed per-weapon localScale, which replaces
                        // whatever root scale the prefab itself has.
                        arma1.transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
                        // GetComponent returns null when the prefab has no Arma_generica, so each
                        // weapon prefab here needs one for Armar_pausa to receive a weapon.
                        control_rae.Armar_pausa(arma1.GetComponent<Arma_generica>());
                        armas_boton[0].color = Color.red;
                        armas_boton[4].color = Color.red;
                    }
                    else
                    {
                        // This branch changes no state; it only writes the message to
                        // Pausa_informacion.
                        Pausa_informacion.SetText("no tienes un machete");
                    }
                    break;
                case "martillo":
                    if (martillo_usado == true)
                    {
                        martillo_usado = false;
                        GameObject arma2 = Instantiate(Arma_2, control_rae.gameObject.transform.position +
                                                               control_rae.transform.TransformDirection(new Vector3(0, 2, 21.5f)),
                            control_rae.gameObject.transform.rotation);
                        arma2.transform.localScale = new Vector3(0.44f, 0.44f, 0.44f);
                        control_rae.Armar_pausa(arma2.GetComponent<Arma_generica>());
                        armas_boton[1].color = Color.red;
                        armas_boton[5].color = Color.red;
                    }
                    else
                    {
                        Pausa_informacion.SetText("no tienes un martillo");
                    }
                    break;
                case "palo":
                    if (palo_usado == true)
                    {
                        palo_usado = false;

                        GameObject arma3 = Instantiate(Arma_3, control_rae.gameObject.transform.position +
                                                               control_rae.transform.TransformDirection(new Vector3(0, 2, 21.5f)),
                            control_rae.gameObject.transform.rotation);
                        arma3.transform.localScale = new Vector3(0.76f, 0.76f, 0.76f);
                        control_rae.Armar_pausa(arma3.GetComponent<Arma_generica>());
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
                        GameObject arma4 = Instantiate(Arma_4, control_rae.gameObject.transform.position +
                                                               control_rae.transform.TransformDirection(new Vector3(0, 2, 21.5f)),
                            control_rae.gameObject.transform.rotation);
                        arma4.transform.localScale = new Vector3(2, 1.5f, 2);
                        control_rae.Armar_pausa(arma4.GetComponent<Arma_generica>());
                        armas_boton[3].color = Color.red;
                        armas_boton[7].color = Color.red;
                    }
                    else
                    {
                        Pausa_informacion.SetText("no tienes una barilla");
                    }
                    break;
                case "tronco":
                    // With Cantidad_troncos at 1, one log spawns and both labels show 0; the next
                    // call shows "no tienes troncos". Logs have no armas_boton entries to tint.
                    if (Cantidad_troncos > 0)
                    {
                        Cantidad_troncos = Cantidad_troncos - 1;
                        tronco_cantidad.SetText(Cantidad_troncos.ToString());
                        tronco_cantidad_plantilla.SetText(Cantidad_troncos.ToString());
                        GameObject arma5 = Instantiate(tronco, control_rae.gameObject.transform.position +
                                                               control_rae.transform.TransformDirection(new Vector3(0, 2, 21.5f)),
                            control_rae.gameObject.transform.rotation);
                        arma5.transform.localScale = new Vector3(1, 1.5f, 1);
                        control_rae.Armar_pausa(arma5.GetComponent<Arma_generica>());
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
            Pausa_informacion.SetText("ya tienes un arma");
        }
    }
     /// <summary>
     /// "no" is the empty-hand sentinel; Volver_a_guardar_arma and Armar_automatico compare against
     /// this exact string.
     /// </summary>
     public void Resetear_arma_en_mano()
    {
        arma_en_mano = "no";
    }

    /// <summary>
    /// Sets the held name directly. A name other than "machete", "martillo", "palo", "barilla" or
    /// "tronco" is later ignored by Re_guardar_arma, so nothing would be stored.
    /// </summary>
    public void Asignar_arma_en_mano(string a)
    {
        arma_en_mano = a;
    }

    /// <summary>
    /// Puts the held weapon back, and does nothing when the hand is empty. Otherwise it removes the
    /// spawned weapon through control_rae, stores it again, resets the hand to "no", plays
    /// sonidos_efectos[2] and disables the Reguardar_arma entry under control.Menu.
    /// </summary>
    public void Volver_a_guardar_arma()
    {
        if (arma_en_mano != "no")
        {
            // The name is copied before Eliminar_arma_tomada so Re_guardar_arma still gets it
            // whatever that call does to arma_en_mano.
            string arma = arma_en_mano;
            control_rae.Eliminar_arma_tomada();
            Re_guardar_arma(arma);
            arma_en_mano = "no";
            sonido_menu.clip = sonidos.sonidos_efectos[2];
            sonido_menu.Play();
            control.Menu.Reguardar_arma.Disable();
            
        }
    }

    /// <summary>
    /// Switches to weapon a. When Agarras is true, a is equipped at once. When Agarras is false and
    /// something is held, the held weapon is stored and a is equipped 0.3 s later through
    /// retomar_arma. When Agarras is false and the hand is empty, nothing happens. Example: holding
    /// "palo" and asking for "machete", the palo is stored with buttons 2 and 6 turned white, then
    /// the machete spawns and buttons 0 and 4 turn red.
    /// </summary>
    public void Armar_automatico(string a)
    {
        if (Control_Principal.Control_Rae.Agarras == false)
        {
            if (arma_en_mano != "no")
            {
                string arma = arma_en_mano;
                control_rae.Eliminar_arma_tomada();
                Re_guardar_arma(arma);

                // ar is the only link between this call and retomar_arma, which reads it when the
                // delay ends.
                ar = a;

                arma_en_mano = "no";
                // Invoke finds retomar_arma by its name string, so renaming that method breaks the
                // call without a compile error. The delay runs on scaled time.
                Invoke("retomar_arma", 0.3f);
            }
        }
        else
        {
            Equipar_arma_en_la_mano(a);
        }

       
    }

    /// <summary>
    /// Second half of Armar_automatico's swap, run after the delay with the name saved in ar.
    /// </summary>
    void retomar_arma()
    {
        Equipar_arma_en_la_mano(ar);
        
    }

    /// <summary>
    /// Equips weapon a and records it in arma_en_mano. Unlike Armar, it also requires the LL_ flag
    /// and does not check Agarras. A failed check only sets the message.
    /// </summary>
    public void Equipar_arma_en_la_mano(string a)
    {
        switch (a)
        {
            case "machete":
                if (machete_usado == true && LL_machete)
                {
                    machete_usado = false;

                    GameObject arma1 = Instantiate(Arma_1, control_rae.gameObject.transform.position +
                                                           control_rae.transform.TransformDirection(new Vector3(0, 2, 21.5f)),
                        control_rae.gameObject.transform.rotation);
                    arma1.transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
                    control_rae.Armar_pausa(arma1.GetComponent<Arma_generica>());
                    armas_boton[0].color = Color.red;
                    armas_boton[4].color = Color.red;
                    arma_en_mano = a;
                }
                else
                {
                    Pausa_informacion.SetText("no tienes un machete");
                }
                break;
            case "martillo":
                if (martillo_usado == true && LL_martillo)
                {
                    martillo_usado = false;
                    GameObject arma2 = Instantiate(Arma_2, control_rae.gameObject.transform.position +
                                                           control_rae.transform.TransformDirection(new Vector3(0, 2, 21.5f)),
                        control_rae.gameObject.transform.rotation);
                    arma2.transform.localScale = new Vector3(0.44f, 0.44f, 0.44f);
                    control_rae.Armar_pausa(arma2.GetComponent<Arma_generica>());
                    armas_boton[1].color = Color.red;
                    armas_boton[5].color = Color.red;
                    arma_en_mano = a;
                }
                else
                {
                    Pausa_informacion.SetText("no tienes un martillo");
                }
                break;
            case "palo":
                if (palo_usado == true && LL_palo)
                {
                    palo_usado = false;

                    GameObject arma3 = Instantiate(Arma_3, control_rae.gameObject.transform.position +
                                                           control_rae.transform.TransformDirection(new Vector3(0, 2, 21.5f)),
                        control_rae.gameObject.transform.rotation);
                    arma3.transform.localScale = new Vector3(0.76f, 0.76f, 0.76f);
                    control_rae.Armar_pausa(arma3.GetComponent<Arma_generica>());
                    armas_boton[2].color = Color.red;
                    armas_boton[6].color = Color.red;
                    arma_en_mano = a;
                }
                else
                {
                    Pausa_informacion.SetText("no tienes un palo");
                }
                break;
            case "barilla":
                if (barilla_usado && LL_barilla)
                {
                    barilla_usado = false;
                    GameObject arma4 = Instantiate(Arma_4, control_rae.gameObject.transform.position +
                                                           control_rae.transform.TransformDirection(new Vector3(0, 2, 21.5f)),
                        control_rae.gameObject.transform.rotation);
                    arma4.transform.localScale = new Vector3(2, 1.5f, 2);
                    control_rae.Armar_pausa(arma4.GetComponent<Arma_generica>());
                    armas_boton[3].color = Color.red;
                    armas_boton[7].color = Color.red;
                    arma_en_mano = a;
                }
                else
                {
                    Pausa_informacion.SetText("no tienes una barilla");
                }
                break;
            case "tronco":
                // Logs here also need LL_tronco, which Armar's log branch does not check. As
                // there, Cantidad_troncos drops by one and both labels are refreshed.
                if (Cantidad_troncos > 0 && LL_tronco)
                {
                    Cantidad_troncos = Cantidad_troncos - 1;
                    tronco_cantidad.SetText(Cantidad_troncos.ToString());
                    tronco_cantidad_plantilla.SetText(Cantidad_troncos.ToString());
                    GameObject arma5 = Instantiate(tronco, control_rae.gameObject.transform.position +
                                                           control_rae.transform.TransformDirection(new Vector3(0, 2, 21.5f)),
                        control_rae.gameObject.transform.rotation);
                    arma5.transform.localScale = new Vector3(1, 1.5f, 1);
                    control_rae.Armar_pausa(arma5.GetComponent<Arma_generica>());
                    arma_en_mano = a;
                }
                else
                {
                    Pausa_informacion.SetText("no tienes troncos");
                }

                break;
        }
        
        // These steps run after every attempt, even when nothing was equipped. They disable the
        // Reguardar_arma entry, switch on control_rae's lamp, and disable eventos_base,
        // eventos_plantilla and Botones_en_la_plantilla.
        control.Menu.Reguardar_arma.Disable();
        control_rae.Activar_desactivar_lampara(true);
        eventos_base.enabled = false;
        eventos_plantilla.enabled = false;
        Botones_en_la_plantilla.enabled = false;
    }
}
