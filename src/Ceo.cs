/*
 * Declares a character that implements injury, shore-climbing, player-proximity, water-floating
 * and jumping interfaces. Every method body is empty, so calls through these interfaces return
 * without effect. The Impulso reference and the three flags are only stored for the Inspector.
 */
using UnityEngine;


public class Ceo : MonoBehaviour, Interfaces_NPC.I_lastimarse, interfaces_usuario.I_subir_orilla, Interfaces_NPC.I_jugador_cerca, Interfaces_NPC.I_flotar_agua, Interfaces_NPC.I_saltar
{

    [SerializeField] protected atributos_de_objetos.ObjetoManipulable Impulso;
    [SerializeField] private bool quiere_pelear;
    [SerializeField] private bool esta_atacando;
    [SerializeField] private bool seguir_personaje;
    public void Lastimarse(float a, Vector3 posicion)
    {

    }

    public void No_subir()
    {

    }

    public void Subirse()
    {

    }

    public void subir_salto()
    {

    }

    public void Detectar_pared(bool a)
    {

    }

    public void Esta_cerca(GameObject a)
    {

    }

    public void Fuera_de_alcance()
    {

    }

    public void Entrar_agua(Transform agua, string direccion)
    {

    }

    public void Salir_agua(string direccion)
    {

    }

    public void detectar_salto(Collider other)
    {

    }

    public void salir_suelo(Collider other)
    {

    }


    public void Antigravedad(bool a)
    {

    }
}
