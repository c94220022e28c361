/*
 * Empty MonoBehaviour with no members; attaching it adds no behaviour.
 */
using UnityEngine;
using UnityEngine.AI;

public class Mujer_normal : MonoBehaviour
{

}
