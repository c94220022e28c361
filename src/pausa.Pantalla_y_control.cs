/*
 * Works on the pausa component's food counters, display settings and character control. Soltar
 * spawns one unit of the selected food in front of control_rae and keeps its counter and two
 * labels in step. Cambiar_resolucion, Velocidad_de_frames, Sombras and PosProcesado change screen
 * size, frame cap and URP camera options. Each of the three toggles flips a bool that records what
 * its next call applies. Retomar_control_principal hands control and camera back to control_rae
 * and sets yuka_control to automatic.
 */
using System.Collections.Generic;
using TMPro;
using Unity.VisualScripting;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Rendering.Universal;
using UnityEngine.UI;
public partial class pausa : MonoBehaviour
{
    /// <summary>
    /// Drops one unit of the food named by Comida_seleccionada. Each branch first checks that its
    /// counter is above zero. It then instantiates the prefab, decrements the counter and calls
    /// Quien_tomo("Regalo Rea") on the copy. Finally it writes the new count to both the _cantidad
    /// and _cantidad_plantilla labels. An unmatched name or a zero count does nothing and gives no
    /// feedback.
    /// </summary>
    public void Soltar()
    {
        // Only "sandia" and "sandia partida" are switch cases; every other name reaches default,
        // where an if-else chain compares it. Both forms need an exact, case-sensitive match,
        // including the space in names such as "coco cocido".
        switch (Comida_seleccionada)
        {
            case "sandia":
                // Example: with sandia at 3, one copy spawns, sandia becomes 2 and both labels
                // read "2"; at 0 the branch is skipped and the labels keep their text.
                if (sandia > 0)
                {
                    // Spawn point is control_rae's position plus (0, 2, 2) rotated by its
                    // rotation: 2 along its up and 2 along its forward. With control_rae yawed 90
                    // degrees to face world +X, the offset becomes (2, 2, 0). The copy takes
                    // control_rae's rotation, and comida keeps only the newest copy.
                    comida = Instantiate(sandia_prefab, control_rae.gameObject.transform.position+control_rae.transform.TransformDirection(new Vector3(0, 2, 2)), control_rae.transform.rotation);
                    sandia --;
                    // Every food prefab must carry a Comida_generica component, since
                    // GetComponent's result is used directly and the counter has already been
                    // reduced.
                    comida.GetComponent<Comida_generica>().Quien_tomo("Regalo Rea");
                    // Sanida_cantidad is sandia's label; updating it and the _plantilla label
                    // together keeps both displays equal to the counter.
                    Sanida_cantidad.SetText(sandia.ToString());
                    sandia_cantidad_plantilla.SetText(sandia.ToString());
                }
                break;
            case "sandia partida":
                // Same steps for the cut watermelon, using the counter sandia_partida and the two
                // Sandida_partida labels.
                if (sandia_partida > 0) {
                    comida = Instantiate(sandia_partida_prefab, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(new Vector3(0, 2, 2)), control_rae.transform.rotation);
                    sandia_partida--;
                    comida.GetComponent<Comida_generica>().Quien_tomo("Regalo Rea");
                    Sandida_partida_cantidad.SetText(sandia_partida.ToString());
                    Sandida_partida_cantidad_plantilla.SetText(sandia_partida.ToString());
                }
                break;
            default:
                // Each else-if handles one more food; a name that matches none reaches the break
                // with nothing changed.
                if (Comida_seleccionada == "mango")
                {
                    if (mango > 0)
                    {
                        comida = Instantiate(mango_prefab, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(new Vector3(0, 2, 2)), control_rae.transform.rotation);
                        mango--;
                        comida.GetComponent<Comida_generica>().Quien_tomo("Regalo Rea");
                        mango_cantidad.SetText(mango.ToString());
                        mango_cantidad_plantilla.SetText(mango.ToString());
                    }
                }
                else if (Comida_seleccionada == "papaya")
                {
                    // The "papaya" selection checks and decrements the counter papayo, while its
                    // prefab and labels use the papaya names.
                    if (papayo > 0)
                    {
                        comida = Instantiate(papaya_prefab, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(new Vector3(0, 2, 2)), control_rae.transform.rotation);
                        papayo--;
                        comida.GetComponent<Comida_generica>().Quien_tomo("Regalo Rea");
                        papaya_cantidad.SetText(papayo.ToString());
                        papaya_cantidad_plantilla.SetText(papayo.ToString());
                    }
                }
                else if (Comida_seleccionada == "pera")
                {
                    if (pera > 0)
                    {
                        comida = Instantiate(pera_prefab, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(new Vector3(0, 2, 2)), control_rae.transform.rotation);
                        pera--;
                        comida.GetComponent<Comida_generica>().Quien_tomo("Regalo Rea");
                        pera_cantidad.SetText(pera.ToString());
                        pera_cantidad_plantilla.SetText(pera.ToString());
                    }
                }
                else if (Comida_seleccionada == "coco")
                {
                    if (coco > 0)
                    {
                        comida = Instantiate(coco_prefab, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(new Vector3(0, 2, 2)), control_rae.transform.rotation);
                        coco--;
                        comida.GetComponent<Comida_generica>().Quien_tomo("Regalo Rea");
                        coco_cantidad.SetText(coco.ToString());
                        coco_cantidad_plantilla.SetText(coco.ToString());
                    }
                }
                else if (Comida_seleccionada == "coco cocido")
                {
                    if (coco_cocido > 0)
                    {
                        comida = Instantiate(coco_cocido_prefab, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(new Vector3(0, 2, 2)), control_rae.transform.rotation);
                        coco_cocido--;
                        comida.GetComponent<Comida_generica>().Quien_tomo("Regalo Rea");
                        coco_cocido_cantidad.SetText(coco_cocido.ToString());
                        coco_cocido_cantidad_plantilla.SetText(coco_cocido.ToString());
                    }
                }
                else if (Comida_seleccionada == "uvas")
                {
                    // The selection string and counter are the plural uvas, but the prefab and
                    // labels are the singular uva_ fields.
                    if (uvas > 0)
                    {
                        comida = Instantiate(uva_prefab, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(new Vector3(0, 2, 2)), control_rae.transform.rotation);
                        uvas--;
                        comida.GetComponent<Comida_generica>().Quien_tomo("Regalo Rea");
                        uva_cantidad.SetText(uvas.ToString());
                        uva_cantidad_plantilla.SetText(uvas.ToString());
                    }
                }
                else if (Comida_seleccionada == "cebolla")
                {
                    if (cebolla > 0)
                    {
                        comida = Instantiate(cebolla_prefab, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(new Vector3(0, 2, 2)), control_rae.transform.rotation);
                        cebolla--;
                        comida.GetComponent<Comida_generica>().Quien_tomo("Regalo Rea");
                        cebolla_cantidad.SetText(cebolla.ToString());
                        cebolla_cantidad_plantilla.SetText(cebolla.ToString());
                    }
                }
                else if (Comida_seleccionada == "cebolla cocida")
                {
                    if (cebolla_cocida > 0)
                    {
                        comida = Instantiate(cebolla_cocida_prefab, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(new Vector3(0, 2, 2)), control_rae.transform.rotation);
                        cebolla_cocida--;
                        comida.GetComponent<Comida_generica>().Quien_tomo("Regalo Rea");
                        cebolla_cocida_cantidad.SetText(cebolla_cocida.ToString());
                        cebolla_cocida_cantidad_plantilla.SetText(cebolla_cocida.ToString());
                    }
                }
                else if (Comida_seleccionada == "jitomate")
                {
                    if (jitomate > 0)
                    {
                        comida = Instantiate(jitomate_prefab, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(new Vector3(0, 2, 2)), control_rae.transform.rotation);
                        jitomate--;
                        comida.GetComponent<Comida_generica>().Quien_tomo("Regalo Rea");
                        jitomate_cantidad.SetText(jitomate.ToString());
                        jitomate_cantidad_plantilla.SetText(jitomate.ToString());
                    }
                }
                else if (Comida_seleccionada == "jitomate cocido")
                {
                    // Raw and cooked forms are separate branches with separate counters and
                    // labels, so dropping "jitomate cocido" never changes jitomate.
                    if (jitomate_cocido > 0)
                    {
                        comida = Instantiate(jitomate_cocido_prefab, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(new Vector3(0, 2, 2)), control_rae.transform.rotation);
                        jitomate_cocido--;
                        comida.GetComponent<Comida_generica>().Quien_tomo("Regalo Rea");
                        jitomate_cocido_cantidad.SetText(jitomate_cocido.ToString());
                        jitomate_cocido_cantidad_plantilla.SetText(jitomate_cocido.ToString());
                    }
                }
                else if (Comida_seleccionada == "agua")
                {
                    if (agua > 0)
                    {
                        comida = Instantiate(agua_prefab, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(new Vector3(0, 2, 2)), control_rae.transform.rotation);
                        agua--;
                        comida.GetComponent<Comida_generica>().Quien_tomo("Regalo Rea");
                        agua_cantidad.SetText(agua.ToString());
                        agua_cantidad_plantilla.SetText(agua.ToString());
                    }
                }
                else if (Comida_seleccionada == "huevo")
                {
                    if (huevo > 0)
                    {
                        comida = Instantiate(huevo_prefab, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(new Vector3(0, 2, 2)), control_rae.transform.rotation);
                        huevo--;
                        comida.GetComponent<Comida_generica>().Quien_tomo("Regalo Rea");
                        huevo_cantidad.SetText(huevo.ToString());
                        huevo_cantidad_plantilla.SetText(huevo.ToString());
                    }
                }
                else if (Comida_seleccionada == "huevo cocido")
                {
                    if (huevo_cocido > 0)
                    {
                        comida = Instantiate(huevo_cocido_prefab, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(new Vector3(0, 2, 2)), control_rae.transform.rotation);
                        huevo_cocido--;
                        comida.GetComponent<Comida_generica>().Quien_tomo("Regalo Rea");
                        huevo_cocido_cantidad.SetText(huevo_cocido.ToString());
                        huevo_cocido_cantidad_plantilla.SetText(huevo_cocido.ToString());
                    }
                }
                else if (Comida_seleccionada == "pescado")
                {
                    if (pescado > 0)
                    {
                        comida = Instantiate(pescado_prefab, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(new Vector3(0, 2, 2)), control_rae.transform.rotation);
                        pescado--;
                        comida.GetComponent<Comida_generica>().Quien_tomo("Regalo Rea");
                        pescado_cantidad.SetText(pescado.ToString());
                        pescado_cantidad_plantilla.SetText(pescado.ToString());
                    }
                }
                else if (Comida_seleccionada == "pescado cocido")
                {
                    if (pescado_cocido > 0)
                    {
                        comida = Instantiate(pescado_cocido_prefab, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(new Vector3(0, 2, 2)), control_rae.transform.rotation);
                        pescado_cocido--;
                        comida.GetComponent<Comida_generica>().Quien_tomo("Regalo Rea");
                        pescado_cocido_cantidad.SetText(pescado_cocido.ToString());
                        pescado_cocido_cantidad_plantilla.SetText(pescado_cocido.ToString());
                    }
                }
                else if (Comida_seleccionada == "leche")
                {
                    if (leche > 0)
                    {
                        comida = Instantiate(leche_prefab, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(new Vector3(0, 2, 2)), control_rae.transform.rotation);
                        leche--;
                        comida.GetComponent<Comida_generica>().Quien_tomo("Regalo Rea");
                        leche_cantidad.SetText(leche.ToString());
                        leche_cantidad_plantilla.SetText(leche.ToString());
                    }
                }
                else if (Comida_seleccionada == "pan")
                {
                    if (pan > 0)
                    {
                        comida = Instantiate(pan_prefab, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(new Vector3(0, 2, 2)), control_rae.transform.rotation);
                        pan--;
                        comida.GetComponent<Comida_generica>().Quien_tomo("Regalo Rea");
                        pan_cantidad.SetText(pan.ToString());
                        pan_cantidad_plantilla.SetText(pan.ToString());
                    }
                }
                else if (Comida_seleccionada == "trigo")
                {
                    if (trigo > 0)
                    {
                        comida = Instantiate(trigo_prefab, control_rae.gameObject.transform.position + control_rae.transform.TransformDirection(new Vector3(0, 2, 2)), control_rae.transform.rotation);
                        trigo--;
                        comida.GetComponent<Comida_generica>().Quien_tomo("Regalo Rea");
                        trigo_cantidad.SetText(trigo.ToString());
                        trigo_cantidad_plantilla.SetText(trigo.ToString());
                    }
                }

                break;
        }
        
    }
    /// <summary>
    /// Maps an index to a fixed resolution, with true requesting fullscreen. The order does not
    /// follow size: 0 is 860x360, 3 is 1920x1080 and 4 is 1366x768. Any option list feeding this
    /// must use the same order. Other values hit default and leave the resolution as it is.
    /// </summary>
    public void Cambiar_resolucion(int reslucio)
    {
        switch (reslucio)
        {
            case 0:
                Screen.SetResolution(860, 360, true);
                break;
            case 1:
                Screen.SetResolution(1600, 700, true);
                break;
            case 2:
                // Index 2 asks for 3840x1760, while index 5 is the 3840x2160 size.
                Screen.SetResolution(3840, 1760, true);
                break;
            case 3:
                Screen.SetResolution(1920, 1080, true);
                break;
            case 4:
                Screen.SetResolution(1366, 768, true);
                break;
            case 5:
                Screen.SetResolution(3840, 2160, true);
                break;
            case 6:
                Screen.SetResolution(2560, 1440, true);
                break;
            default:
                break;
        }

    }
    /// <summary>
    /// frames holds the cap the next call applies, not the current one. With frames true, the cap
    /// becomes 30 and frames turns false. The following call then sets 60 and turns frames true
    /// again. Each label is set inside the same branch, so it names the cap just applied.
    /// </summary>
    public void Velocidad_de_frames()
    {
        if (frames)
        {
            Application.targetFrameRate = 30;
            Texto_fps.SetText("FPS'S=30");
        }
        else
        {
            Application.targetFrameRate = 60;
            Texto_fps.SetText("FPS'S=60");
        }
        // Flipping after the branch is what makes calls alternate; flipping before it would swap
        // which rate each call sets.
        frames = !frames;
    }
    /// <summary>
    /// Same alternating pattern for shadows: with sombra_activada true, shadows turn on and the
    /// flag becomes false. Camara_principal must carry URP's UniversalAdditionalCameraData, which
    /// is fetched on every call.
    /// </summary>
    public void Sombras()
    {
        if (sombra_activada)
        {
            Camara_principal.GetComponent<UniversalAdditionalCameraData>().renderShadows = true;
            Texto_Iluminacion.SetText("Sombras activadas");
        }
        else
        {
            Camara_principal.GetComponent<UniversalAdditionalCameraData>().renderShadows = false;
            Texto_Iluminacion.SetText("Sombras Deactivadas");
        }
        sombra_activada = !sombra_activada;
    }
    /// <summary>
    /// Same pattern for post-processing: efectos_activados true enables it on the main camera's URP
    /// data, then flips so the next call disables it.
    /// </summary>
    public void PosProcesado()
    {
        if (efectos_activados)
        {
            Texto_efectos.SetText("Efectos Activados");
            Camara_principal.GetComponent<UniversalAdditionalCameraData>().renderPostProcessing = true;
        }else
        {
            Camara_principal.GetComponent<UniversalAdditionalCameraData>().renderPostProcessing = false;
            Texto_efectos.SetText("Efectos Desactivados");
        }
        efectos_activados = !efectos_activados;
    }
    /// <summary>
    /// Only the enabled flag of plantilla_opciones is cleared; its GameObject stays active.
    /// </summary>
    public void Desactivar_opciones()
    {
        plantilla_opciones.enabled = false;
    }
    /// <summary>
    /// Re-enables the selection template, control_rae and camara_rea, and disables camara_yukari,
    /// so only rae's camera remains on among these two. Flecha is reset to the identity rotation.
    /// </summary>
    public void Retomar_control_principal()
    {
        Activar_desactivar_Seleccion_plantilla(true);
        control_rae.enabled = true;
        camara_rea.enabled = true;
        camara_yukari.enabled = false;
        Flecha.rectTransform.rotation = Quaternion.Euler(0, 0, 0);
        // The follow target gets control_rae's transform and the direction Devolver_direccion
        // returns at this moment.
        seguimiento.cambiar_objeto_a_seguir(control_rae.transform, control_rae.Devolver_direccion());
        control_rae.Activar_personaje(true);
        yuka_control.Activar_yukari_automatico();
    }
    /// <summary>
    /// Exposes yuka_control, the same field Retomar_control_principal switches to automatic.
    /// </summary>
    public Yukari Devolver_control_yukari()
    {
        return yuka_control;
    }
    /// <summary>
    /// Created with each pausa instance. Pop or Peek on an empty Stack throws
    /// InvalidOperationException, so callers must check Count first.
    /// </summary>
    Stack<Canvas> orden =new Stack<Canvas>();
    /// <summary>
    /// Static, so it belongs to the class and is shared by all pausa instances; its value outlives
    /// any one object, such as one destroyed when a scene changes.
    /// </summary>
    public static string escena_cambiada = "";
}
