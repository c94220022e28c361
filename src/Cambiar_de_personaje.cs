/*
 * An empty component with no fields or methods; adding it to an object gives that object no
 * behavior.
 */
using UnityEngine;

public class Cambiar_de_personaje : MonoBehaviour
{
}
