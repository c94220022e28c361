/*
 * Tells a Rae controller when a collider tagged "personaje/cabeza" on layer 18 enters or leaves
 * this trigger. It passes that object's name, an inside flag, and the object itself on entry but
 * null on exit.
 */
using UnityEngine;

public class Localizar_Rea : MonoBehaviour
{
    #region Variables
    [SerializeField] private Rae controlador;
    #endregion
    private void OnTriggerEnter(Collider other)
    {
        string cadena=other.tag;
        int layer=other.gameObject.layer;
        if (cadena == "personaje/cabeza" && layer == 18)
        {
            controlador.Avisar_en_que_rama_estas(other.gameObject.name, true,other.gameObject);
        }
    }
    private void OnTriggerExit(Collider other)
    {
        string cadena=other.tag;
        int layer=other.gameObject.layer;
        if (cadena == "personaje/cabeza" && layer == 18)
        {
            controlador.Avisar_en_que_rama_estas(other.gameObject.name, false, null);
        }
    }
}
