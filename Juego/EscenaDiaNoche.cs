// Day and night in the game scene: the sun (Sistema_de_dia_noche on the directional light, off until Cargar_dia turns
// it on), its gradients and light curve, two lamps (Lamara) and their emissive material, the rain cloud (Nubes),
// the music (Musica_controlador: clips dia, tarde, noche, pelea, afuera) and its two Cambiar_musica triggers.
// Levels: the entrance "Entrada afuera" (Cargar_escena: level "afuera" and its NPC scene, then "puzzle 1" after
// the Cambiar_de_nivel gate inside it), the tower entrance "Entrada torre", the far stand-in that a loaded level
// hides; in the Rae prefab the scene detector (Detector_escena) and Desparentar_objetos (Yukari leaves the prefab).
// The level "afuera" holds a rail follower (Riel_Rea), a lost-object trap (Re_posicionar_objeto_perdido) and
// Fase_del_juego with its three hair pieces.
using System;
using System.Collections.Generic;
using System.Linq;
using Cinemachine;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Juego
{
    public static partial class Escenas
    {
        /// <summary>The level scenes' build indices (Cargar_escena loads them by index).</summary>
        public const int Afuera = 3, AfueraPersonajes = 4, Puzzle = 5, PuzzlePersonajes = 6, Torre = 7;

        static void RegistrarNiveles()
        {
            SceneManager.Registrar("afuera", Afuera, NivelAfuera);
            SceneManager.Registrar("afuera personajes", AfueraPersonajes, () => Nuevo("Personajes afuera", null));
            SceneManager.Registrar("puzzle 1", Puzzle, () => Nuevo("Puzzle 1", null));
            SceneManager.Registrar("puzzle 1 personajes", PuzzlePersonajes, () => Nuevo("Personajes puzzle 1", null));
            SceneManager.Registrar("torre", Torre, () => Nuevo("Torre", null));
        }

        static Gradient Degradado(params (float t, Color c)[] k)
        {
            var g = new Gradient();
            g.SetKeys(k.Select(x => new GradientColorKey(x.c, x.t)).ToArray(), new[] { new GradientAlphaKey(1, 0), new GradientAlphaKey(1, 1) });
            return g;
        }

        static BoxCollider Caja(string nombre, Vector3 pos, Vector3 tam, bool disparador = true, params Type[] comps)
        {
            var c = Nuevo(nombre, null, new[] { typeof(BoxCollider) }.Concat(comps).ToArray()).GetComponent<BoxCollider>();
            c.transform.position = pos; c.transform.localScale = tam; c.isTrigger = disparador;
            return c;
        }

        static void DiaNoche(GameObject rae)
        {
            // the sun: 0.125°/s is 15° a game hour; ass/180 runs the gradients from dawn (0) to night (1)
            Material Mat(string n) => new Material((Shader)null) { name = n };
            var lamparas = new List<Material> { Mat("Lampara") };
            var sol = Nuevo("Sol", null, typeof(Light), typeof(Sistema_de_dia_noche));
            var luz = sol.GetComponent<Light>(); luz.type = LightType.Directional;
            var noche = new Color(0.05f, 0.05f, 0.15f);
            var sistema = sol.GetComponent<Sistema_de_dia_noche>()
                .Con("velocidad_del_dia", 0.125f).Con("luz", luz).Con("cielo", Mat("Cielo")).Con("agua", Mat("Agua"))
                .Con("nubes", Mat("Nubes")).Con("lamparas", lamparas).Con("arbustos", new List<Material> { Mat("Arbusto") })
                .Con("colores_dia", Degradado((0, new Color(0.4f, 0.35f, 0.4f)), (0.4f, Color.white), (0.85f, new Color(0.6f, 0.4f, 0.3f)), (1, noche)))
                .Con("neblina", Degradado((0, new Color(0.8f, 0.6f, 0.6f)), (0.4f, new Color(0.8f, 0.9f, 1f)), (1, noche)))
                .Con("neblina_agua", Degradado((0, new Color(0, 0.3f, 0.4f)), (1, new Color(0, 0.05f, 0.1f))))
                .Con("luz_sol", Degradado((0, new Color(1, 0.7f, 0.5f)), (0.4f, Color.white), (0.85f, new Color(1, 0.5f, 0.3f)), (1, noche)))
                .Con("curva_luz", new AnimationCurve(new Keyframe(0, 0.3f), new Keyframe(0.4f, 1.2f), new Keyframe(0.85f, 0.4f), new Keyframe(1, 0.05f)));
            sol.Serializar();
            sistema.enabled = false;    // Cargar_dia turns it on once the hour is known

            // lamps: Lamara mirrors On_encencer_lamparas on its light; the emissive material is the system's
            for (int i = 0; i < 2; i++)
            {
                var l = Nuevo("Lampara " + (i + 1), null, typeof(Light), typeof(MeshRenderer), typeof(Lamara));
                l.transform.position = new Vector3(-5 + 10 * i, 2, -5);
                l.GetComponent<MeshRenderer>().sharedMaterial = lamparas[0];
                l.GetComponent<Lamara>().Con("luz", l.GetComponent<Light>());
            }

            // the rain cloud: particles, rain sound, thunder light and sound, a collider on only while it rains
            var nube = Nuevo("Nube", null, typeof(ParticleSystem), typeof(AudioSource), typeof(Light), typeof(BoxCollider), typeof(Nubes));
            nube.transform.position = new Vector3(0, 30, 0); nube.transform.localScale = new Vector3(60, 2, 60);
            nube.GetComponent<ParticleSystem>().ajustes.playOnAwake = false;
            var lluvia = nube.GetComponent<AudioSource>(); lluvia.clip = Clip("Lluvia", 10); lluvia.loop = true; lluvia.playOnAwake = false;
            nube.GetComponent<Light>().enabled = false;
            nube.GetComponent<BoxCollider>().isTrigger = true; nube.GetComponent<BoxCollider>().enabled = false;
            nube.GetComponent<Nubes>().Con("lluvia", nube.GetComponent<ParticleSystem>()).Con("lluvia_sonido", lluvia).Con("luz", nube.GetComponent<Light>())
                .Con("Truenos_Sonido", Pieza<AudioSource>("Truenos", nube.transform)).Con("nube_coll", nube.GetComponent<BoxCollider>());

            // music: a clip per time band (dia 0, tarde 1, noche 2) and the remaps' pelea 3 and afuera 4
            var musica = ScriptableObject.CreateInstance<Coleccion_Sonido>().Nombrar("Musica");
            musica.Con("Sonidos_efectos", new[] { "dia", "tarde", "noche", "pelea", "afuera" }.Select(n => Clip("Musica " + n, 20)).ToList());
            var mus = Nuevo("Musica", null, typeof(AudioSource), typeof(Animator), typeof(Musica_controlador));
            mus.GetComponent<AudioSource>().playOnAwake = false;
            mus.GetComponent<Musica_controlador>().Con("musica", musica);
            Caja("Musica pelea", new Vector3(20, 1, -30), new Vector3(4, 4, 4), true, typeof(Cambiar_musica)).GetComponent<Cambiar_musica>().Con("tipo_musica", "pelea");
            Caja("Musica afuera", new Vector3(30, 1, -45), new Vector3(4, 4, 4), true, typeof(Cambiar_musica)).GetComponent<Cambiar_musica>().Con("tipo_musica", "afuera");

            // the level entrance (tag "entrada", layer 9): "afuera" and its NPCs; past the gate, "puzzle 1" and its NPCs
            var lejano = Nuevo("Afuera lejano", null);
            lejano.transform.position = new Vector3(0, 0, -60);
            var entrada = Caja("Entrada afuera", new Vector3(0, 1, -40), new Vector3(10, 4, 24), true, typeof(Cargar_escena));
            entrada.tag = "entrada"; entrada.gameObject.layer = 9;
            var cargar = entrada.GetComponent<Cargar_escena>()
                .Con("escena", DatosEscena("afuera", Afuera)).Con("escena_siguiente", DatosEscena("puzzle 1", Puzzle))
                .Con("escena_personajes", new List<Escena_datos> { DatosEscena("afuera personajes", AfueraPersonajes) })
                .Con("escena_personajes_siguiente", new List<Escena_datos> { DatosEscena("puzzle 1 personajes", PuzzlePersonajes) })
                .Con("objetos_lejanos", new List<GameObject> { lejano });
            entrada.gameObject.Serializar();
            Caja("Cambio de nivel", new Vector3(0, 1, -50), new Vector3(10, 4, 2), true, typeof(Cambiar_de_nivel)).GetComponent<Cambiar_de_nivel>()
                .Con("escena_funciones", cargar).Con("NPCs", true).Con("escena", true).Con("cambiar_nivel", true);

            // the tower entrance: loads 1.5 s after entering, swaps its volume for its limits
            var volumen = Caja("Volumen torre", new Vector3(-30, 1, -30), new Vector3(6, 4, 6));
            var limites = Caja("Limites torre", new Vector3(-30, 1, -40), new Vector3(6, 4, 1), false);
            limites.enabled = false;
            var torre = Caja("Entrada torre", new Vector3(-30, 1, -30), new Vector3(4, 4, 4), true, typeof(Cargar_escena));
            torre.tag = "entrada"; torre.gameObject.layer = 9;
            torre.GetComponent<Cargar_escena>().Con("escena", DatosEscena("torre", Torre)).Con("Es_una_torre", true)
                .Con("Volumen", new List<Collider> { volumen }).Con("limites", new List<Collider> { limites }).Con("objetos_lejanos", new List<GameObject>());
            torre.gameObject.Serializar();

            // in the Rae prefab: the scene detector, and Yukari leaves the prefab when it is spawned
            var detector = Nuevo("Detector escena", rae.transform, typeof(SphereCollider), typeof(Detector_escena));
            detector.GetComponent<SphereCollider>().isTrigger = true; detector.GetComponent<SphereCollider>().radius = 0.3f;
            detector.GetComponent<Detector_escena>().Con("seguir", rae.GetComponent<Rae>());
            rae.AddComponent<Desparentar_objetos>().Con("Yukari", rae.transform.Find("Yukari")).Con("Activado", true).gameObject.Serializar();
        }

        static AudioClip Clip(string n, int segundos) => AudioClip.Create(n, 44100 * segundos, 1, 44100, false);

        /// <summary>The level "afuera": a rail that a marker follows at Rae's closest point, a trap that sends a lost ball back, and the game phase's hair.</summary>
        static void NivelAfuera()
        {
            Nuevo("Afuera", null);
            var riel = Pieza<CinemachinePath>("Riel", null);
            riel.m_Waypoints = new[] { new CinemachinePath.Waypoint { position = new Vector3(-20, 1, -60) }, new CinemachinePath.Waypoint { position = new Vector3(20, 1, -60) } };
            var guia = Pieza<Riel_Rea>("Guia riel", null).Con("linea", riel);
            guia.enabled = false;     // Activar turns it on 3 s after Awake

            var pelota = Nuevo("Pelota", null, typeof(Rigidbody), typeof(SphereCollider));
            pelota.transform.position = new Vector3(5, 1, -45);
            // the trap lies under every ground of the scene (the NPCs' deep ground reaches y -20)
            Caja("Zona perdida", new Vector3(0, -25, -50), new Vector3(100, 4, 100), true, typeof(Re_posicionar_objeto_perdido))
                .GetComponent<Re_posicionar_objeto_perdido>().Con("objeto", pelota.transform);

            var fase = Nuevo("Fase del juego", null).transform;
            var pelos = Enumerable.Range(1, 3).Select(i => { var p = Nuevo("Pelo fase " + i, fase); p.SetActive(false); return p; }).ToList();
            fase.gameObject.AddComponent<Fase_del_juego>().Con("fase", (sbyte)2).Con("pelo1", pelos[0]).Con("pelo2", pelos[1]).Con("pelo3", pelos[2]);
        }
    }
}
