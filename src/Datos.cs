/*
 * Stores one NPC's scene references (hands, back, head, hand collider, patrol points), its
 * dialogue sets and its flags, and hands them to other NPC code through getters and setters. Text
 * lookups depend on three pieces of state: the static idioma, indice_devuelto chosen with
 * Asignar_Dialogo, and the Opcion flag. Elegir_opcion sets that flag and Opcion_elegida clears it,
 * and while it is set, reads go to dialogos_opcion instead of Dialogos_coleccion[indice_devuelto].
 * The Asignar_texto methods write into the TextMeshProUGUI in Dialogos_fuera, so it must be set in
 * the inspector or through Asignar_dialogo before any of them runs.
 */
using System.Collections.Generic;
using TMPro;
using Unity.VisualScripting;
using UnityEngine;
using UnityEngine.UI;

public class Datos : MonoBehaviour
{
    [SerializeField] protected Personaje_datos Datos_base;
    [SerializeField] protected Transform Manita;
    [SerializeField] protected Transform Manota;
    [SerializeField] protected Transform espalda;
    [SerializeField] protected BoxCollider Manita_coll;
    [SerializeField] protected Transform cabeza;
    [SerializeField] protected Dialogos dialogos_ignorados;
    [SerializeField] protected Dialogos dialogos_de_advertencia;
    /// <summary>
    /// Read only while Opcion is true; Elegir_opcion sets it together with that flag.
    /// </summary>
    Dialogos dialogos_opcion;
    
    /// <summary>
    /// Most lookups index this with indice_devuelto, but Obtener_nombre and
    /// Devolver_dialogo_ignorado always read entry 0, so the list needs at least one element.
    /// </summary>
    [SerializeField] protected List<Dialogos> Dialogos_coleccion;
    [Tooltip("son los puntos donde el npc se movera")]
    [SerializeField] protected List<Transform> puntos;
    [SerializeField] private bool Quiere_hablar;
    private bool conversando;
    int nivel_del_juego;
    /// <summary>
    /// Static, so changing it switches the language for every NPC at once: 0 selects the
    /// English-named lists, and 1 or any other value falls back to the Spanish ones.
    /// </summary>
    public static sbyte idioma = 1;
    /// <summary>
    /// Starts at 0 and must stay below Dialogos_coleccion.Count, otherwise the next lookup into the
    /// collection throws ArgumentOutOfRangeException.
    /// </summary>
    int indice_devuelto;
    [SerializeField] private bool permitir_subir_cortar;
    [SerializeField] private Eventos_scriptables Eventos_establecidos;
    [SerializeField] private Eventos_scriptables eventos_progresion;
    [SerializeField] private Progresion progresion_de_la_escena;
    [SerializeField] private TextMeshProUGUI Dialogos_fuera;
    [SerializeField] private RectTransform burbuja;
    [SerializeField] private NPC_Base NPC;
    /// <summary>
    /// True between Elegir_opcion and Opcion_elegida; while set, dialogue, bubble, ignored-line and
    /// action reads use dialogos_opcion.
    /// </summary>
    bool Opcion;



    // ----------------Funciones de llamadas 
    void Awake() {
        
    }
    /// <summary>
    /// Stores the caller's list by reference and leaves indice_devuelto and Opcion untouched, so an
    /// index chosen for the old list must still fit the new one.
    /// </summary>
    public void Asignar_dialogos_mision(List<Dialogos> D , Dialogos ig , Dialogos adver)
    {
        Dialogos_coleccion = D;
        dialogos_ignorados = ig;
        dialogos_de_advertencia = adver;
    }
    public NPC_Base obtener_npc()
    {
        return NPC;
    }

    public void Asignar_dialogo(TextMeshProUGUI a)
    {
        Dialogos_fuera = a;
    }

    public void Asignar_texto_ignorado(int a)
    {
        // Whenever Opcion is set, the option set wins; a indexes that set's ignored lines and must
        // be in range.
        if(!Opcion)
        {
                switch(idioma)
        {
            case 0:
            Dialogos_fuera.SetText(Dialogos_coleccion[indice_devuelto].Dialogos_ignoraros_ing[a]);
            break;
            case 1:
            Dialogos_fuera.SetText(Dialogos_coleccion[indice_devuelto].Dialogos_ignorados_esp[a]);
            break;
            default:
            Dialogos_fuera.SetText(Dialogos_coleccion[indice_devuelto].Dialogos_ignorados_esp[a]);
            break;
        }
        }
        else{
            switch(idioma)
        {
            case 0:
            Dialogos_fuera.SetText(dialogos_opcion.Dialogos_ignoraros_ing[a]);
            break;
            case 1:
            Dialogos_fuera.SetText(dialogos_opcion.Dialogos_ignorados_esp[a]);
            break;
            default:
            Dialogos_fuera.SetText(dialogos_opcion.Dialogos_ignorados_esp[a]);
            break;
        }
        }

    }
    /// <summary>
    /// Uses the same selection as Asignar_texto_ignorado, but from the bubble lists. For example,
    /// idioma 0, Opcion false, indice_devuelto 2 and a 1 show
    /// Dialogos_coleccion[2].Burbuja_dialogos_ing[1].
    /// </summary>
    public void Asignar_texto_burbuja(int a)
    {
        if(!Opcion)
        {
            switch(idioma)
        {
            case 0:
            Dialogos_fuera.SetText(Dialogos_coleccion[indice_devuelto].Burbuja_dialogos_ing[a]);
            break;
            case 1:
            Dialogos_fuera.SetText(Dialogos_coleccion[indice_devuelto].Burbuja_dialogos_esp[a]);
            break;
            default:
            Dialogos_fuera.SetText(Dialogos_coleccion[indice_devuelto].Burbuja_dialogos_esp[a]);
            break;
        }
        }
        else{
             switch(idioma)
        {
            case 0:
            Dialogos_fuera.SetText(dialogos_opcion.Burbuja_dialogos_ing[a]);
            break;
            case 1:
            Dialogos_fuera.SetText(dialogos_opcion.Burbuja_dialogos_esp[a]);
            break;
            default:
            Dialogos_fuera.SetText(dialogos_opcion.Burbuja_dialogos_esp[a]);
            break;
        }
        }

    }

    /// <summary>
    /// Bypasses language, index and option, writing the given string as it is.
    /// </summary>
    public void Asignar_texto_burbuja_manual(string a)
    {
        Dialogos_fuera.SetText(a);
    }

    /// <summary>
    /// Ignore, ya_se_hablo and Ya_te_lo_dijo always target Dialogos_coleccion[indice_devuelto],
    /// even while an option set is active.
    /// </summary>
    public void NPC_ignorado()
    {
        Dialogos_coleccion[indice_devuelto].Ignorar();
    }

    public bool Ya_hablo()
    {
        return Dialogos_coleccion[indice_devuelto].ya_se_hablo;
    }
    public void Ya_te_lo_dijo()
    {
        Dialogos_coleccion[indice_devuelto].Ya_te_lo_dijo();
    }

    public void Asignar_burbuja_de_dialogo(RectTransform a)
    {
        burbuja = a;
    }


    /// <summary>
    /// Does nothing when no bubble has been assigned, unlike the text setters, which require
    /// Dialogos_fuera.
    /// </summary>
    public void Activar_vurbuja_dialogo(bool a)
    {
        if(burbuja != null)
        burbuja.gameObject.SetActive(a);
    }

    public RectTransform devolver_burbuja()
    {
        return burbuja;
    }
    public Progresion Obtener_progresion()
    {
        return progresion_de_la_escena;
    }
    public void Asignar_progresion(Progresion p)
    {
        progresion_de_la_escena = p;
    }
public Eventos_scriptables Obtener_Eventos_registrados()
    {
        return Eventos_establecidos;
    }

    public Eventos_scriptables Evento_Misiones()
    {
        return eventos_progresion;
    }
    public Dialogos Palabras_ignoradas()
    {
        return dialogos_ignorados;
    }

    public Personaje_datos obtener_datos() {
        return Datos_base;
    }

    //-----------------------------------FUNCIONES PARA LLAMAR COMPONENTES --------------------------
    public Transform Obtener_manita()
    {
        return Manita;
    }

      public Transform Obtener_manota()
    {
        return Manota;
    }

    public Transform Obtener_espalda() {
        return espalda;
    }

    public BoxCollider Mano_coll() {
        return Manita_coll;
    }

    public Transform Obtener_cabeza()
    {
        return cabeza;
    }



    /// <summary>
    /// Always the name from entry 0, whichever dialogue index is selected.
    /// </summary>
    public string Obtener_nombre()
    {
        return Dialogos_coleccion[0].Nombre;
    }
/// <summary>
/// Reads the warning set regardless of Opcion and indice_devuelto; only idioma changes the result.
/// </summary>
public List<string> Frases_de_advertencia()
    {
            switch(idioma)
    {
        case 0:
        return dialogos_de_advertencia.Dialogo_Ingles;
        case 1:
        return dialogos_de_advertencia.Dialogo_Esp;
        default:
        return dialogos_de_advertencia.Dialogo_Esp;
    }
    }
    public void Asignar_Dialogo(int a)
    {
        indice_devuelto = a;
    }
    public void Elegir_opcion(Dialogos d)
    {
        dialogos_opcion = d;
        Opcion = true;        
    }

    /// <summary>
    /// Narrowing cast: indices above 127 wrap in unchecked arithmetic, for example 130 becomes
    /// -126.
    /// </summary>
    public sbyte devolver_indice_dialogo()
    {
        return (sbyte)indice_devuelto;
    }

    /// <summary>
    /// Only clears the flag; dialogos_opcion keeps its last value but is ignored until
    /// Elegir_opcion runs again.
    /// </summary>
    public void Opcion_elegida()
    {
        Opcion = false;
    }
    /// <summary>
    /// Returns the stored list itself, so changes made by the caller alter the dialogue data.
    /// </summary>
    public List<string> Devolver_dialogo_colecicon()
    {
        if(!Opcion)
        {
            switch(idioma)
        {
        case 0:
        return Dialogos_coleccion[indice_devuelto].Dialogo_Ingles;
        case 1:
        return Dialogos_coleccion[indice_devuelto].Dialogo_Esp;
        default:
        return Dialogos_coleccion[indice_devuelto].Dialogo_Esp;
        }
        }
        else{
                    switch(idioma)
        {
        case 0:
        return dialogos_opcion.Dialogo_Ingles;
        case 1:
        return dialogos_opcion.Dialogo_Esp;
        default:
        return dialogos_opcion.Dialogo_Esp;
        }
        }


    }

    /// <summary>
    /// Always entry 0 and never the option set, unlike Asignar_texto_ignorado, which follows
    /// indice_devuelto and Opcion.
    /// </summary>
    public List<string> Devolver_dialogo_ignorado()
    {
        switch(idioma)
        {
        case 0:
        return Dialogos_coleccion[0].Dialogos_ignoraros_ing;
        case 1:
        return Dialogos_coleccion[0].Dialogos_ignorados_esp;
        default:
        return Dialogos_coleccion[0].Dialogos_ignorados_esp;
        }
    }
    public bool esta_conversando()
    {
        return conversando;
    }

    public void activar_conversacion(bool a)
    {
        conversando = a;
    }

    public bool Permite_subirse_al_arbol()
    {
        return permitir_subir_cortar;
    }
    public void permitir_subir(bool a) {
        permitir_subir_cortar = a;
    }

    public bool Abierto_a_hablar()
    {
        return Quiere_hablar;
    }

    public void Hablara(bool a)
    {
        Quiere_hablar = a;
    }

    /// <summary>
    /// Activates the chosen point's GameObject, then returns its world position; i must be a valid
    /// index into puntos.
    /// </summary>
    public Vector3 elegir_punto(int i)
    {
        puntos[i].gameObject.SetActive(true);
        return puntos[i].position;
    }

    public void Activar_punto(int i) {
        puntos[i].gameObject.SetActive(true);
    }

    public void Desactivar_punto(int i)
    {
        puntos[i].gameObject.SetActive(false);
    }

    public Transform obtener_punto(int i)
    {
        return puntos[i];
    }

    /// <summary>
    /// Returns the last valid index rather than the count, so loops over the points should use
    /// &lt;=. For example, 5 points give 4 and an empty list gives -1.
    /// </summary>
    public int Cantidad_de_puntos()
    {
        return puntos.Count - 1;
    }

    /// <summary>
    /// Stores the list first, then lets the NPC, if one is assigned, pick its first target, so
    /// anything it reads from the points is already the new list.
    /// </summary>
    public void Asignar_puntos(List<Transform> punto)
    {
        puntos = punto;
        NPC?.Asignar_objetivo_inicial();
    }

    /// <summary>
    /// indice must be in range of the active action list; Cantidad_de_acciones gives its last valid
    /// index.
    /// </summary>
    public string Devolver_accion(int indice) {
        if(!Opcion)
        {
        return Dialogos_coleccion[indice_devuelto].Accion[indice];
        }
        else{
            return dialogos_opcion.Accion[indice];
        }
    }

    /// <summary>
    /// Warning actions ignore Opcion and indice_devuelto.
    /// </summary>
    public string Acciones_advertencia(int indice) {
        return dialogos_de_advertencia.Accion[indice];
    }

    /// <summary>
    /// Last valid action index of the active set, e.g. 4 actions give 3; honours the chosen option
    /// like Devolver_accion.
    /// </summary>
    public int Cantidad_de_acciones() {
        if(Opcion)
        {
            return dialogos_opcion.Accion.Count - 1;
        }
        return Dialogos_coleccion[indice_devuelto].Accion.Count - 1;
    }
}
