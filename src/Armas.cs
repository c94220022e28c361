/*
 * Editor-made weapon asset holding timing and strength values, a sound and per-language names,
 * exposed only through read-only properties.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenu (fileName ="nueva arma", menuName = "armas")]
public class Armas : ScriptableObject
{
    [SerializeField] sbyte Tiempo;
    [SerializeField] sbyte fuerza;
    [SerializeField] [Range(0,5)] float Poder_arma;
    [SerializeField] AudioClip audios;
    [SerializeField] string ID;
    [SerializeField] List<string> Nombre_idioma;

    public List<string> nombre_idioma => Nombre_idioma;
    public float poder_arma => Poder_arma;
    public sbyte tiempo => Tiempo;
    public AudioClip audio => audios;
    public sbyte Fuerza => fuerza;
    public string id => ID;

    /// <summary>
    /// Language index 1 reads entry 1; 0 and any other value fall back to entry 0.
    /// </summary>
    public string Name()
    {
        switch (Datos.idioma)
        {
            case 0:
                return Nombre_idioma[0];
            case 1:
                return Nombre_idioma[1];
            default:
                return Nombre_idioma[0];
        }
    }
}
