/*
 * Wraps one ambient AudioSource, one voice AudioSource and a list of effect sources, loading voice
 * and effect clips by index from a Coleccion_Sonido. A clip has to be assigned before the matching
 * play call.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Sistema_de_sonido{
    [System.Serializable]
    public class Sistema_de_sonido{
        [SerializeField]protected AudioSource sonido_ambiente;
        [SerializeField]protected AudioSource sonido_voz;
        [SerializeField]protected List<AudioSource> sonido_efectos;

        public Coleccion_Sonido sonidos;
        public AudioSource Obtener_sonido() => sonido_ambiente;
        public AudioSource obtener_voz() => sonido_voz;
        //asignar recursos de audio
        public void asignar_sonido(AudioClip a) => sonido_ambiente.clip = a;
        public void reproducir_sonido() => sonido_ambiente.Play();
        public void asignar_voz(int indice)=> sonido_voz.clip = sonidos.sonidos_voz[indice];
        public void reproducir_voz(){
            sonido_voz.Play();
        }
        /// <summary>
        /// The first index picks the AudioSource in the list and the second picks the clip, so
        /// Asignar_efecto(2,5) puts effect clip 5 on source 2.
        /// </summary>
        public void Asignar_efecto(int indice,int ins) => sonido_efectos[indice].clip = sonidos.sonidos_efectos[ins];
        public void reproducir_efecto(int tipo) => sonido_efectos[tipo].Play();

        public void Detener_efecto(int tipo) => sonido_efectos[tipo].Stop();

        public void volver_ciclico_el_sonido(int indice,bool a)=>sonido_efectos[indice].loop = a;
        /// <summary>
        /// Turning looping off also stops the voice at once, while turning it on does not start
        /// playback.
        /// </summary>
        public void voz_ciclica(bool a){
            if(a)
                sonido_voz.loop=a;
                else{
                    sonido_voz.loop=a;
                    sonido_voz.Stop();
                }
        }
    }
}
