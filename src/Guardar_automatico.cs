/*
 * Raises a save event the first time a layer-6 collider enters after the object has been enabled
 * for five seconds, passing the scene name as sender, then hides itself. An entry before the five
 * seconds pass destroys the object instead.
 */
using System;
using UnityEngine;

public class Guardar_automatico : MonoBehaviour
{
    #region Variables
    bool guardado;
    [SerializeField] private Escena_datos id;
    /// <summary>
    /// Static, so subscribers hear every instance of this trigger.
    /// </summary>
    public static event EventHandler On_guardar;
    #endregion
    #region metodos
    private void OnTriggerEnter(Collider other)
    {
        if (guardado && other.gameObject.layer == 6)
        {
            On_guardar?.Invoke(id.Escena_Nombre, EventArgs.Empty);
            guardado = false;
            gameObject.SetActive(false);
        }
        else if(!guardado && other.gameObject.layer == 6)
        {
            Destroy(gameObject);
        }
    }
    private void OnEnable()
    {
        guardado = false;
        // The five-second delay restarts on every enable.
        Invoke("Activar_guardado",5f);
    }
    public void Activar_guardado()
    {
        guardado = true;
    }
    #endregion
}
