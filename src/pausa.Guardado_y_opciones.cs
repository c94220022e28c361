/*
 * Saves and restores the game to a single binary file, and runs the pause-menu actions.
 * Guardar_datos copies counters, unlock flags, transforms, outfit state, health and volume into a
 * Datos_Guardados and serializes it to archivo_guardado. Cargar_datos_M either copies an already
 * loaded Datos_Guardados from Cargar_datos back into these fields and the UI, or sets up new-game
 * defaults when no file exists. The pause menu toggles, language and volume, scene restart and
 * item-unlock helpers all work on the same shared fields and button image lists, so the unlock
 * methods also run during loading.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using TMPro;
using UnityEngine.SceneManagement;
using UnityEngine.InputSystem;
using UnityEngine.UI;

public partial class pausa : MonoBehaviour {
   /// <summary>
   /// Builds a Datos_Guardados from this component's fields and scene objects and overwrites
   /// archivo_guardado with it. Desplazamiento is given in Rae's local axes and is added to her
   /// stored position, so a later load can place her somewhere other than where she stands.
   /// </summary>
   public void Guardar_datos(Vector3 Desplazamiento)
   {
      Datos_Guardados datos = new Datos_Guardados();


      // Level and progress counters are copied straight across; Cargar_datos_M reads the same
      // fields back under the same names.
      datos.Nivel_juego = nivel_del_juego;
      datos.dia_pelo = dia_pelo_progreso;


      // Camera orbit angles are stored so Cargar_datos_M can pass them to
      // Cambiar_angulo_camara_inicial as its final step.
      datos.angulo_X = control_rae.devolver_camara_principal().m_XAxis.Value;
      datos.angulo_Y = control_rae.devolver_camara_principal().m_YAxis.Value;

      datos.dia = Sistema_de_dia_noche.dia;
      datos.dia_final = Sistema_de_dia_noche.dia_ciclo;

    // Tutorial-completion flags, which Desacer_tutorial later turns into one On_eliminar_tutorial
    // event each.
    datos.tomar = tomar;
    datos.tomar_arma = tomar_arma;
    datos.comer = comer;
    datos.correr = correr;
    datos.hablar =  hablar;
    datos.guardar_item =  guardar_item;
    datos.dormir = dormir;
    datos.puede_sumerjirse = sumerjirse;

    datos.lenguaje = Datos.idioma;
    datos.escena_pasada = escena_cambiada;
    
    // Position of the transform held in Cargar_datos.con, stored one axis at a time as plain
    // floats.
    datos.co_x = Cargar_datos.con.position.x;
    datos.co_y = Cargar_datos.con.position.y;
    datos.co_z = Cargar_datos.con.position.z;

    datos.ropa_act = Rae.Ropa_activada;

    // LL_ fields are the unlock flags; on load each true flag is passed to its desbloquear_
    // method, which hides that item's button image.
    datos.LL_anillo = LL_anillo;
    datos.LL_ropa_fresca = LL_ropa_fresca;
    datos.LL_vestido = LL_vestido;
    datos.LL_vestido_corto = LL_vestido_corto;
    datos.LL_brazalete = LL_brazalete;
    datos.LL_sombrero = LL_sombrero;
      
    datos.LL_toga = LL_toga;
    datos.LL_tronco = LL_tronco;

    datos.LL_machete = LL_machete;
    datos.LL_aretes = LL_aretes;

    datos.LL_palo = LL_palo;
    datos.LL_martillo = LL_martillo;
    datos.LL_barilla = LL_barilla;

    //comida 
    datos.LL_mango = LL_mango;
    datos.LL_sandia = LL_sandia;
    datos.LL_sandia_partida = LL_sandia_partida;
    datos.LL_pera = LL_pera;
    datos.LL_coco = LL_coco;
    datos.LL_coco_cocido = LL_coco_cocido;

    datos.LL_pan = LL_pan;
    datos.LL_pez = LL_pez;
    datos.LL_pescado_cocido = LL_pescado_cocido;
    datos.LL_trigo = LL_trigo;
    
    datos.LL_agua = LL_agua;
    datos.LL_leche = LL_leche;
    datos.LL_jitomate = LL_jitomate;
    datos.LL_jitomate_cocido = LL_jitomate_cocido;
    datos.LL_uva = LL_uva;

    datos.LL_cebolla = LL_cebolla;
    datos.LL_cebolla_cocida = LL_cebolla_cocida;
    datos.LL_papaya = LL_papaya;
    datos.LL_huevo = LL_huevo;
    datos.LL_huevo_cocido = LL_huevo_cocido;
    
    //Yukari
    datos.LL_yukari = LL_yukari;

//interfaz

  //troncos
    datos.tronco_cantidad_D = Cantidad_troncos;

  //armas
    datos.Tronco_D = tronco_usado;
    datos.palo_D = palo_usado;
    datos.barilla_D = barilla_usado;
    datos.martillo_D = martillo_usado;
    datos.machete_D = machete_usado;
      
  //comida
    datos.Papaya_cantidad = papayo;
    datos.Sanida_cantidad = sandia;
    datos.Mango_cantidad = mango;
    datos.sandia_partida = sandia_partida;
    datos.pera = pera;
    datos.coco = coco;
    datos.coco_cocido = coco_cocido;
    datos.uva = uvas;
    datos.cebolla = cebolla;
    datos.cebolla_cocida = cebolla_cocida;
    datos.jitomate = jitomate;
    datos.jitomate_cocido = jitomate_cocido;
    datos.agua = agua;
    datos.huevo = huevo;
    datos.huevo_cocido = huevo_cocido;
    datos.pescado = pescado;
    datos.pescado_cocido = pescado_cocido;
    datos.leche = leche;
    datos.pan = pan;
    datos.trigo = trigo;



    // TransformDirection turns the local offset into world space before it is added. For example,
    // Desplazamiento (0,0,1) with Rae facing world +X stores x as position.x + 1 and leaves z
    // unchanged; Vector3.zero, as passed by guardar and Guardar_externo, stores her exact
    // position.
    datos.posicion_raeX = Rae_T.position.x + Rae_T.TransformDirection(Desplazamiento).x;
    datos.posicion_raeY = Rae_T.position.y + Rae_T.TransformDirection(Desplazamiento).y;
    datos.posicion_raeZ = Rae_T.position.z + Rae_T.TransformDirection(Desplazamiento).z;
    // Rotations are stored as the four quaternion components, not Euler angles.
    datos.rotacion_raeX = Rae_T.rotation.x;
    datos.rotacion_raeY = Rae_T.rotation.y;
    datos.rotacion_raeZ = Rae_T.rotation.z;
    datos.rotacion_raeW = Rae_T.rotation.w;
 

    datos.rotacion_yukariX = Yukari_T.rotation.x;
    datos.rotacion_yukariY = Yukari_T.rotation.y;
    datos.rotacion_yukariZ = Yukari_T.rotation.z;
    datos.rotacion_yukariW = Yukari_T.rotation.w;

    datos.posision_yuklariX = Yukari_T.position.x;
    datos.posision_yuklariY = Yukari_T.position.y;
    datos.posision_yuklariZ = Yukari_T.position.z;

    datos.direccion = control_rae.Devolver_direccion();  
    
    //ropas
    datos.vestido =  ropa[1].activeSelf;
    datos.vestido_corto =  ropa[2].activeSelf;
    datos.ropa_fresca =  ropa[5].activeSelf;
    datos.toga =  ropa[0].activeSelf;

    // activeInHierarchy is false whenever any parent is inactive, while the other outfit flags use
    // activeSelf and only read the object's own switch.
    datos.anillo = ropa[4].activeInHierarchy ;
    datos.sombrero_viejo = Sombrero_viejo.activeSelf;
    datos.usas_aretes =  Arete;
    
    //tiempo del dia
    datos.hora_del_dia =  Sistema_de_dia_noche.hora_tiempo;

    // brazalete_c is stored negated, so a saved true means brazalete_c was false.
    datos.brazalete =  !brazalete_c;

    //vida
    datos.Rea_vida = control_rae.obtener_vida_Rea();
    datos.Yukari_vida = control_rae.obtener_vida_yukari();

    //ventana
      datos.Interfaz_activada = Interfaz_activada;

    //volumen
      datos.Volumen_ambiente = Barra_ambiente.value;
      datos.Volumen_efectos = Barra_efectos.value;
      datos.Volumen_voces = Barra_Voz.value;

    // BinaryFormatter needs Datos_Guardados and every field type in it to be marked serializable,
    // or Serialize throws. FileMode.Create replaces any existing save file.
    BinaryFormatter bf = new BinaryFormatter();
	FileStream file = new FileStream(archivo_guardado, FileMode.Create);
        bf.Serialize(file, datos);
        file.Close();
      
  }
  //desactivar posible cambio de personajes
  public void Apagar_cambio_de_personaje(bool ca)
  {

    // Despite the method name, true enables the character-switch input action and false disables
    // it.
    if (ca)
    {
      control.Cambiar_personaje.Cambio.Enable();
    }
    else
    {
        control.Cambiar_personaje.Cambio.Disable();
    }
  }


  public void Cambiar_nivel(int a)
  {
    nivel_del_juego = a;
  }
  //cargar
  public void Cargar_datos_M()
  {
    // The file check only chooses the branch. The saved values themselves come from
    // Cargar_datos.Datos, so that object must already be loaded before this runs.
    if(File.Exists(archivo_guardado))
    {
      _guardados = Cargar_datos.Datos;

      nivel_del_juego = _guardados.Nivel_juego;

      // Cambiar_idioma also rewrites every Letreros text, so all labels follow the saved language.
      Cambiar_idioma(_guardados.lenguaje);

      sumerjirse =  _guardados.puede_sumerjirse;

   tomar =   _guardados.tomar;
	  tomar_arma  =  _guardados.tomar_arma;
	  comer  =  _guardados.comer; 
	  correr  =  _guardados.correr;
	  hablar  =  _guardados.hablar;  
	  guardar_item  =  _guardados.guardar_item; 
	  dormir  =  _guardados.dormir;  

     Rae.Ropa_activada = _guardados.ropa_act;
//armas
    martillo_usado = _guardados.martillo_D;
    palo_usado = _guardados.palo_D;
    barilla_usado = _guardados.barilla_D;
    machete_usado = _guardados.machete_D;
    tronco_usado = _guardados.Tronco_D;
  
    // Each weapon has two button images four slots apart in armas_boton (machete 0/4, martillo
    // 1/5, palo 2/6, barilla 3/7); a used weapon turns both white.
    if(martillo_usado)
    {
      armas_boton[1].color = Color.white;
      armas_boton[5].color = Color.white;
    }

    if(palo_usado)
    {
      armas_boton[2].color = Color.white;
      armas_boton[6].color = Color.white;
    }

    if(machete_usado)
    {
      armas_boton[0].color = Color.white;
      armas_boton[4].color = Color.white;
    }

    if(barilla_usado)
    {
      armas_boton[3].color = Color.white;
      armas_boton[7].color = Color.white;
    }
      
//troncos
      tronco_cantidad.SetText( _guardados.tronco_cantidad_D.ToString() );
      tronco_cantidad_plantilla.SetText(_guardados.tronco_cantidad_D.ToString() );
      Cantidad_troncos = _guardados.tronco_cantidad_D;

//comida
      sandia = _guardados.Sanida_cantidad;
      mango = _guardados.Mango_cantidad;
      papayo = _guardados.Papaya_cantidad;
      sandia_partida = _guardados.sandia_partida;
      pera = _guardados.pera;
      coco = _guardados.coco;
      coco_cocido = _guardados.coco_cocido;
      uvas = _guardados.uva;
      cebolla = _guardados.cebolla; 
      cebolla_cocida = _guardados.cebolla_cocida;
      jitomate = _guardados.jitomate;
      jitomate_cocido = _guardados.jitomate_cocido;
      agua = _guardados.agua;
      huevo = _guardados.huevo;
      huevo_cocido = _guardados.huevo_cocido;
      pescado = _guardados.pescado;
      pescado_cocido = _guardados.pescado_cocido;
      leche = _guardados.leche;
      pan = _guardados.pan;
      trigo = _guardados.trigo;


      papaya_cantidad.SetText(_guardados.Papaya_cantidad.ToString());
      papaya_cantidad_plantilla.SetText(_guardados.Papaya_cantidad.ToString());

      mango_cantidad.SetText(_guardados.Mango_cantidad.ToString());
      mango_cantidad_plantilla.SetText(_guardados.Mango_cantidad.ToString());

      Sanida_cantidad.SetText(_guardados.Sanida_cantidad.ToString());
      sandia_cantidad_plantilla.SetText(_guardados.Sanida_cantidad.ToString());

      Sandida_partida_cantidad.SetText(_guardados.sandia_partida.ToString());
      Sandida_partida_cantidad_plantilla.SetText(_guardados.sandia_partida.ToString());

      pera_cantidad.SetText(_guardados.pera.ToString());
      pera_cantidad_plantilla.SetText(_guardados.pera.ToString());

      coco_cantidad.SetText(_guardados.coco.ToString());
      coco_cantidad_plantilla.SetText(_guardados.coco.ToString());

      coco_cocido_cantidad.SetText(_guardados.coco_cocido.ToString());
      coco_cocido_cantidad_plantilla.SetText(_guardados.coco_cocido.ToString());

      uva_cantidad.SetText(_guardados.uva.ToString());
      uva_cantidad_plantilla.SetText(_guardados.uva.ToString());

      cebolla_cantidad.SetText(_guardados.cebolla.ToString());
      cebolla_cantidad_plantilla.SetText(_guardados.cebolla.ToString());
      
      cebolla_cocida_cantidad.SetText(_guardados.cebolla_cocida.ToString());
      cebolla_cocida_cantidad_plantilla.SetText(_guardados.cebolla_cocida.ToString());
      
      jitomate_cantidad.SetText(_guardados.jitomate.ToString());
      jitomate_cantidad_plantilla.SetText(_guardados.jitomate.ToString());

      jitomate_cocido_cantidad.SetText(_guardados.jitomate_cocido.ToString());
      jitomate_cocido_cantidad_plantilla.SetText(_guardados.jitomate_cocido.ToString());

      agua_cantidad.SetText(_guardados.agua.ToString());
      agua_cantidad_plantilla.SetText(_guardados.agua.ToString());

      huevo_cantidad.SetText(_guardados.huevo.ToString());
      huevo_cantidad_plantilla.SetText(_guardados.huevo.ToString());

      huevo_cocido_cantidad.SetText(_guardados.huevo_cocido.ToString());
      huevo_cocido_cantidad_plantilla.SetText(_guardados.huevo_cocido.ToString());

      pescado_cantidad.SetText(_guardados.pescado.ToString());
      pescado_cantidad_plantilla.SetText(_guardados.pescado.ToString());

      pescado_cocido_cantidad.SetText(_guardados.pescado_cocido.ToString());
      pescado_cocido_cantidad_plantilla.SetText(_guardados.pescado_cocido.ToString());

      leche_cantidad.SetText(_guardados.leche.ToString());
      leche_cantidad_plantilla.SetText(_guardados.leche.ToString());

      pan_cantidad.SetText(_guardados.pan.ToString());
      pan_cantidad_plantilla.SetText(_guardados.pan.ToString());

      trigo_cantidad.SetText(_guardados.trigo.ToString());
      trigo_cantidad_plantilla.SetText(_guardados.trigo.ToString());


			//posicion
      control_rae.definir_direccion(_guardados.direccion);
 

      //ropa
      LL_toga = _guardados.LL_toga;
      LL_anillo = _guardados.LL_anillo;
      LL_ropa_fresca = _guardados.LL_ropa_fresca;
      LL_vestido = _guardados.LL_vestido;
      LL_vestido_corto = _guardados.LL_vestido_corto;
      LL_brazalete = _guardados.LL_brazalete;
      LL_sombrero = _guardados.LL_sombrero;

      LL_tronco = _guardados.LL_tronco;

      LL_machete = _guardados.LL_machete;
      LL_aretes = _guardados.LL_aretes;

      LL_palo = _guardados.LL_palo;
      LL_martillo = _guardados.LL_martillo;
      LL_barilla = _guardados.LL_barilla;

      //COMIDA
      LL_mango = _guardados.LL_mango;
      LL_sandia = _guardados.LL_sandia;
      LL_sandia_partida = _guardados.LL_sandia_partida;
      LL_pera = _guardados.LL_pera;
      LL_coco = _guardados.LL_coco;
      LL_coco_cocido = _guardados.LL_coco_cocido;

      LL_pan = _guardados.LL_pan;
      LL_pez = _guardados.LL_pez;
      LL_pescado_cocido = _guardados.LL_pescado_cocido;
      LL_trigo = _guardados.LL_trigo;
      
      LL_agua = _guardados.LL_agua;
      LL_leche = _guardados.LL_leche;
      LL_jitomate = _guardados.LL_jitomate;
      LL_jitomate_cocido = _guardados.LL_jitomate_cocido;
      LL_uva = _guardados.LL_uva;

      LL_cebolla = _guardados.LL_cebolla;
      LL_cebolla_cocida = _guardados.LL_cebolla_cocida;
      LL_papaya = _guardados.LL_papaya;
      LL_huevo = _guardados.LL_huevo;
      LL_huevo_cocido = _guardados.LL_huevo_cocido;

      
      //Yukari
      LL_yukari = _guardados.LL_yukari;

      //para manter las ropas
    var ropa_falda = _guardados.vestido;
    var ropa_Corta = _guardados.vestido_corto;
    var ropa_fresca_guardada = _guardados.ropa_fresca;

     if (_guardados.toga)
     {
       // si vestido o toda es activa o activa Ropa fresca desactiva otra
      if(ropa_fresca_guardada | ropa_falda | ropa_Corta )
      {
      }
      else
      {
        Toga();
 
      }

    }
     else
     {
        if(_guardados.ropa_fresca)
        {
          
          if(ropa_falda | ropa_Corta)
          {
          }
          else
          {
            ropa_fresca();
            
          }
          
        }
        else
        {
            if(_guardados.vestido)
            {
                if(_guardados.vestido_corto)
                {
            
                }
                else
                {
                    Falda();
               
                }
                
            }
            else
            {
                if(_guardados.vestido_corto)
                {

                     Vestido_corto();
                    
                }
                
            }

        }


     }

      // The hat is applied separately from the outfit tree, so it can be combined with any outfit.
      if(_guardados.sombrero_viejo)
      {
         sombrero_viejo();
      }

//anillo
      usas_anillo = _guardados.anillo;

      
      // Unlocks are replayed after the flags are restored, and each desbloquear_ method also hides
      // the matching button images.
      if(LL_anillo)
      {
        desbloquear_anillo();
      }
      
      if(LL_aretes)
      {
         desbloquear_aretes();
          // Arete is set to the opposite of the saved flag, which Guardar_datos stored straight
          // from Arete, before Activar_Aretes runs.
          if( _guardados.usas_aretes )
          {

            Arete = false;

          }
          else
          {
            
            Arete = true;
           
          }
          Activar_Aretes();
      }
      else
      {
        // Without the earrings unlocked, both earring objects and the pendant are hidden whatever
        // was saved.
        AreteL.SetActive(false);
        AreteR.SetActive(false);
        pendientes.SetActive(false);
      }
      
      if(LL_ropa_fresca)
      {
        desbloquear_ropa_fresca();
      }

      if(LL_vestido)
      {
        desbloquear_falda();
      }

      if(LL_vestido_corto)
      {
        desbloquear_vestido_corto();
      }

      if(LL_sombrero)
      {
        desbloquear_sombrero();
      }

      if(LL_brazalete)
      {
        desbloquear_brazalete();
      }

      if(LL_tronco)
      {
        desbloquear_tronco();
      }

      if(LL_machete)
      {
        desbloquear_machete();
      }

      if(LL_palo)
      {
        desbloquear_palo();
      }

      if(LL_barilla)
      {
        desbloquear_barilla();
      }

      if(LL_martillo)
      {
        desbloquear_martillo();
      }

      // A saved health of zero or less is loaded as 1, while Yukari's health is passed on
      // unchanged.
      if( _guardados.Rea_vida > 0 )
      {
        control_rae.Cargar_vida_de_Inicio(_guardados.Rea_vida ,_guardados.Yukari_vida);
      }
      else
      {
        control_rae.Cargar_vida_de_Inicio(1 ,_guardados.Yukari_vida);
      }

      //ventanas
      Interfaz_activada = !_guardados.Interfaz_activada;

      //volumen
      Barra_ambiente.value = vol_ambiente = _guardados.Volumen_ambiente;
      Barra_efectos.value = vol_efectos = _guardados.Volumen_efectos;
      Barra_Voz.value = vol_voz = _guardados.Volumen_voces;
      
      Activar_interfaz();

      plantilla_del_gameplay.enabled = _guardados.Interfaz_activada;
      
      // Slider values are turned into mixer decibels with 20·log10(v): 1 gives 0 dB, 0.75 about
      // -2.5 dB, 0.5 about -6 dB.
      voz.SetFloat("Volumen_voces",Mathf.Log10(_guardados.Volumen_voces) * 20);
      efectos.SetFloat("Volumen_efectos",Mathf.Log10(_guardados.Volumen_efectos) * 20); 
      ambiente.SetFloat("Volumen_ambiente",Mathf.Log10(_guardados.Volumen_ambiente) * 20);
      
      
      // The toga is unlocked in both branches, so its button images are always hidden after
      // loading.
      desbloquear_toga();

      if(LL_yukari)
      {
        Activar_yukari();
      }

      control_rae.Cambiar_angulo_camara_inicial(_guardados.angulo_X , _guardados.angulo_Y);
    }
    else
    {
      // New-game defaults for when no save file exists: level 1, the current Datos.idioma, volumes
      // at 0.75, and health 0.75 for Rae and 1 for Yukari.
      Arete = brazalete_c = true;
      nivel_del_juego = 1;
      Cambiar_idioma(Datos.idioma);
      // Activar_interfaz_auto ends with the opposite of its argument, so false here leaves the
      // interface flag true.
      Activar_interfaz_auto(false);

      voz.SetFloat("Volumen_voces",Mathf.Log10(0.75f) * 20);
      efectos.SetFloat("Volumen_efectos",Mathf.Log10(0.75f) * 20); 
      ambiente.SetFloat("Volumen_ambiente",Mathf.Log10(0.75f) * 20);
      vol_efectos = Barra_efectos.value = 0.75f;
      vol_voz = Barra_Voz.value = 0.75f;
      vol_ambiente = Barra_ambiente.value = 0.75f;
      
      control_rae.Cargar_vida_de_Inicio(0.75f, 1);
    
      desbloquear_toga();

      control_rae.Desacctivar_Cambio_de_pared();
      control_rae.abajo();
      ropas[4].enabled = false;
      AreteL.SetActive(false);
      AreteR.SetActive(false);
      pendientes.SetActive(false);
    }

    // Runs after both branches so the food buttons match the counters just loaded or left at their
    // defaults.
    Desbloquear_bloquear_botones_comida();

  }

  //eliminar_archivo
  [ContextMenu("eliminar archivo")]
  public void Eliminar_archivo_guardado()
  {
    // Marked with ContextMenu, so it can also be run from the component's menu in the Unity
    // editor.
    if( File.Exists(archivo_guardado))
    {
      File.Delete(archivo_guardado);
    }
  }


    /// <summary>
    /// Event handler for Progresion.On_guardar_datos. It raises On_guardar_datos_escena before
    /// writing, with no ground or cooldown check, then shows Letra_guardar for 4 seconds.
    /// </summary>
    public void Guardar_externo(object a, System.EventArgs e)
    {
      On_guardar_datos_escena?.Invoke(id , System.EventArgs.Empty);
      Guardar_datos(Vector3.zero);



      Letra_guardar.enabled = true;

      // Invoke finds the method by its name string, so renaming Apagar_guardado stops the label
      // from being hidden. Invoke also runs on scaled time.
      Invoke("Apagar_guardado", 4);
    }

    public void Apagar_guardado()
    {
      Letra_guardar.enabled = false;
    }

    /// <summary>
    /// Called through Invoke by name from guardar, ten seconds after a save, to allow the next one.
    /// </summary>
    private void Activar_guardado()
    {
      Guardado_activado = true;
    }

  /// <summary>
  /// Pause-menu save button. Saving needs Rae on the ground and out of the water, and
  /// Guardado_activado limits it to one save every 10 seconds. When she is both off the ground and
  /// in the water, the water message is shown.
  /// </summary>
  public void guardar()
  {
    if (control_rae.Pisas() && !Entrar_agua.activado)
    {
      if (Guardado_activado)
      {
        Pausa_informacion.SetText("Guardando datos");
        Guardado_activado = false;

        On_guardar_datos_escena?.Invoke(id , System.EventArgs.Empty);
        Guardar_datos(Vector3.zero);

        Invoke("Activar_guardado", 10);
      }
      else
      {
        Pausa_informacion.SetText("se estan guardando los datos");
      }
    }
    else
    {
      if (!Entrar_agua.activado)
      {
        Pausa_informacion.SetText("No estas en el suelo");
      }
      else
      {
        Pausa_informacion.SetText("no puedes quedarte en el agua");
      }
    }
  }


  /// <summary>
  /// For each tutorial step already done, raises On_eliminar_tutorial with that step's
  /// Paneles_tutorial value cast to sbyte.
  /// </summary>
  public void Desacer_tutorial()
  {
    if (tomar)
    {
      On_eliminar_tutorial?.Invoke((sbyte)Paneles_tutorial.Tomar, System.EventArgs.Empty);
    }
    if (tomar_arma)
    {
       On_eliminar_tutorial?.Invoke((sbyte)Paneles_tutorial.Tomar_Arma, System.EventArgs.Empty);
    }
    if (comer)
    {
       On_eliminar_tutorial?.Invoke((sbyte)Paneles_tutorial.Comer, System.EventArgs.Empty);
    }
    if (correr)
    {
       On_eliminar_tutorial?.Invoke((sbyte)Paneles_tutorial.Correr, System.EventArgs.Empty);
    }
    if (hablar)
    {
       On_eliminar_tutorial?.Invoke((sbyte)Paneles_tutorial.Hablar, System.EventArgs.Empty);
    }
    if (dormir)
    {
       On_eliminar_tutorial?.Invoke((sbyte)Paneles_tutorial.Dormir, System.EventArgs.Empty);
    }
    if (guardar_item)
    {
       On_eliminar_tutorial?.Invoke((sbyte)Paneles_tutorial.Guardar_items, System.EventArgs.Empty);
    }
  }
  
  /// <summary>
  /// Unsubscribes from both events and removes Rae's control bindings, then starts the fade.
  /// timeScale is reset to 1 because Invoke counts scaled time and would not fire during a paused
  /// game.
  /// </summary>
  public void Reiniciar_escena()
  {
    tutorial.On_superado -= Tutorial_superado;
    Progresion.On_guardar_datos -= Guardar_externo;
    
    //Eliminar Eventos
    control_rae.Elimincar_control();

    Transicion_escena.Oscureser(true);

    Time.timeScale = 1;
    Invoke("Reiniciar_escena_base", 2.1f);

  }

  public void apagar_cambio()
  {
    control?.Menu.Moverse_plantilla.Disable();
    control?.Cambiar_personaje.Cambio.Disable();

  }
  /// <summary>
  /// Removing a handler that is no longer subscribed does nothing in C#, so repeating the
  /// unsubscribes after Reiniciar_escena is harmless.
  /// </summary>
  public void Reiniciar_escena_base()
  {
    tutorial.On_superado -= Tutorial_superado;
    Progresion.On_guardar_datos -= Guardar_externo;

    Time.timeScale = 1;

    // StartCoroutine with a string finds I_Cargar by name, so renaming it breaks the restart.
    StartCoroutine("I_Cargar");
  }

  public IEnumerator I_Cargar()
  {
    // Loads the scene "prueba" in Single mode, which unloads the current scene, including this
    // component.
    AsyncOperation carga = SceneManager.LoadSceneAsync("prueba", LoadSceneMode.Single);
    
    while(!carga.isDone)
    {
      yield return null;
    }
  }


  /// <summary>
  /// Only when the Plantilla canvas is shown are the base event system enabled and the default
  /// button selected, so controller navigation starts from that button.
  /// </summary>
  public void Boton_pausa()
  {
    
    
    if(Plantilla.enabled)
    {
      eventos_base.enabled = true;
      boton.Select();
    }

  }
    
    
  /// <summary>
  /// WaitForSeconds counts scaled time. After two seconds it hides the menu buttons and event
  /// system, disables weapon re-storing, and gives back the lamp, diving (if unlocked) and
  /// character switching (only while Yukari is active).
  /// </summary>
  IEnumerator Apagar_plantilla_botones()
  {
      yield return new WaitForSeconds(2);

      eventos_plantilla.enabled = Botones_en_la_plantilla.enabled = false;

      control.Menu.Reguardar_arma.Disable();
      control_rae.Activar_desactivar_lampara(true);

      if(sumerjirse)
      {
           control_rae.sumerjirse(true);
      }

      if(control_rae.yuka_activo())
      {
        control.Cambiar_personaje.Cambio.Enable();
      }
  }

  /// <summary>
  /// Toggles Rae.Ropa_activada and writes the new state to Letreros[18]. Any Datos.idioma other
  /// than 0 or 1 uses the default text.
  /// </summary>
  public void Activar_telas()
  {
    Rae.Ropa_activada = !Rae.Ropa_activada ;
    if(Rae.Ropa_activada)
    {
        switch(Datos.idioma)
      {
        case 0://ingles
          Letreros[18].SetText("Clothes activated");
        break;

        case 1://espanol
          Letreros[18].SetText("Ropa Activada");
        break;

        default ://japones, o solo japones
          Letreros[18].SetText("Ropa activada");
        break;
      }
    }
    else
    {
    
     switch(Datos.idioma)
      {
        case 0://ingles
          Letreros[18].SetText("Clothes disabled");
        break;

        case 1://espanol
          Letreros[18].SetText("Ropa desactivada");
        break;

        default ://japones, o solo japones
          Letreros[18].SetText("Ropa desactivada");
        break;
      }

    }
  }

  public void Elegir_idioma()
  {
      idioma_plantilla.enabled = true;
      boton_idioma.Select();
      orden.Push(idioma_plantilla);
  }

  /// <summary>
  /// The int is cast to sbyte and stored before the loop. Each label i takes entry i of
  /// Obtener_dialogo_idioma, so that array must have at least Letreros.Count entries.
  /// </summary>
  public void Cambiar_idioma(int a)
  {
    Datos.idioma = (sbyte)a;

    int limite = Letreros.Count;
    for (int i = 0; i < limite; i++)
    {
      Letreros[i].SetText(Menu_idioma.Obtener_dialogo_idioma()[i]);
    }
  }

  /// <summary>
  /// Flips Interfaz_activada and sets the button text to the new state: from false it becomes true
  /// with "interfaz activada".
  /// </summary>
  public void Activar_interfaz()
  {
    if(Interfaz_activada)
    {
      Interfaz_activada = !Interfaz_activada;
      boton_activar_interfaz.SetText("interfaz Desactivada");
    }
    else
    {
      boton_activar_interfaz.SetText("interfaz activada");
      Interfaz_activada = !Interfaz_activada;
    }
  }

  /// <summary>
  /// Sets the flag to a and then flips it, so the result is always !a, with the button text to
  /// match.
  /// </summary>
  public void Activar_interfaz_auto(bool a)
  {
    Interfaz_activada = a;

    if(Interfaz_activada)
    {
      Interfaz_activada = !Interfaz_activada;
      boton_activar_interfaz.SetText("interfaz Desactivada");
    }
    else
    {
      boton_activar_interfaz.SetText("interfaz activada");
      Interfaz_activada = !Interfaz_activada;
    }

  }

  /// <summary>
  /// Turns off every image in all six button lists: weapons, food and clothes, each with its _ext
  /// copy.
  /// </summary>
  public void Bloquear_botones()
  {
    foreach(Image I in botones_armas)
    {
      I.enabled = false;
    }

    foreach(Image I in botones_armas_exr)
    {
      I.enabled = false;
    }

    foreach(Image I in botones_comida)
    {
      I.enabled = false;
    }

    foreach(Image I in botones_comida_ext)
    {
      I.enabled = false;
    }

    foreach(Image I in botones_ropa)
    {
      I.enabled = false;
    }

    foreach(Image I in botones_ropa_ext)
    {
      I.enabled = false;
    }
  }

  /// <summary>
  /// Reads all three sliders and applies the same 20·log10 decibel mapping used when loading.
  /// </summary>
  public void Cambiar_volumen()
  {
    vol_ambiente = Barra_ambiente.value;
    ambiente.SetFloat("Volumen_ambiente",Mathf.Log10(vol_ambiente) * 20);

    vol_efectos = Barra_efectos.value;
    efectos.SetFloat("Volumen_efectos",Mathf.Log10(vol_efectos) * 20);
    
    vol_voz = Barra_Voz.value;
    voz.SetFloat("Volumen_voces",Mathf.Log10(vol_voz) * 20);
  }

  /// <summary>
  /// Shows the volume panel and enables the volume input action. The panel is pushed onto orden,
  /// the same stack Elegir_idioma uses.
  /// </summary>
  public void Elegir_volumen()
  {
      Volumen_plantilla.enabled = true;
      Barra_ambiente.Select();
      
      control.Menu.Cambiar_volumen.Enable();
      
      orden.Push(Volumen_plantilla);
  }

  /// <summary>
  /// Event handler whose sender is the item name. The cast throws if it is not a string; a null or
  /// unknown name falls to default and does nothing. Matching is case-sensitive, so "Aretes" needs
  /// its capital A.
  /// </summary>
  public void Desbloquear_Item(object a, System.EventArgs e)
  {
    string objeto = (string)a;

    switch (objeto)
    {
      case "anillo":
        desbloquear_anillo();
        break;
      
      case "brazalete":
        desbloquear_brazalete();
        break;
      case "Aretes":
        desbloquear_aretes();
        break;
      // "cadena" has no button to unlock; it turns on diving both in the saved flag and in Rae's
      // controller.
      case "cadena":
        sumerjirse = true;
        control_rae.sumerjirse(true);
        break;

      case "vestido corto":
        desbloquear_vestido_corto();
        break;
      
      default:
        break;
    }
  }

  /// <summary>
  /// Shows Yukari and every object in interfaz_yukari, and sets LL_yukari so the next save keeps
  /// her unlocked.
  /// </summary>
  public void Activar_yukari()
  {
    Yukari_base.SetActive(true);
    LL_yukari = true;

    foreach(GameObject Objeto in interfaz_yukari )
    {
      Objeto.SetActive(true);
    }


  }

  
  /// <summary>
  /// Each lock and unlock method sets its LL_ flag and then sets both button images, botones_ropa
  /// and its _ext copy, to the negated flag, so an unlocked item has its images disabled.
  /// botones_ropa uses index 0 toga, 1 falda, 2 vestido corto, 3 ropa fresca, 4 anillo, 5 aretes
  /// and 6 sombrero.
  /// </summary>
  public void desbloquear_toga()
  {
    LL_toga = true;
    botones_ropa[0].enabled = !LL_toga;
    botones_ropa_ext[0].enabled = !LL_toga;

  }

  /// <summary>
  /// Reverses desbloquear_toga: clears LL_toga and shows the toga's two button images again.
  /// </summary>
  public void bloquear_toga()
  {
    LL_toga = false;
    botones_ropa[0].enabled = !LL_toga;
    botones_ropa_ext[0].enabled = !LL_toga;

  }

  public void desbloquear_falda()
  {
    LL_vestido = true;
    botones_ropa[1].enabled = !LL_vestido;
    botones_ropa_ext[1].enabled = !LL_vestido;
  }

  public void desbloquear_vestido_corto()
  {
    LL_vestido_corto = true;
    botones_ropa[2].enabled = !LL_vestido_corto;
    botones_ropa_ext[2].enabled = !LL_vestido_corto;
  }

  public void desbloquear_ropa_fresca()
  {
    LL_ropa_fresca = true;
    botones_ropa[3].enabled = !LL_ropa_fresca;
    botones_ropa_ext[3].enabled = !LL_ropa_fresca;
  }

  public void desbloquear_anillo()
  {
    LL_anillo = true;
    botones_ropa[4].enabled = !LL_anillo;
    botones_ropa_ext[4].enabled = !LL_anillo;
  }

  public void desbloquear_aretes()
  {
    LL_aretes = true;
    botones_ropa[5].enabled = !LL_aretes;
    botones_ropa_ext[5].enabled = !LL_aretes;
  }

  public void desbloquear_sombrero()
  {
    LL_sombrero = true;
    botones_ropa[6].enabled = !LL_sombrero;
    botones_ropa_ext[6].enabled = !LL_sombrero;
  }

}
