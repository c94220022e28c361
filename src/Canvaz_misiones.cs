/*
 * Mission canvas: Asignar_mision writes a mission string into the text field shared by all
 * instances, and Activar shows the canvas for four seconds before Desactivar hides it.
 */
using TMPro;
using UnityEngine;

public class Canvaz_misiones : MonoBehaviour
{
    [SerializeField] private Canvas plantilla;
    [SerializeField] private static TextMeshProUGUI mision;
    [SerializeField] private static TextMeshProUGUI completado;
    void Awake()
    {
    }
    public static void Asignar_mision(object a, System.EventArgs e)
    {
        // Matches EventHandler's signature so it can subscribe to an event; the sender must be a
        // string or the cast throws.
        mision.SetText((string)a);
    }
    public void Activar()
    {
        plantilla.enabled = true;
        // Desactivar is looked up by name, so renaming it would leave the canvas shown.
        Invoke("Desactivar", 4);
    }
    public void Desactivar()
    {
        plantilla.enabled = false;
    }
}
