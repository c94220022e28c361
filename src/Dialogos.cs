/*
 * A ScriptableObject asset that holds one character's lines as parallel string lists, some with
 * the language named in the field name and some not, plus a name, an action list and two flags.
 * Callers read the lists through getters, pick a list by language through a bool or through the
 * static Datos.idioma, and mark the asset as ignored or already spoken to. The getters hand out
 * the stored List references, so editing a returned list edits the asset's own data.
 */
using System.Collections.Generic;
using UnityEngine;
[CreateAssetMenu(fileName = "Nuevo dialogo", menuName = "Dialogos")]
public class Dialogos : ScriptableObject
{
    [SerializeField] private List<string> dialogos_ingles; 
    [SerializeField] private List<string> dialogos_esp;
    [SerializeField] private List<string> burbuja_dialogos_esp;
    [SerializeField] private List<string> burbuja_dialogos_ing;
    [SerializeField] private List<string> dialogos_ignorados_esp;
    [SerializeField] private List<string>  dialogos_ignorados_ing;
    [SerializeField] private List<string> accion;
    [SerializeField] private string nombre;
    [SerializeField] private bool ignorado;
    [SerializeField] private  bool Ya_se_hablo;
    public bool Ignorado { get { return ignorado;  } }
    public bool ya_se_hablo
    { get { return Ya_se_hablo; } }
    public List<string> Dialogo_Ingles {  get { return dialogos_ingles; } }       //guarda los dialogos
    public List<string> Dialogo_Esp {  get { return dialogos_esp; } }//get de los dialogos
    public List<string> Accion {  get { return accion; } }
    /// <summary>
    /// The choice is made by the argument alone and does not read Datos.idioma.
    /// </summary>
    public List<string> elejir_dialogos(bool a)
    {//true dialogos en ingles
        if (a)
            return Dialogo_Ingles;
        else
            return Dialogo_Esp;
    }
    public string Nombre {  get { return nombre; } }
    public List<string> Burbuja_dialogos_esp {  get { return burbuja_dialogos_esp; } }
    public List<string> Burbuja_dialogos_ing {  get { return burbuja_dialogos_ing; } }
    public List<string> Dialogos_ignorados_esp { get { return dialogos_ignorados_esp; } }
    public List<string> Dialogos_ignoraros_ing { get { return dialogos_ignorados_ing; } }
    /// <summary>
    /// Neither this flag nor Ya_se_hablo is reset to false anywhere in this class.
    /// </summary>
    public void Ignorar()
    {
        ignorado = true;
    }
    public void Ya_te_lo_dijo()
    {
        Ya_se_hablo = true;
    }
    public List<string> Obtener_dialogo_idioma()
    {
        // Only 0 picks dialogos_ingles; 1 and any other value, such as 2 or -1, fall back to
        // dialogos_esp.
        switch (Datos.idioma)
        {
            case 0:
                return dialogos_ingles;
            case 1:
                return dialogos_esp;
            default:
                return dialogos_esp;
        }
    }
}
