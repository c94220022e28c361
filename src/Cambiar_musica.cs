/*
 * When the player enters, raises the static On_cambiar_musica event with tipo_musica as the
 * sender, then destroys this object so each trigger switches the music once.
 */
using System;
using UnityEngine;

public class Cambiar_musica : MonoBehaviour
{
    public static event EventHandler On_cambiar_musica;
    [SerializeField] private string tipo_musica;
    void OnTriggerEnter(Collider other)
    {
        string tag = other.tag;
        int capa = other.gameObject.layer;
        if (tag == "Player"&& capa == 6)
        {
            On_cambiar_musica?.Invoke(tipo_musica, EventArgs.Empty);
            Destroy(gameObject);
        }
    }
}
