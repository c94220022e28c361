/*
 * Editor-made asset pairing a scene number, limited to 0..1000 in the inspector, with a scene
 * name.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "Escena datos",menuName ="escena datos")]
public class Escena_datos : ScriptableObject
{
    [SerializeField] [Range(0,1000)] int escena;
    [SerializeField] string escena_nombre;

    public int Escena => escena; 
    public string Escena_Nombre => escena_nombre; 
}
