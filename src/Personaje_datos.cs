/*
 * Editor-made asset of per-character default position and rotation vectors for manita, manota and
 * torzo, read-only outside the inspector. Rotations are stored as plain Vector3 values, so how
 * they are applied depends on the caller.
 */
using UnityEngine;

[CreateAssetMenu(fileName ="Personaje_datos",menuName = "Datos_base")]
public class Personaje_datos : ScriptableObject
{
    [SerializeField] Vector3 Posicion_manita;
    [SerializeField] Vector3 Posicion_manota;
    [SerializeField] Vector3 Rotacion_manita;
    [SerializeField] Vector3 Rotacion_manota;
    [SerializeField] Vector3 Posicion_torzo;
    [SerializeField] Vector3 Rotacion_torzo;
    

    public Vector3 posicion_manita => Posicion_manita;
    public Vector3 posicion_manota => Posicion_manota;
    public Vector3 rotacion_manita => Rotacion_manita;
    public Vector3 rotacion_manota => Rotacion_manota;

    public Vector3 rotacion_torzo => Rotacion_torzo;
    public Vector3 posicion_torzo => Posicion_torzo;
}
