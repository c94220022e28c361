/*
 * Responds to this object being selected through the event system. It plays the selection sound,
 * hides the warning image, and then uses the exact name of this game object to choose a case. Item
 * buttons scroll one of three scroll views (clothing, food or weapons) so the chosen entry is in
 * view. When a static flag on pausa for that item is set, they also show the item's line from the
 * current language's dialogue list. Names ending in "auto" only scroll, while the options entry
 * shows a language-chosen explanation together with the warning image. Presionar is a separate
 * hook that only plays the press sound.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Seleccionar : MonoBehaviour, UnityEngine.EventSystems.ISelectHandler
{

    /// <summary>
    /// One audio source serves both callbacks, and each swaps the clip before playing, so a press
    /// sound replaces a selection sound that is still playing.
    /// </summary>
    [SerializeField] AudioSource seleccionar;
    /// <summary>
    /// Effect index 0 is the selection sound and index 1 the press sound.
    /// </summary>
    [SerializeField] Coleccion_Sonido sonidos;

    /// <summary>
    /// Each list has its own ScrollRect, and every case moves only the one for its own group.
    /// </summary>
    [SerializeField] ScrollRect Moverse_ropa;
    [SerializeField] ScrollRect Moverse_comida;
    [SerializeField] ScrollRect Moverse_armas;

    [SerializeField] TextMeshProUGUI informacion;
    /// <summary>
    /// The dialogue list is read by fixed index: weapons use 0 to 4, clothing 5 to 12 and food 13
    /// to 32.
    /// </summary>
    [SerializeField] Dialogos Informacion_datos;

    /// <summary>
    /// These two are used only by the options entry: adver is hidden on every selection and shown
    /// again only for "Activar telas".
    /// </summary>
    [SerializeField] TextMeshProUGUI infor_op;
    [SerializeField] RawImage adver;




    
    /// <summary>
    /// Called by the EventSystem each time this object becomes the selected one, so the sound, the
    /// scrolling and the text update run again on every re-selection.
    /// </summary>
    public void OnSelect(UnityEngine.EventSystems.BaseEventData eventData)
    {
        
        // The sound plays for every selection, including names that match no case below.
        seleccionar.clip = sonidos.sonidos_efectos[0];
        seleccionar.Play();
        // The null check lets item buttons leave adver unassigned, but the "Activar telas" case
        // needs it assigned.
        if (adver!=null)
        {
            adver.gameObject.SetActive(false);
        }

        // ropa
        switch (gameObject.name)
        {
            // Matching is exact and case-sensitive on the game object's name, so a renamed button
            // falls to default. ScrollRect.normalizedPosition runs from 0 to 1 on each axis with
            // (0,0) at the bottom-left, and these rows scroll horizontally with y kept at 0.
            case "toga":
            Moverse_ropa.normalizedPosition = new Vector2(0, 0);
            // Text is written only when the flag is true; otherwise informacion keeps whatever it
            // showed before.
            if(pausa.LL_toga){informacion.SetText(Informacion_datos.Obtener_dialogo_idioma()[5], true);}
                break;

            // Indices don't follow case order here: falda reads 7 while vestido corto reads 6.
            case "falda":
            Moverse_ropa.normalizedPosition = new Vector2(0, 0);
            if(pausa.LL_vestido){informacion.SetText(Informacion_datos.Obtener_dialogo_idioma()[7], true);}
                break;

            case "vestido corto":
            Moverse_ropa.normalizedPosition = new Vector2(0, 0);
            if(pausa.LL_vestido_corto){informacion.SetText(Informacion_datos.Obtener_dialogo_idioma()[6], true);}
                break;

            case "Ropa fresca":
            // Example: x = 0.65 places the row 65% of the way from its left end to its right end,
            // between the items at 0 and Anillo at about 0.91.
            Moverse_ropa.normalizedPosition = new Vector2(0.65f, 0);
            if(pausa.LL_ropa_fresca){informacion.SetText(Informacion_datos.Obtener_dialogo_idioma()[8], true);}
                break;

            case "Anillo":
            Moverse_ropa.normalizedPosition = new Vector2(0.9100001f, 0);
            if(pausa.LL_anillo){informacion.SetText(Informacion_datos.Obtener_dialogo_idioma()[9], true);}
                break;
            

            case "Aretes":
            // Aretes, Sombrero viejo and Brazalete all use x = 1, the right end of the row.
            Moverse_ropa.normalizedPosition = new Vector2(1f, 0);
            if(pausa.LL_aretes){informacion.SetText(Informacion_datos.Obtener_dialogo_idioma()[10], true);}
                break;

            case "Sombrero viejo":
            Moverse_ropa.normalizedPosition = new Vector2(1f, 0);
            
            if(pausa.LL_sombrero){informacion.SetText(Informacion_datos.Obtener_dialogo_idioma()[11], true);}
                break;

            case "Brazalete":
            Moverse_ropa.normalizedPosition = new Vector2(1f, 0);
            if(pausa.LL_brazalete){informacion.SetText(Informacion_datos.Obtener_dialogo_idioma()[12], true);}
                break;


            // The "auto" variants scroll the same view vertically instead. Here y = 1 is the top,
            // so entries lower in the list get smaller y, down to about 0.031 for the last two.
            case "ropa fresca auto":
            Moverse_ropa.normalizedPosition = new Vector2(0, 1);
                break;

            case "falda auto":
            Moverse_ropa.normalizedPosition = new Vector2(0, 1);
                break;

            case "vestido corto auto":
            Moverse_ropa.normalizedPosition = new Vector2(0, 1);
               break;

            case "toga auto":
            Moverse_ropa.normalizedPosition = new Vector2(0, 0.7940001f);
                break;

            case "aretes auto":
            Moverse_ropa.normalizedPosition = new Vector2(0, 0.5960001f);
                break;

            case "sombrero viejo auto":
            Moverse_ropa.normalizedPosition = new Vector2(0, 0.413f);
                break;

            case "anillo auto":
            Moverse_ropa.normalizedPosition = new Vector2(0, 0.03100006f);
                break;

            case "brazalete auto":
            Moverse_ropa.normalizedPosition = new Vector2(0, 0.03100006f);
                break;



            // comida

            case "sandia":
            // The food row moves right by roughly 0.05 to 0.07 per item, from 0 for the first
            // three to 1 for Leche, Pan and Trigo. For example, Cebolla at 0.34 and Cebolla cocida
            // at 0.39999 differ by 0.06.
            Moverse_comida.normalizedPosition = new Vector2(0, 0f);
            if(pausa.LL_sandia){informacion.SetText(Informacion_datos.Obtener_dialogo_idioma()[13], true);}
                break;

            case "sandia Partida":
            Moverse_comida.normalizedPosition = new Vector2(0, 0f);
            if(pausa.LL_sandia_partida){informacion.SetText(Informacion_datos.Obtener_dialogo_idioma()[14], true);}
                break;

            case "mango":
            Moverse_comida.normalizedPosition = new Vector2(0, 0f);
            if(pausa.LL_mango){informacion.SetText(Informacion_datos.Obtener_dialogo_idioma()[15], true);}
                break;

            case "papaya":
            Moverse_comida.normalizedPosition = new Vector2(0.03895f, 0f);
            if(pausa.LL_papaya){informacion.SetText(Informacion_datos.Obtener_dialogo_idioma()[16], true);}
                break;

            case "Pera":
            Moverse_comida.normalizedPosition = new Vector2(0.0939f, 0f);
            if(pausa.LL_pera){informacion.SetText(Informacion_datos.Obtener_dialogo_idioma()[17], true);}
                break;

            case "Coco":
            Moverse_comida.normalizedPosition = new Vector2(0.16f, 0f);
            if(pausa.LL_coco){informacion.SetText(Informacion_datos.Obtener_dialogo_idioma()[18], true);}
                break;

            case "Coco cocido":
            Moverse_comida.normalizedPosition = new Vector2(0.22f, 0.0f);
            if(pausa.LL_coco_cocido){informacion.SetText(Informacion_datos.Obtener_dialogo_idioma()[19], true);}
               break;

            case "Uvas":
            Moverse_comida.normalizedPosition = new Vector2(0.274f, 0.0f);
           if(pausa.LL_uva){informacion.SetText(Informacion_datos.Obtener_dialogo_idioma()[20], true);}
                break;
            
            case "Cebolla":
            Moverse_comida.normalizedPosition = new Vector2(0.34f, 0.0f);
           if(pausa.LL_cebolla){informacion.SetText(Informacion_datos.Obtener_dialogo_idioma()[21], true);}
                break;
            
            case "Cebolla cocida":
            Moverse_comida.normalizedPosition = new Vector2(0.39999f, 0.0f);
            if(pausa.LL_cebolla_cocida){informacion.SetText(Informacion_datos.Obtener_dialogo_idioma()[22], true);}
                break;

            case "jitomate":
            Moverse_comida.normalizedPosition = new Vector2(0.47199f, 0.0f);
            if(pausa.LL_jitomate){informacion.SetText(Informacion_datos.Obtener_dialogo_idioma()[23], true);}
                break;
            
            case "jitomate cocido":
            Moverse_comida.normalizedPosition = new Vector2(0.532f, 0.0f);
            if(pausa.LL_jitomate_cocido){informacion.SetText(Informacion_datos.Obtener_dialogo_idioma()[24], true);}
                break;

            case "Agua":
            Moverse_comida.normalizedPosition = new Vector2(0.59799f, 0.0f);
            if(pausa.LL_agua){informacion.SetText(Informacion_datos.Obtener_dialogo_idioma()[25], true);}
                break;
            
            case "Huevos":
            Moverse_comida.normalizedPosition = new Vector2(0.646f, 0.0f);
            if(pausa.LL_huevo){informacion.SetText(Informacion_datos.Obtener_dialogo_idioma()[26], true);}
                break;
            
            case "Huevo cocido":
            Moverse_comida.normalizedPosition = new Vector2(0.706f, 0.0f);
            if(pausa.LL_huevo_cocido){informacion.SetText(Informacion_datos.Obtener_dialogo_idioma()[27], true);}
                break;

            case "Pescado":
            Moverse_comida.normalizedPosition = new Vector2(0.766f, 0.0f);
            if(pausa.LL_pez){informacion.SetText(Informacion_datos.Obtener_dialogo_idioma()[28], true);}
                break;
            
            case "Pescado cocido":
            Moverse_comida.normalizedPosition = new Vector2(0.82599f, 0.0f);
            if(pausa.LL_pescado_cocido){informacion.SetText(Informacion_datos.Obtener_dialogo_idioma()[29], true);}
                break;

            case "Leche":
            Moverse_comida.normalizedPosition = new Vector2(1f, 0.0f);
            if(pausa.LL_leche){informacion.SetText(Informacion_datos.Obtener_dialogo_idioma()[30], true);}
                break;
            
            case "Pan":
            Moverse_comida.normalizedPosition = new Vector2(1f, 0.0f);
            if(pausa.LL_pan){informacion.SetText(Informacion_datos.Obtener_dialogo_idioma()[31], true);}
                break;

            case "Trigo":
            Moverse_comida.normalizedPosition = new Vector2(1f, 0.0f);
            if(pausa.LL_trigo){informacion.SetText(Informacion_datos.Obtener_dialogo_idioma()[32], true);}
                break;
            
            

            // The vertical food list steps down by about 0.06 per entry, from 1 for the first
            // three to 0 for pan and trigo. For example, agua at 0.405 and huevos at 0.348 differ
            // by 0.057.
            case "sandia auto":
            Moverse_comida.normalizedPosition = new Vector2(0, 1f);
                break;

            case "sandia Partida auto":
            Moverse_comida.normalizedPosition = new Vector2(0, 1f);
                break;

            case "mango auto":
            Moverse_comida.normalizedPosition = new Vector2(0, 1f);
               break;

            case "papaya auto":
            Moverse_comida.normalizedPosition = new Vector2(0, 0.9310001f);
                break;

            case "pera auto":
            Moverse_comida.normalizedPosition = new Vector2(0,  0.867f);
                break;

            case "coco auto":
            Moverse_comida.normalizedPosition = new Vector2(0, 0.8150001f);
               break;

            case "coco cocido auto":
            Moverse_comida.normalizedPosition = new Vector2(0f, 0.755f);
                break;

            case "uvas auto":
            Moverse_comida.normalizedPosition = new Vector2(0f, 0.6990001f);
                break;

            case "cabolla auto":
            Moverse_comida.normalizedPosition = new Vector2(0f, 0.637f);
                break;

            case "cebolla cocida auto":
            Moverse_comida.normalizedPosition = new Vector2(0f, 0.5810001f);
                break;


            case "jitomate auto":
            Moverse_comida.normalizedPosition = new Vector2(0f, 0.525f);
                break;
                
            case "jitomate cocido auto":
            Moverse_comida.normalizedPosition = new Vector2(0f, 0.465f);
                break;

            case "agua auto":
            Moverse_comida.normalizedPosition = new Vector2(0f, 0.405f);
                break;

            case "huevos auto":
            Moverse_comida.normalizedPosition = new Vector2(0f, 0.348f);
                break;
                
            case "huevo cocido auto":
            Moverse_comida.normalizedPosition = new Vector2(0f, 0.286f);
                break;

            case "pescado auto":
            Moverse_comida.normalizedPosition = new Vector2(0f,  0.229f);
                break;

            case "pescado cocido auto":
            Moverse_comida.normalizedPosition = new Vector2(0f, 0.169f);
                break;

            case "leche auto":
            Moverse_comida.normalizedPosition = new Vector2(0f, 0.113f);
                break;

            case "pan auto":
            Moverse_comida.normalizedPosition = new Vector2(0f, 0f);
                break;

            case "trigo auto":
            Moverse_comida.normalizedPosition = new Vector2(0f, 0f);
                break;
       
            

            // armas


            case "Machete":
            // Weapons take the first five dialogue indices, ahead of clothing and food.
            Moverse_armas.normalizedPosition = new Vector2(0, 0f);
            if(pausa.LL_machete){informacion.SetText(Informacion_datos.Obtener_dialogo_idioma()[0], true);}
                break;

            case "Martillo":
            Moverse_armas.normalizedPosition = new Vector2(0, 0f);
            if(pausa.LL_martillo){informacion.SetText(Informacion_datos.Obtener_dialogo_idioma()[1], true);}
                break;

            case "Palo":
            Moverse_armas.normalizedPosition = new Vector2(0, 0f);
            if(pausa.LL_palo){informacion.SetText(Informacion_datos.Obtener_dialogo_idioma()[2], true);}
                break;

            case "Barilla":
            Moverse_armas.normalizedPosition = new Vector2(1, 0f);
            if(pausa.LL_barilla){informacion.SetText(Informacion_datos.Obtener_dialogo_idioma()[3], true);}
                break;

            case "troncos":
            Moverse_armas.normalizedPosition = new Vector2(1, 0f);
            if(pausa.LL_tronco){informacion.SetText(Informacion_datos.Obtener_dialogo_idioma()[4], true);}
                break;

            

            // Unlike the other vertical lists, machete and martillo scroll to the bottom (y = 0)
            // while the remaining three go to the top (y = 1).
            case "machete auto":
            Moverse_armas.normalizedPosition = new Vector2(0, 0f);
                break;

            case "martillo auto":
            Moverse_armas.normalizedPosition = new Vector2(0, 0f);
                break;

            case "palo auto":
            Moverse_armas.normalizedPosition = new Vector2(0, 1);
                break;

            case "barilla auto":
            Moverse_armas.normalizedPosition = new Vector2(0, 1);
                break;

            case "troncos auto":
            Moverse_armas.normalizedPosition = new Vector2(0, 1);
                break;

            // OPCIONES



            case "Activar telas":
            // Shows the warning image again after the start of OnSelect hid it.
            adver.gameObject.SetActive(true);
            // Datos.idioma 0 selects English, while 1 and any other value use the Spanish text.
            switch (Datos.idioma)
            {

                case 0:
                 infor_op.SetText("Activates the physics of npc clothing and hair, but can cause a lag when carrying objects", true);
                break;

                case 1:
                 infor_op.SetText("Activa las fisicas de la ropa y pelo de los npc, pero puede provocar un lag al cargar objetos", true);
                break;

                default:
                infor_op.SetText("Activa las fisicas de la ropa y pelo de los npc, pero puede provocar un lag al cargar objetos", true);
                break;
            }
            break;



            // Unmatched names change nothing here, but the sound and the hiding of adver above
            // have already run.
            default:
            break;
        } 

    }

    /// <summary>
    /// Plays effect index 1 on the shared source; it is not called anywhere within this class.
    /// </summary>
    public void Presionar()
    {
        seleccionar.clip = sonidos.sonidos_efectos[1];
        seleccionar.Play();
    }

}
