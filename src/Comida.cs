/*
 * Editor-made food asset holding effect amounts as inspector-limited fractions (energy gain and
 * loss, life restored, hit resistance, and a resistance capped at 0.5), plus a duration of up to
 * 300, an identifier and per-language names. All values are read-only outside the inspector.
 */
using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenu (fileName = "comida", menuName = "comida")]
public class Comida : ScriptableObject
{
    [Range(0,1)]
    [SerializeField] float _Recuperacion_energia;
    [Range(0,1)]
    [SerializeField] float _perdia_energia;
    [Range(0,1)][Tooltip("es la vida que recuperas")]
    [SerializeField] float Vida;
    [Range(0,1)][Tooltip("es la resistencia a los golpes")]
    [SerializeField] float Resistencia_Vida;
    [Range(0,0.5f)][Tooltip("la resistencia de yukari")]
    [SerializeField] float Resistencia_yukari;
    [Range(0,300)][Tooltip("es el tiempo en el que dura el efecto")]
    [SerializeField] int Duracion;
    [SerializeField] string ID;
    [SerializeField] List<string> nombre;

    public float recuperacion_energia => _Recuperacion_energia;
    public float resistencia_yukari => Resistencia_yukari;
    public float perdida_energia => _perdia_energia;
    public float vida => Vida;
    public float resistencia_Vida => Resistencia_Vida;
    public string id => ID;
    public int duracion => Duracion;
    public List<string> Nombre_ => nombre;

    /// <summary>
    /// Language 0 reads entry 0, while 1 and every other value read entry 1, so the list needs at
    /// least two entries whenever the language is not 0.
    /// </summary>
    public string dar_bombre_idioma()
    {
        switch (Datos.idioma)
        {
            case 0:
                return nombre[0];
            case 1:
                return nombre[1];
            default:
                return nombre[1];
        }
    }


}
