// The game scene: Cargar_datos spawns the Rae prefab and the rabbit, the sea follows Rae through its
// ParentConstraint; Yukari, the day-night cycle, the music and the main camera. Data assets are
// placeholders made in code; art is blank.
using System;
using System.Collections.Generic;
using Cinemachine;
using TMPro;
using UnityEngine;
using UnityEngine.Animations;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Juego
{
    public static partial class Escenas
    {
        public const string NombreJuego = "Juego";

        static GameObject Nuevo(string nombre, Transform padre, params Type[] comps)
        {
            var g = new GameObject(nombre, comps);
            if (padre != null) g.transform.SetParent(padre, false);
            return g;
        }
        static T Pieza<T>(string nombre, Transform padre) where T : Component => Nuevo(nombre, padre, typeof(T)).GetComponent<T>();

        static void Juego()
        {
            GameObject rae, conejo;
            using (Motor.Prefabs()) { rae = PrefabRae(); conejo = PrefabConejo(); }

            // camera tagged MainCamera
            var camara = Nuevo("Main Camera", null, typeof(Camera), typeof(AudioListener));
            camara.tag = "MainCamera";
            camara.transform.position = new Vector3(0, 3, -8);

            // the sea, following Rae
            var agua = Nuevo("Agua", null);
            var mar = Nuevo("Mar", null, typeof(ParentConstraint)).GetComponent<ParentConstraint>();

            // Cargar_datos
            var inicio = Nuevo("Posicion inicial", null).transform;
            inicio.position = new Vector3(0, 1, 0);
            var conejoPos = Nuevo("Posicion conejo", null).transform;
            conejoPos.position = new Vector3(2, 1, 0);
            Nuevo("Cargar datos", null, typeof(Cargar_datos)).GetComponent<Cargar_datos>()
                .Con("activado", true).Con("Rae_P", rae).Con("conejo", conejo).Con("conejo_posicion", conejoPos)
                .Con("agua", agua.transform).Con("posicion_inicial", inicio).Con("mar", mar)
                .Con("Escena_inicial", false).Con("escena", (sbyte)2);
        }

        static GameObject PrefabConejo()
        {
            var g = new GameObject("Conejo", typeof(Rigidbody), typeof(SphereCollider));
            return g;
        }

        static GameObject PrefabRae()
        {
            var g = new GameObject("Rae", typeof(Rigidbody), typeof(CapsuleCollider), typeof(Animator), typeof(AudioSource), typeof(Rae));
            g.tag = "Player";
            g.Serializar();
            return g;
        }
    }
}
