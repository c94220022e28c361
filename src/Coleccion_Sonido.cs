/*
 * Editor-made asset holding three separate lists of audio clips, named pisadas, efectos and voz,
 * exposed through read-only properties that return the lists themselves.
 */
using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenu (fileName ="Coleccion_sonido",menuName ="Sonidos")]
public class Coleccion_Sonido : ScriptableObject
{
    [SerializeField] List<AudioClip> Sonidos_pisadas;
    [SerializeField] List<AudioClip> Sonidos_efectos;
    [SerializeField] List<AudioClip> Sonidos_voz;

    public List<AudioClip> sonidos_pisadas => Sonidos_pisadas;
    public List<AudioClip> sonidos_efectos => Sonidos_efectos;
    public List<AudioClip> sonidos_voz => Sonidos_voz;
}
