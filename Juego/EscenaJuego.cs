// The game scene: Cargar_datos spawns the Rae prefab and the rabbit, the sea follows Rae through its
// ParentConstraint; Yukari (inside the Rae prefab), the day-night cycle, the music and the main camera.
// Data assets are placeholders made in code; art is blank.
using System;
using System.Collections.Generic;
using System.Linq;
using Cinemachine;
using TMPro;
using UnityEngine;
using UnityEngine.Animations;
using UnityEngine.Animations.Rigging;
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
        static List<T> Piezas<T>(string nombre, Transform padre, int n) where T : Component =>
            Enumerable.Range(0, n).Select(i => Pieza<T>(nombre + " " + i, padre)).ToList();
        static TextMeshProUGUI Texto(string nombre, Transform padre) => Pieza<TextMeshProUGUI>(nombre, padre);

        /// <summary>A placeholder Dialogos asset: short plain lines in English and Spanish.</summary>
        public static Dialogos Dialogo(string nombre, int lineas = 3)
        {
            var d = ScriptableObject.CreateInstance<Dialogos>();
            d.name = nombre;
            List<string> L(string s) => Enumerable.Range(1, lineas).Select(i => s + " " + i).ToList();
            return d.Con("nombre", nombre).Con("dialogos_ingles", L("Line")).Con("dialogos_esp", L("Linea"))
                .Con("burbuja_dialogos_ing", L("Bubble")).Con("burbuja_dialogos_esp", L("Burbuja"))
                .Con("dialogos_ignorados_ing", L("Ignored")).Con("dialogos_ignorados_esp", L("Ignorado"))
                .Con("accion", Enumerable.Repeat("", lineas).ToList());
        }

        static void Juego()
        {
            GameObject rae, conejo;
            using (Motor.Prefabs()) { rae = PrefabRae(); conejo = PrefabConejo(); }

            // camera tagged MainCamera
            var camara = Nuevo("Main Camera", null, typeof(Camera), typeof(CinemachineBrain));
            camara.tag = "MainCamera";
            camara.transform.position = new Vector3(0, 3, -8);

            // the ground and the water
            var suelo = Nuevo("Suelo", null, typeof(BoxCollider));
            suelo.tag = "suelo"; suelo.layer = 7;
            suelo.transform.localScale = new Vector3(200, 1, 200); suelo.transform.position = new Vector3(0, -0.5f, 0);
            var agua = Nuevo("Agua", null);
            agua.transform.position = new Vector3(0, -20, 0);
            var mar = Pieza<ParentConstraint>("Mar", null);

            // day-night cycle and its sun
            var luz = Pieza<Light>("Sol", null);
            Material Mat(string n) => new Material((Shader)null) { name = n };
            Pieza<Sistema_de_dia_noche>("Sistema de dia noche", null)
                .Con("velocidad_del_dia", 0.125f).Con("luz", luz).Con("cielo", Mat("Cielo")).Con("agua", Mat("Agua"))
                .Con("nubes", Mat("Nubes")).Con("lamparas", new List<Material>()).Con("arbustos", new List<Material> { Mat("Arbusto") })
                .gameObject.Serializar();

            // music
            var musica = Nuevo("Musica", null, typeof(AudioSource), typeof(Animator), typeof(Musica_controlador));
            musica.Serializar();

            // Cargar_datos
            var inicio = Nuevo("Posicion inicial", null).transform;
            inicio.position = new Vector3(0, 1, 0);
            var conejoPos = Nuevo("Posicion conejo", null).transform;
            conejoPos.position = new Vector3(2, 1, 0);
            Pieza<Cargar_datos>("Cargar datos", null)
                .Con("activado", true).Con("Rae_P", rae).Con("conejo", conejo).Con("conejo_posicion", conejoPos)
                .Con("agua", agua.transform).Con("posicion_inicial", inicio).Con("mar", mar)
                .Con("Escena_inicial", false).Con("escena", (sbyte)2);
        }

        static GameObject PrefabConejo()
        {
            return new GameObject("Conejo", typeof(Rigidbody), typeof(SphereCollider));
        }

        static GameObject PrefabRae()
        {
            // Rae: body, animator, voice, the Rae component
            var g = new GameObject("Rae", typeof(Rigidbody), typeof(CapsuleCollider), typeof(Animator), typeof(AudioSource), typeof(ConstantForce), typeof(Rae));
            g.tag = "Player"; g.layer = 3;
            var t = g.transform;
            var r = g.GetComponent<Rae>();
            g.Serializar();
            var rb = g.GetComponent<Rigidbody>();
            var anim = g.GetComponent<Animator>();

            // body parts: hands, feet, head
            var cabeza = Nuevo("Cabeza", t).transform; cabeza.localPosition = new Vector3(0, 1.6f, 0);
            var manoD = Nuevo("Mano derecha", t, typeof(SphereCollider), typeof(Aderirse), typeof(Manos));
            var manoI = Nuevo("Mano izquierda", t, typeof(SphereCollider), typeof(Aderirse), typeof(Manos));
            var pieD = Nuevo("Pie derecho", t, typeof(SphereCollider), typeof(Aderirse));
            var pieI = Nuevo("Pie izquierdo", t, typeof(SphereCollider), typeof(Aderirse));

            // the HUD and the pause menu (pausa)
            var hud = Nuevo("Plantilla", t, typeof(Canvas), typeof(pausa));
            var ps = hud.GetComponent<pausa>();
            var eventos = Pieza<EventSystem>("EventSystem", t);

            // cameras
            var camaras = Nuevo("Camaras", t).transform;
            var libre = Pieza<CinemachineFreeLook>("Camara principal", camaras);
            var escalar = Pieza<CinemachineVirtualCamera>("Camara escalar", camaras);
            var agua = Pieza<CinemachineFreeLook>("Camara agua", camaras);
            var sumergirse = Pieza<CinemachineFreeLook>("Camara sumergirse", camaras);
            var mirar = Pieza<CinemachineVirtualCamera>("Camara mirar", camaras);
            var grupo = Pieza<CinemachineTargetGroup>("Objetos a mirar", camaras);
            var entrada = Pieza<CinemachineInputProvider>("Entrada camara", camaras);
            var yukaCam = Pieza<CinemachineFreeLook>("Camara yukari", camaras);

            // the follower (Seguit) that the cameras and the sea follow
            var seguit = Pieza<Seguit>("Seguir", t).Con("seguir", t).Con("camara", libre).Con("camara_yukari", yukaCam).Con("velocidad", 0.5f);

            // Yukari, the companion
            var yuka = Nuevo("Yukari", t, typeof(Rigidbody), typeof(SphereCollider), typeof(Animator), typeof(AudioSource), typeof(Yukari), typeof(Datos));
            yuka.transform.localPosition = new Vector3(1, 0.5f, -1);
            var yk = yuka.GetComponent<Yukari>();
            yuka.Serializar();

            r.Con("objeto_que_te_sigue", seguit).Con("pausa_controlador", ps).Con("yuka_amigo", yk)
             .Con("pie_d", pieD.GetComponent<Aderirse>()).Con("pie_i", pieI.GetComponent<Aderirse>())
             .Con("Manos_golpes", new List<Manos> { manoD.GetComponent<Manos>(), manoI.GetComponent<Manos>() })
             .Con("camara_transforma", camaras).Con("golpes_maximo", (sbyte)3);
            var fis = r.De("objeto_fisico");
            fis.Con("impulso", rb).Con("fuerza", g.GetComponent<ConstantForce>()).Con("cuerpos", new List<Rigidbody> { rb })
               .Con("Colliciones_Cuerpo", new List<Collider> { g.GetComponent<CapsuleCollider>() });
            r.De("estados").Con("estado", anim);
            r.De("sonidos").Con("sonido_ambiente", g.GetComponent<AudioSource>()).Con("sonido_voz", g.GetComponent<AudioSource>())
               .Con("sonido_efectos", new List<AudioSource> { g.GetComponent<AudioSource>() }).Con("sonidos", Sonidos());
            r.De("detectores").Con("mano", Enumerable.Range(0, 3).Select(i => new Detectores.Rayo_generico().Con("distancia", (sbyte)2).Con("direccion", Vector3.down)).ToList());
            r.De("camaras").Con("camara_principal", libre).Con("camara_escalar", escalar).Con("camara_control", entrada).Con("camara_tercera", libre)
               .Con("camara_tercera_agua", agua).Con("Camara_mirar", mirar).Con("Objetos_a_mirar", grupo).Con("grupo_de_camaras", camaras.gameObject)
               .Con("camara_sumerjirse", sumergirse).Con("punteria", Pieza<RawImage>("Punteria", hud.transform));
            r.De("control").Con("Pausa", ps).Con("yukari_principal", yk).Con("YUkari", yuka).Con("camara_principal", libre).Con("camara_escalar", escalar)
               .Con("mano", new List<Aderirse> { manoD.GetComponent<Aderirse>(), manoI.GetComponent<Aderirse>() });

            ps.Con("control_rae", r).Con("eventos_base", eventos);
            return g;
        }

        static Coleccion_Sonido Sonidos()
        {
            var c = ScriptableObject.CreateInstance<Coleccion_Sonido>();
            c.name = "Sonidos Rae";
            return c;
        }
    }
}
