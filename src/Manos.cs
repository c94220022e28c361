/*
 * Gives a hand its attributes and a contact sound. Collisions with listed tag and layer pairs play
 * sound effect 0, and other code reads the hand's side, its punching flag, and the id and power
 * held in an Armas object.
 */
using UnityEngine;
using Sistema_de_sonido;

public class Manos : MonoBehaviour
{
    #region Variables
    [SerializeField] private Armas Manos_atributos;
    [SerializeField] protected Sistema_de_sonido.Sistema_de_sonido sonidos;
    [SerializeField] private bool Es_derecho;
    private bool Esta_golpeando;
    #endregion
    private void Awake()
    {
        if (sonidos != null)
        {
            sonidos.Asignar_efecto(0, 0);
        }
    }
    private void OnCollisionEnter(Collision other)
    {
        // The tag is read from the collider that was hit and the layer from other.gameObject, and
        // both must match a pair below. Example: "palma" plays on layer 18 or 8 but not on layer
        // 7, and any tag not listed stays silent.
        string tag = other.collider.tag;
        int layer = other.gameObject.layer;
        // Every matched pair plays the same effect 0; the nested switches only filter which
        // contacts make a sound.
        switch (tag)
        {
            case "suelo":
                switch (layer)
                {
                    case 7:
                        sonidos.reproducir_efecto(0);
                        break;
                }
                break;
            case "plataformas":
                switch (layer)
                {
                    case 7:
                        sonidos.reproducir_efecto(0);
                        break;
                }
                break;
            case "armas/roca":
                switch (layer)
                {
                    case 10:
                        sonidos.reproducir_efecto(0);
                        break;
                }
                break;
            case "Untagged":
                switch (layer)
                {
                    case 0:
                        sonidos.reproducir_efecto(0);
                        break;
                }
                break;
            case "palma":
                switch (layer)
                {
                    case 18:
                        sonidos.reproducir_efecto(0);
                        break;
                    case 8:
                        sonidos.reproducir_efecto(0);
                        break;
                }
                break;
            case "comida/coco":
                switch (layer)
                {
                    case 18:
                        sonidos.reproducir_efecto(0);
                        break;
                }
                break;
            case "sujetarse/techo":
                switch (layer)
                {
                    case 8:
                        sonidos.reproducir_efecto(0);
                        break;
                }
                break;
            case "sujetarse/objeto":
                switch (layer)
                {
                    case 8:
                        sonidos.reproducir_efecto(0);
                        break;
                }
                break;
        }
    }
    public bool Es_mano_derecha()
    {
        return Es_derecho;
    }
    /// <summary>
    /// Sets the flag that Golpea returns; nothing in this class clears it, so callers reset it by
    /// passing false.
    /// </summary>
    public void Vas_a_Golpear(bool a)
    {
        Esta_golpeando=a;
    }
    public bool Golpea()
    {
        return Esta_golpeando;
    }
    #region metodos
    /// <summary>
    /// Both getters read the serialized Armas fields on each call, so changes there show up
    /// immediately.
    /// </summary>
    public string ID()
    {
        return Manos_atributos.id;
    }
    public float Obtener_Poder()
    {
        return Manos_atributos.poder_arma;
    }
    #endregion
}
