/*
 * A player trigger that, depending on three flags, unloads NPCs, unloads the scene or moves to the
 * next level through Cargar_escena. It then deactivates itself so it fires only once.
 */
using UnityEngine;

public class Cambiar_de_nivel : MonoBehaviour
{
    [SerializeField] private Cargar_escena escena_funciones;
    private bool cambio;
    [SerializeField] private bool NPCs;
    [SerializeField] private bool escena;
    [SerializeField] private bool cambiar_nivel;
    private void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player" && other.gameObject.layer == 6 && !cambio)
        {
            if (NPCs) escena_funciones.Descargar_personajes();
            if (escena) escena_funciones.Descargar_escena(false);
            if (cambiar_nivel)
            {
                // The current scene id is stored in pausa.escena_cambiada before Escena_sig
                // switches levels.
                pausa.escena_cambiada = escena_funciones.Id_escena();
                escena_funciones.Escena_sig();
            }
            gameObject.SetActive(false);
        }
    }
}
