/*
 * Runs the pause menu's exit and resume buttons, the food buttons that drop an item in front of
 * the character, and the outfit and hat buttons. Food choice is two steps. A per-food button
 * records a name in Comida_seleccionada and opens Comida_opciones. Seleccion_automatica then takes
 * such a name, spawns the matching prefab, lowers that food's count and refreshes its two labels.
 * Exit paths fade the screen, raise On_apagar_sistemas and let Ir_a_inicio load the menu scene
 * after a 2.1 second delay. Outfit methods swap which clothing objects and materials are active,
 * reset heat and cold exposure, and close the template menu if it is open.
 */
using UnityEngine;
using Cinemachine;
using UnityEngine.SceneManagement;
using TMPro;
using UnityEngine.EventSystems;
using UnityEngine.UI;
public partial class pausa : MonoBehaviour
{
    /// <summary>
    /// Turns the template-navigation input action on for true and off for false; no other action in
    /// the Menu map is touched.
    /// </summary>
    public void Activar_desactivar_Seleccion_plantilla(bool a)
    {
     if(a){control.Menu.Moverse_plantilla.Enable();}
     else{control.Menu.Moverse_plantilla.Disable();}   
    }
    /// <summary>
    /// Exit path used after losing. The menu scene is not loaded here but by Ir_a_inicio after the
    /// fade, so the fade and the shutdown event get 2.1 seconds to run first.
    /// </summary>
    public void salir_perdiste(){
        eventos_base.enabled = false;     
        Transicion_escena.Oscureser(true);
        control_rae.Elimincar_control();
        On_apagar_sistemas?.Invoke(null, System.EventArgs.Empty);
        // Invoke counts scaled game time. Time.timeScale is set back to 1 on the next line so the
        // 2.1 second delay actually passes, even if the game was paused at 0.
        Invoke("Ir_a_inicio", 2.1f);
        Time.timeScale = 1;

    }
    /// <summary>
    /// Loads the menu scene straight away and synchronously, with no fade and no shutdown event.
    /// Time scale is reset first so the next scene does not start frozen.
    /// </summary>
    public void Inicio(){

        Time.timeScale = 1;
        SceneManager.LoadScene("menu sin intro");
    }
    /// <summary>
    /// Exit path from the pause menu. Before the fade it turns off the character component, the UI
    /// event handlers, the template canvas and the Rae, combate and Menu input maps, so no input
    /// reaches the scene during the 2.1 second wait.
    /// </summary>
    public void salir(){
        Time.timeScale = 1;
        control_rae.enabled = false;
        eventos_base.enabled = false;
        control?.Menu.Pausa.Disable();
        
        Plantilla.enabled = false;
        Transicion_escena.Oscureser(true);
        control.Rae.Disable();
        control.combate.Disable();
        control.Menu.Disable();
        
   
        // Listeners are called with a null sender and empty args, so they must not rely on either.
        On_apagar_sistemas?.Invoke(null, System.EventArgs.Empty);
        Invoke("Ir_a_inicio", 2.1f);

        
    }
    /// <summary>
    /// Called by name through Invoke from salir and salir_perdiste, so renaming it breaks both
    /// delays. It releases the character's control and then starts an asynchronous load, keeping
    /// the operation in escena_cargando.
    /// </summary>
    public void Ir_a_inicio()
    {

        control_rae.Elimincar_control();
        escena_cargando = SceneManager.LoadSceneAsync("menu sin intro");

        
    }
    
  
 
    public void volver_perdiste()
    {
        


    }
    /// <summary>
    /// Resumes play from the pause menu. It hides the template, shows the gameplay overlay only
    /// when Interfaz_activada is set, re-enables the character and turns off the menu navigation
    /// actions and both event handlers.
    /// </summary>
    public void Volver(){
    Time.timeScale = 1;
        
        Plantilla.enabled = false;
        if(Interfaz_activada){
        plantilla_del_gameplay.enabled = true;}
        // detener is flipped rather than assigned, so its value after resuming is the opposite of
        // whatever it held when this ran.
        detener =!detener;
        control_rae.enabled = true;

        control?.Menu.Moverse.Disable();
        control?.Menu.seleccionar.Disable();
        control?.Menu.Atras.Disable();
        eventos_base.enabled = false;
        eventos_plantilla.enabled=false;
        

    }
    /// <summary>
    /// The argument must exactly match one of the case strings, spaces included, such as "sandia
    /// partida". These are the values the food buttons below store in Comida_seleccionada. An
    /// unknown name spawns nothing, but the closing steps after the switch still run.
    /// </summary>
    public void Seleccion_automatica(string a){
        switch (a)
        {
            // Every case follows one pattern. It requires a count above zero and the food's unlock
            // flag; the non-short-circuit & still evaluates both bools. It spawns the prefab, tags
            // it with Quien_tomo, subtracts one and writes the new count to the pause-menu label
            // and the template label.
            case "sandia":
                if (sandia>0 & LL_sandia)
                {

                // The offset (0,2,2) is in the character's local space, turned into world space by
                // TransformDirection, which ignores scale. For a character at the origin facing
                // world +X, it becomes (2,2,0): two units up and two in front.
                comida = Instantiate(sandia_prefab, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(new Vector3(0f, 2f, 2f)), control_rae.transform.rotation);
                    comida.GetComponent<Comida_generica>().Quien_tomo("Regalo Rea");
                // Example: with sandia at 1, this drops it to 0 and both labels show "0". A later
                // call finds 0, skips the spawn and only closes the template.
                sandia--;
                    Sanida_cantidad.SetText(sandia.ToString());
                sandia_cantidad_plantilla.SetText(sandia.ToString());

            }
            break;
            case "sandia partida":
                if (sandia_partida>0 & LL_sandia_partida)
                {
                comida = Instantiate(sandia_partida_prefab, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(new Vector3(0f, 2f, 2f)), control_rae.transform.rotation);
                    comida.GetComponent<Comida_generica>().Quien_tomo("Regalo Rea");
                    sandia_partida--;
                    Sandida_partida_cantidad.SetText(sandia_partida.ToString());
                Sandida_partida_cantidad_plantilla.SetText(sandia_partida.ToString());
            }
                break;
            case "mango":
                if (mango > 0 & LL_mango)
                {

                comida = Instantiate(mango_prefab, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(new Vector3(0f, 2f, 2f)), control_rae.transform.rotation);
                    comida.GetComponent<Comida_generica>().Quien_tomo("Regalo Rea");
                    mango--;
                    mango_cantidad.SetText(mango.ToString());
                mango_cantidad_plantilla.SetText(mango.ToString());
            }
                break;
            case "papaya":
                if (papayo>0 & LL_papaya)
                {

                comida = Instantiate(papaya_prefab, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(new Vector3(0f, 2f, 2f)), control_rae.transform.rotation);
                    comida.GetComponent<Comida_generica>().Quien_tomo("Regalo Rea");
                    papayo--;
                    papaya_cantidad_plantilla.SetText(papayo.ToString());
                    papaya_cantidad.SetText(papayo.ToString());
            }
                break;
            case "pera":
                if (LL_pera & pera>0)
                {
                comida = Instantiate(pera_prefab, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(new Vector3(0f, 2f, 2f)), control_rae.transform.rotation);
                    pera--;
                    comida.GetComponent<Comida_generica>().Quien_tomo("Regalo Rea");
                    pera_cantidad.SetText(pera.ToString());
                pera_cantidad_plantilla.SetText(pera.ToString());
                }
                break;
            case "coco":
                if (coco > 0 & LL_coco)
                {

                comida = Instantiate(coco_prefab, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(new Vector3(0f, 2f, 2f)), control_rae.transform.rotation);
                    coco--;
                    comida.GetComponent<Comida_generica>().Quien_tomo("Regalo Rea");
                    coco_cantidad.SetText(coco.ToString());
                coco_cantidad_plantilla.SetText(coco.ToString());
            }
                break;
            case "coco cocido":
                if (coco_cocido > 0 & LL_coco_cocido)
                {

                comida = Instantiate(coco_cocido_prefab, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(new Vector3(0f, 2f, 2f)), control_rae.transform.rotation);
                    coco_cocido--;
                    comida.GetComponent<Comida_generica>().Quien_tomo("Regalo Rea");
                    coco_cocido_cantidad.SetText(coco_cocido.ToString());
                coco_cocido_cantidad_plantilla.SetText(coco_cocido.ToString());
            }
                break;
            // The plural case name "uvas" is guarded by the singular flag LL_uva. The same
            // mismatch appears for "pescado", which checks LL_pez.
            case "uvas":
                if (uvas > 0 & LL_uva)
                {

                comida = Instantiate(uva_prefab, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(new Vector3(0f, 2f, 2f)), control_rae.transform.rotation);
                    uvas--;
                    comida.GetComponent<Comida_generica>().Quien_tomo("Regalo Rea");
                    uva_cantidad.SetText(uvas.ToString());
                uva_cantidad_plantilla.SetText(uvas.ToString());
            }
                break;
            case "cebolla":
                if (cebolla > 0 & LL_cebolla)
                {

                comida = Instantiate(cebolla_prefab, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(new Vector3(0f, 2f, 2f)), control_rae.transform.rotation);
                    cebolla--;
                    comida.GetComponent<Comida_generica>().Quien_tomo("Regalo Rea");
                    cebolla_cantidad.SetText(cebolla.ToString());
                cebolla_cantidad_plantilla.SetText(cebolla.ToString());

            }
                break;
            case "cebolla cocida":
                if (cebolla_cocida > 0 & LL_cebolla_cocida)
                {

                comida = Instantiate(cebolla_cocida_prefab, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(new Vector3(0f, 2f, 2f)), control_rae.transform.rotation);
                    cebolla_cocida--;
                    comida.GetComponent<Comida_generica>().Quien_tomo("Regalo Rea");
                    cebolla_cocida_cantidad.SetText(cebolla_cocida.ToString());
                cebolla_cocida_cantidad_plantilla.SetText(cebolla_cocida.ToString());

            }
                break;
            case "jitomate":
                if (jitomate > 0 & LL_jitomate)
                {

                comida = Instantiate(jitomate_prefab, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(new Vector3(0f, 2f, 2f)), control_rae.transform.rotation);
                    jitomate--;
                    comida.GetComponent<Comida_generica>().Quien_tomo("Regalo Rea");
                    jitomate_cantidad.SetText(jitomate.ToString());
                jitomate_cantidad_plantilla.SetText(jitomate.ToString());
            }
                break;
            case "jitomate cocido":
                if (jitomate_cocido > 0 & LL_jitomate_cocido)
                {

                comida = Instantiate(jitomate_cocido_prefab, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(new Vector3(0f, 2f, 2f)), control_rae.transform.rotation);
                    jitomate_cocido--;
                    comida.GetComponent<Comida_generica>().Quien_tomo("Regalo Rea");
                    jitomate_cocido_cantidad.SetText(jitomate_cocido.ToString());
                jitomate_cocido_cantidad_plantilla.SetText(jitomate_cocido.ToString());
                }
                break;
            case "agua":
                if (agua > 0 & LL_agua)
                {

                comida = Instantiate(agua_prefab, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(new Vector3(0f, 2f, 2f)), control_rae.transform.rotation);
                    agua--;
                    comida.GetComponent<Comida_generica>().Quien_tomo("Regalo Rea");
                    agua_cantidad.SetText(agua.ToString());
                agua_cantidad_plantilla.SetText(agua.ToString());
            }
                break;
            case "huevo":
                if (huevo > 0 & LL_huevo)
                {

                comida = Instantiate(huevo_prefab, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(new Vector3(0f,2f,2f)),control_rae.transform.rotation);
                    huevo--;
                    comida.GetComponent<Comida_generica>().Quien_tomo("Regalo Rea");
                    huevo_cantidad.SetText(huevo.ToString());
                huevo_cantidad_plantilla.SetText(huevo.ToString());
            }
                break;
            case "huevo cocido":
                if (huevo_cocido > 0 & LL_huevo_cocido)
                {

                comida = Instantiate(huevo_cocido_prefab, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(new Vector3(0f,2f,2f)),control_rae.transform.rotation);
                    huevo_cocido--;
                    comida.GetComponent<Comida_generica>().Quien_tomo("Regalo Rea");
                    huevo_cocido_cantidad.SetText(huevo_cocido.ToString());
                huevo_cocido_cantidad_plantilla.SetText(huevo_cocido.ToString());
            }
                break;
            case "pescado":
                if (pescado > 0 & LL_pez)
                {

                comida = Instantiate(pescado_prefab, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(new Vector3(0f, 2f, 2f)), control_rae.transform.rotation);
                    pescado--;
                    comida.GetComponent<Comida_generica>().Quien_tomo("Regalo Rea");
                    pescado_cantidad.SetText(pescado.ToString());
                pescado_cantidad_plantilla.SetText(pescado.ToString());
            }
                break;
            case "pescado cocido":
                if (pescado_cocido>0 & LL_pescado_cocido)
                {

                    comida = Instantiate(pescado_cocido_prefab, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(new Vector3(0f, 2f, 2f)), control_rae.transform.rotation);
                    pescado_cocido--;
                    comida.GetComponent<Comida_generica>().Quien_tomo("Regalo Rea");
                    pescado_cocido_cantidad.SetText(pescado_cocido.ToString());
                pescado_cocido_cantidad_plantilla.SetText(pescado_cocido.ToString());
            }
                break;
            case "leche":
                if (leche > 0 & LL_leche)
                {

                comida = Instantiate(leche_prefab, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(new Vector3(0f, 2f, 2f)), control_rae.transform.rotation);
                    leche--;
                    comida.GetComponent<Comida_generica>().Quien_tomo("Regalo Rea");
                    leche_cantidad.SetText(leche.ToString());
                leche_cantidad_plantilla.SetText(leche.ToString());
            }
                break;
            case "pan":
                if (pan > 0 & LL_pan)
                {

                comida = Instantiate(pan_prefab, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(new Vector3(0f, 2f, 2f)), control_rae.transform.rotation);
                    pan--;
                    comida.GetComponent<Comida_generica>().Quien_tomo("Regalo Rea");
                    pan_cantidad.SetText(pan.ToString());
                pan_cantidad_plantilla.SetText(pan.ToString());
            }
                break;
            case "trigo":
               if (trigo > 0 & LL_trigo)
                {

                comida = Instantiate(trigo_prefab, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(new Vector3(0f, 2f, 2f)), control_rae.transform.rotation);
                    trigo--;
                    comida.GetComponent<Comida_generica>().Quien_tomo("Regalo Rea");
                    trigo_cantidad.SetText(trigo.ToString());;
                trigo_cantidad_plantilla.SetText(trigo.ToString());
            }
                break;
        }
        // Runs whether or not anything was spawned, so choosing a food always closes the template
        // buttons and its event handler and turns off Reguardar_arma.
        Botones_en_la_plantilla.enabled = false;
        eventos_plantilla.enabled = false;
        control.Menu.Reguardar_arma.Disable();
        // Only the field's reference is cleared; the spawned object stays in the scene.
        comida = null;
    }
    /// <summary>
    /// Every food button below has this shape. When the food is unlocked, it moves UI focus to
    /// Comida_boton, shows Comida_opciones, pushes it onto the orden stack and records the case
    /// name Seleccion_automatica expects. When locked, it does nothing.
    /// </summary>
    public void Mango()
    {
        if (LL_mango)
        {
            Comida_boton.Select();
            Comida_opciones.enabled = true;
            // Each press pushes again, so pressing twice leaves Comida_opciones on orden twice.
            orden.Push(Comida_opciones);
            Comida_seleccionada = "mango";
        }

    }
    /// <summary>
    /// Stores "pan", matching the "pan" case of Seleccion_automatica.
    /// </summary>
    public void Pan()
    {
      if(LL_pan){
            Comida_boton.Select();
        Comida_opciones.enabled = true;
        orden.Push(Comida_opciones);
        Comida_seleccionada = "pan";}
      
      
    }
    /// <summary>
    /// Stores "huevo"; the cooked egg button below uses "huevo cocido" with a space.
    /// </summary>
    public void Huevo()
    {
     if(LL_huevo)  
        {  Comida_boton.Select();
        Comida_opciones.enabled = true;
        orden.Push(Comida_opciones);
        Comida_seleccionada = "huevo";}

    }
    /// <summary>
    /// The stored name is "papaya", though the count it leads to is held in papayo.
    /// </summary>
    public void Papaya()
    {
        if(LL_papaya)  
        {
            Comida_boton.Select();
            Comida_opciones.enabled = true;
            orden.Push(Comida_opciones);
            Comida_seleccionada = "papaya";}

    }
    public void Coco()
    {
        if(LL_coco){
            Comida_boton.Select();
            Comida_opciones.enabled = true;
            orden.Push(Comida_opciones);
            Comida_seleccionada = "coco";
        }
    }
    /// <summary>
    /// Stores the plural "uvas", which is the case name Seleccion_automatica switches on, although
    /// the unlock flag is LL_uva.
    /// </summary>
    public void Uvas(){
        if(LL_uva){
            Comida_boton.Select();
            Comida_opciones.enabled = true;
            orden.Push(Comida_opciones);
            Comida_seleccionada = "uvas";
        }
    }
    public void Cebolla()
    {
        if(LL_cebolla){
            Comida_boton.Select();
            Comida_opciones.enabled = true;
            orden.Push(Comida_opciones);
            Comida_seleccionada = "cebolla";
        }
    }
    public void Jitomate()
    {
       if (LL_jitomate)
        {
            Comida_boton.Select();
            Comida_opciones.enabled = true;
            orden.Push(Comida_opciones);
            Comida_seleccionada = "jitomate";

        }

    }
    /// <summary>
    /// Stores "jitomate cocido" with a space to match its case label.
    /// </summary>
    public void Jitomate_cocido()
    {
        if (LL_jitomate_cocido)
        {
            Comida_boton.Select();
            Comida_opciones.enabled = true;
            orden.Push(Comida_opciones);
            Comida_seleccionada = "jitomate cocido";

        }

    }
    public void Agua()
    {
        if(LL_agua){
            Comida_boton.Select();
            Comida_opciones.enabled = true;
            orden.Push(Comida_opciones);
            Comida_seleccionada = "agua";}
    }
    public void Huevo_cocido()
    {
        if(LL_huevo_cocido){
            Comida_boton.Select();
            Comida_opciones.enabled = true;
            orden.Push(Comida_opciones);
            Comida_seleccionada = "huevo cocido";}
    }
    /// <summary>
    /// Guarded by LL_pez and stores "pescado".
    /// </summary>
    public void Pescado()
    {
        if(LL_pez){
            Comida_boton.Select();
            Comida_opciones.enabled = true;
            orden.Push(Comida_opciones);
            Comida_seleccionada = "pescado";}
    }
    public void Pescado_cocido()
    {
        if(LL_pescado_cocido){
            Comida_boton.Select();
            Comida_opciones.enabled = true;
            orden.Push(Comida_opciones);
            Comida_seleccionada = "pescado cocido";}
    }
    public void Leche()
    {
        if(LL_leche){
            Comida_boton.Select();
            Comida_opciones.enabled = true;
            orden.Push(Comida_opciones);
            Comida_seleccionada = "leche";}
    }
    public void Trigo()
    {
        if(LL_trigo) { 
        Comida_boton.Select();
        Comida_opciones.enabled = true;
        orden.Push(Comida_opciones);
        Comida_seleccionada = "trigo";}
    }
    public void Pera()
    {
        if(LL_pera){
            Comida_boton.Select();
            Comida_opciones.enabled = true;
            orden.Push(Comida_opciones);
            Comida_seleccionada = "pera";}
    }
    /// <summary>
    /// Stores "sandia"; the sliced version below stores "sandia partida".
    /// </summary>
    public void Sandia()
    {
        if(LL_sandia){
            Comida_boton.Select();
            Comida_opciones.enabled = true;
            orden.Push(Comida_opciones);
            Comida_seleccionada = "sandia";}
    }
    public void Sandia_partida()
    {
        if(LL_sandia_partida){
            Comida_boton.Select();
            Comida_opciones.enabled = true;
            orden.Push(Comida_opciones);
            Comida_seleccionada = "sandia partida";}
    }

    /// <summary>
    /// Outfit methods share one scheme. The four ropas entries are enabled so exactly one marks the
    /// current outfit. All ropa objects are hidden, then the outfit's own pieces are shown. ropa[4]
    /// is re-shown only while Cabello[2] is active in the hierarchy, so that hair keeps its
    /// matching piece across changes.
    /// </summary>
    public void Toga()
    {
        if (LL_toga)
        {
            ropas[0].enabled = true;
            ropas[1].enabled = false;
            ropas[2].enabled = false;
            ropas[3].enabled = false;
            foreach (GameObject a in ropa)
            {
                a.SetActive(false);
            }
            ropa[0].SetActive(true);
            ropa[3].SetActive(true);
            // activeInHierarchy is false if any parent of Cabello[2] is inactive, not only if the
            // object itself is.
            if(Cabello[2].activeInHierarchy == true){
                ropa[4].SetActive(true);
                    }

            // Both exposures are on, so any heat or cold effect for the zone the character is
            // standing in is started again right away, based on Entrar_agua's flags.
            Rae.Expuesto_al_calor = true;
            Rae.Expuesto_al_frio = true;
            if(Entrar_agua.estas_en_el_calor)
                {control_rae.iniciar_calor();}
            if (Entrar_agua.estas_en_el_frio)
            { control_rae.Iniciar_frio(); } 
            // When the change was made from the template, the lamp is switched on and the template
            // buttons, both event handlers and Reguardar_arma are turned off, closing the template
            // in one step.
            if (Botones_en_la_plantilla.enabled == true)
            {
                control_rae.Activar_desactivar_lampara(true);
                // The chained assignment sets all three enabled flags to false, right to left.
                eventos_plantilla.enabled=Botones_en_la_plantilla.enabled= eventos_base.enabled = false;
                control.Menu.Reguardar_arma.Disable();
              }
        }
    }
    /// <summary>
    /// Shows ropa[1], enables Pieles[3] instead of Pieles[2], sets usa_maya and puts piel_maya on
    /// the skin material's _BaseMap. ropa_fresca reverses each of these.
    /// </summary>
    public void Falda()
    {   if (LL_vestido)
        {
            Pieles[3].enabled = true;
            Pieles[2].enabled = false;
            ropas[0].enabled = false;
            ropas[1].enabled = true;
            ropas[2].enabled= false;
            ropas[3].enabled = false;
            usa_maya = true;

            foreach (GameObject a in ropa)
            {
                a.SetActive(false);
            }
            ropa[1].SetActive(true);
            Rae_piel.SetTexture("_BaseMap", piel_maya);
            if (Cabello[2].activeInHierarchy == true)
            {
                ropa[4].SetActive(true);
            }
            
            Rae.Expuesto_al_calor = true;
            // This outfit guards against cold. Exposure is cleared and any running cold effect is
            // paused, while heat is restarted if the character is in a hot zone.
            Rae.Expuesto_al_frio = false;
            control_rae.pausar_frio();
            if (Entrar_agua.estas_en_el_calor)
            { control_rae.iniciar_calor(); }

            if (Botones_en_la_plantilla.enabled == true)
            {
                control_rae.Activar_desactivar_lampara(true);
                control.Menu.Reguardar_arma.Disable();
                eventos_plantilla.enabled=Botones_en_la_plantilla.enabled= eventos_base.enabled = false;
              
            }
        }
    }


    /// <summary>
    /// Unlike Falda and ropa_fresca, this leaves Pieles, usa_maya and the skin texture unchanged,
    /// so the skin from the previous outfit remains. Toga behaves the same way.
    /// </summary>
    public void Vestido_corto()
    {
        if (LL_vestido_corto)
        {
            ropas[0].enabled = false;
            ropas[1].enabled = false;
            ropas[2].enabled = true;
            ropas[3].enabled = false;
            foreach (GameObject a in ropa)
            {
                a.SetActive(false);
            }
            ropa[2].SetActive(true);
            if (Cabello[2].activeInHierarchy == true)
            {
                ropa[4].SetActive(true);
            }
            
            Rae.Expuesto_al_calor = true;
            Rae.Expuesto_al_frio = true;
            if (Entrar_agua.estas_en_el_calor)
            { control_rae.iniciar_calor(); }
            if (Entrar_agua.estas_en_el_frio)
            { control_rae.Iniciar_frio(); }
            if (Botones_en_la_plantilla.enabled == true)
            {
                control_rae.Activar_desactivar_lampara(true);
                control.Menu.Reguardar_arma.Disable();
                // Only the template buttons and its event handler are turned off here;
                // eventos_base keeps its current state, unlike the other outfit methods.
                Botones_en_la_plantilla.enabled = eventos_plantilla.enabled = false;
               
            }
        }
    }
    /// <summary>
    /// Shows the two pieces ropa[5] and ropa[6], enables Pieles[2] instead of Pieles[3], clears
    /// usa_maya and restores piel_ as the skin's _BaseMap.
    /// </summary>
    public void ropa_fresca()
    {
        if (LL_ropa_fresca)
        {
            Pieles[3].enabled = false;
            Pieles[2].enabled = true;

            ropas[0].enabled = false;
            ropas[1].enabled = false;
            ropas[2].enabled = false;
            ropas[3].enabled = true;
            usa_maya = false;

            

            foreach (GameObject a in ropa)
            {
                a.SetActive(false);
            }
            ropa[5].SetActive(true);
            ropa[6].SetActive(true);
            Rae_piel.SetTexture("_BaseMap",piel_);
            if (Cabello[2].activeInHierarchy == true)
            {
                ropa[4].SetActive(true);
            }
            
            // The reverse of Falda: heat exposure is cleared and any heat effect paused, while
            // cold is restarted if the character is in a cold zone.
            Rae.Expuesto_al_calor = false;
            Rae.Expuesto_al_frio = true;
            control_rae.pausar_calor();
            if (Entrar_agua.estas_en_el_frio)
            { control_rae.Iniciar_frio(); }  if (Botones_en_la_plantilla.enabled == true)
            {
                control_rae.Activar_desactivar_lampara(true);
                control.Menu.Reguardar_arma.Disable();
                eventos_plantilla.enabled=Botones_en_la_plantilla.enabled= eventos_base.enabled = false;
            }
        }
    }
    /// <summary>
    /// Each call flips Sombrero_act and applies the new value to both the hat object and the
    /// Sombreo_V component, keeping them in step. It is independent of the outfit, so ropa changes
    /// do not touch the hat.
    /// </summary>
    public void sombrero_viejo(){
        if(LL_sombrero){
            Sombrero_act=!Sombrero_act;
        Sombrero_viejo.SetActive(Sombrero_act);
            Sombreo_V.enabled = Sombrero_act;
        // Closes the template the same way the outfit methods do, but only when the toggle came
        // from the template buttons.
        if (Botones_en_la_plantilla.enabled == true)
            {
                control_rae.Activar_desactivar_lampara(true);
                control.Menu.Reguardar_arma.Disable();
                eventos_plantilla.enabled=Botones_en_la_plantilla.enabled= eventos_base.enabled = false;
            }
        }
    }
}
