/*
 * Editor-made asset storing one starting rotation, which Registrar_angulo overwrites at runtime.
 */
using UnityEngine;

[CreateAssetMenu (fileName ="Hueso",menuName ="Hueso")]
public class Hueso_angulo : ScriptableObject
{
    [SerializeField] Quaternion angulo_inicial;

    public Quaternion Angulo_inicial => angulo_inicial;

    public void Registrar_angulo(Quaternion a)
    {
        angulo_inicial = a;
    }
}
