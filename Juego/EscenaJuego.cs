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
using UnityEngine.Audio;
using UnityEngine.Animations.Rigging;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Juego
{
    public static partial class Escenas
    {
        /// <summary>
        /// Handed to the title menu as "escena_principal".
        /// </summary>
        public const string NombreJuego = "Juego";

        /// <summary>
        /// SetParent with worldPositionStays false keeps the default local position, rotation and
        /// scale relative to the parent. With a null parent the object stays at the scene root.
        /// </summary>
        static GameObject Nuevo(string nombre, Transform padre, params Type[] comps)
        {
            var g = new GameObject(nombre, comps);
            if (padre != null) g.transform.SetParent(padre, false);
            return g;
        }
        static T Pieza<T>(string nombre, Transform padre) where T : Component => Nuevo(nombre, padre, typeof(T)).GetComponent<T>();
        /// <summary>
        /// Names pieces with a 0-based suffix. For example, Piezas&lt;AudioSource&gt;("Efectos", t,
        /// 5) makes "Efectos 0" to "Efectos 4" under t.
        /// </summary>
        static List<T> Piezas<T>(string nombre, Transform padre, int n) where T : Component =>
            Enumerable.Range(0, n).Select(i => Pieza<T>(nombre + " " + i, padre)).ToList();
        static TextMeshProUGUI Texto(string nombre, Transform padre) => Pieza<TextMeshProUGUI>(nombre, padre);

        /// <summary>A placeholder Dialogos asset: short plain lines in English and Spanish.</summary>
        public static Dialogos Dialogo(string nombre, int lineas = 3)
        {
            var d = ScriptableObject.CreateInstance<Dialogos>();
            d.name = nombre;
            List<string> L(string s) => Enumerable.Range(1, lineas).Select(i => s + " " + i).ToList();
            // "accion" gets one empty string per line, so every list in the asset has the same
            // length.
            return d.Con("nombre", nombre).Con("dialogos_ingles", L("Line")).Con("dialogos_esp", L("Linea"))
                .Con("burbuja_dialogos_ing", L("Bubble")).Con("burbuja_dialogos_esp", L("Burbuja"))
                .Con("dialogos_ignorados_ing", L("Ignored")).Con("dialogos_ignorados_esp", L("Ignorado"))
                .Con("accion", Enumerable.Repeat("", lineas).ToList());
        }

        /// <summary>
        /// The order matters. BotonGuardar and Inventario read pausa fields such as "Plantilla" and
        /// "_C" that PrefabRae fills, so the prefab builders must run before them.
        /// </summary>
        static void Juego()
        {
            GameObject rae, conejo;
            // Both prefabs and the save button are built inside the same Motor.Prefabs() block.
            // Everything from PausaYTutorial on runs after that block has been disposed.
            using (Motor.Prefabs()) { rae = PrefabRae(); conejo = PrefabConejo(); BotonGuardar(rae); }
            PausaYTutorial(rae);
            Inventario(rae);
            Supervivencia(rae);
            PuntosDeGuardado();
            Plataforma();
            NPCs(rae);

            // camera tagged MainCamera
            var camara = Nuevo("Main Camera", null, typeof(Camera), typeof(CinemachineBrain));
            camara.tag = "MainCamera";
            camara.transform.position = new Vector3(0, 3, -8);

            // the ground and the water
            var suelo = Nuevo("Suelo", null, typeof(BoxCollider));
            // The box collider's unit size scaled by 8 is 8 tall, and centred at y = -4 its top
            // face lands at y = 0. That matches the start at y = 1 and the boxes at y = 0.5.
            suelo.tag = "suelo"; suelo.layer = 7;
            suelo.transform.localScale = new Vector3(2000, 8, 2000); suelo.transform.position = new Vector3(0, -4, 0);
            var agua = Nuevo("Agua", null);
            agua.transform.position = new Vector3(0, -20, 0);
            // The sea's ParentConstraint is created with no sources and is handed to Cargar_datos
            // as "mar".
            var mar = Pieza<ParentConstraint>("Mar", null);

            // day and night, weather, music, levels
            DiaNoche(rae);

            // Cargar_datos
            var inicio = Nuevo("Posicion inicial", null).transform;
            // Rae starts at (0, 1, 0) and the rabbit 2 units to her right, at (2, 1, 0).
            inicio.position = new Vector3(0, 1, 0);
            var conejoPos = Nuevo("Posicion conejo", null).transform;
            conejoPos.position = new Vector3(2, 1, 0);
            // The scene is marked with index 2 and as not the initial scene. Cargar_datos gets
            // both prefabs plus the spawn points, the water and the sea.
            Pieza<Cargar_datos>("Cargar datos", null)
                .Con("activado", true).Con("Rae_P", rae).Con("conejo", conejo).Con("conejo_posicion", conejoPos)
                .Con("agua", agua.transform).Con("posicion_inicial", inicio).Con("mar", mar)
                .Con("Escena_inicial", false).Con("escena", (sbyte)2);
            // These builders run after Cargar_datos has been created, and each one receives the
            // Rae prefab.
            Plantas(rae);
            Dialogo(rae);
            Combate(rae);
            Misiones(rae);
            Yukari(rae);
            Escalar(rae);
            Agua(rae);
            Criaturas(rae);
        }

        /// <summary>
        /// The rabbit has only a body and a sphere collider.
        /// </summary>
        static GameObject PrefabConejo()
        {
            return new GameObject("Conejo", typeof(Rigidbody), typeof(SphereCollider));
        }

        static GameObject PrefabRae()
        {
            // Rae: body, animator, voice, the Rae component
            var g = new GameObject("Rae", typeof(Rigidbody), typeof(CapsuleCollider), typeof(Animator), typeof(AudioSource), typeof(ConstantForce), typeof(AudioListener), typeof(Rae));
            // Rae is tagged "Player" on layer 6.
            g.tag = "Player"; g.layer = 6;
            var t = g.transform;
            var r = g.GetComponent<Rae>();
            g.Serializar();
            var rb = g.GetComponent<Rigidbody>();
            var anim = g.GetComponent<Animator>();
            var voz = g.GetComponent<AudioSource>();

            // body parts: hands, feet, head, edge detector, hit zones
            var cabeza = Nuevo("Cabeza", t).transform; cabeza.localPosition = new Vector3(0, 1.6f, 0);
            // Makes a child point at a local offset. "Punto yukari" uses (1, 0.5, -1), the same
            // offset Yukari starts at.
            Transform Punto(string n, Vector3 p) { var x = Nuevo(n, t).transform; x.localPosition = p; return x; }
            // Only the hands get Manos, which is what hits. The feet get only the sphere and
            // Aderirse.
            var manoD = Nuevo("Mano derecha", t, typeof(SphereCollider), typeof(Aderirse), typeof(Manos));
            var manoI = Nuevo("Mano izquierda", t, typeof(SphereCollider), typeof(Aderirse), typeof(Manos));
            var pieD = Nuevo("Pie derecho", t, typeof(SphereCollider), typeof(Aderirse));
            var pieI = Nuevo("Pie izquierdo", t, typeof(SphereCollider), typeof(Aderirse));
            var orilla = Nuevo("Detector orilla", t, typeof(BoxCollider), typeof(Detector_orilla)).GetComponent<Detector_orilla>();
            orilla.GetComponent<BoxCollider>().isTrigger = true;
            orilla.Con("impulso", rb).Con("detector", orilla.GetComponent<BoxCollider>());
            Pies(g, orilla);
            g.Serializar();
            // Es_derecho is true only for the right hand. Each hand gets its own new AudioSource
            // for effects, and both share Rae's voice source for ambience and voice.
            foreach (var m in new[] { manoD, manoI })
                m.GetComponent<Manos>().Con("Manos_atributos", Arma("manos")).Con("Es_derecho", m == manoD).De("sonidos")
                    .Con("sonido_ambiente", voz).Con("sonido_voz", voz).Con("sonido_efectos", new List<AudioSource> { m.AddComponent<AudioSource>() }).Con("sonidos", Sonidos("Sonidos manos"));
            var zona = Nuevo("Zona de golpes", t, typeof(CapsuleCollider), typeof(Zonas_de_golpes)).GetComponent<Zonas_de_golpes>();

            // the HUD and the pause menu (pausa)
            var hud = Nuevo("Plantilla", t, typeof(Canvas), typeof(pausa));
            var h = hud.transform;
            var ps = hud.GetComponent<pausa>();
            // Two event systems: "eventos_base" for the game and "eventos_plantilla" for the HUD.
            var eventos = Pieza<EventSystem>("EventSystem", t);
            var eventosHud = Pieza<EventSystem>("EventSystem plantilla", t);
            var caraSana = Pieza<RawImage>("Cara sana", h);
            var caraAgotada = Pieza<RawImage>("Cara agotada", h);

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
            // Yukari is a child of Rae, placed at the same offset as her follow point.
            yuka.transform.localPosition = new Vector3(1, 0.5f, -1);
            var yk = yuka.GetComponent<Yukari>();
            var yrb = yuka.GetComponent<Rigidbody>();
            yuka.Serializar();
            // The hat hangs from Rae's head, not from Yukari.
            var sombrero = Nuevo("Yukari sombrero", cabeza);
            var yukaEnergia = Pieza<Image>("Energia yukari", h);
            yk.Con("seguir", Punto("Punto yukari", new Vector3(1, 0.5f, -1))).Con("Prota", r).Con("Velocidad", 1f).Con("objetivo_cabeza", cabeza)
              .Con("yuka_sombrero", sombrero).Con("cuerpo", yuka.GetComponent<SphereCollider>()).Con("sonidos", yuka.GetComponent<AudioSource>())
              .Con("sonidos_salto", Enumerable.Range(0, 6).Select(i => AudioClip.Create("Salto " + i, 4410, 1, 44100, false)).ToList())
              .Con("triger", yuka.GetComponent<SphereCollider>()).Con("Conversacion", Pieza<Canvas>("Conversacion yukari", h))
              .Con("Dialogos_del_personaje", Texto("Dialogo yukari", h)).Con("nombre", Texto("Nombre yukari", h))
              .Con("Pausa_control", ps).Con("energia_yukari", yukaEnergia).Con("senal", Pieza<RawImage>("Senal yukari", h))
              .Con("Datos_base", yuka.GetComponent<Datos>()).Con("Pies_base", seguit);
            yk.De("fisicas").Con("impulso", yrb).Con("cuerpos", new List<Rigidbody> { yrb }).Con("Colliciones_Cuerpo", new List<Collider> { yuka.GetComponent<SphereCollider>() });
            yk.De("estado").Con("estado", yuka.GetComponent<Animator>());
            yk.De("Detectores").Con("mano", Rayos(yuka.transform, 3));
            // Yukari uses her own free-look for both "camara_principal" and "camara_tercera". She
            // shares the climb, water, look and dive cameras, the target group and the input
            // provider with Rae.
            yk.De("Camaras").Con("camara_principal", yukaCam).Con("camara_escalar", escalar).Con("camara_control", entrada).Con("camara_tercera", yukaCam)
               .Con("camara_tercera_agua", agua).Con("Camara_mirar", mirar).Con("Objetos_a_mirar", grupo).Con("grupo_de_camaras", camaras.gameObject).Con("camara_sumerjirse", sumergirse);
            // Energia_yukari draws on the same "Energia yukari" image that is set as
            // "energia_yukari" above.
            yk.Con("Ener", yuka.AddComponent<Energia_yukari>().Con("Energia_", yukaEnergia));
            yuka.GetComponent<Datos>().Con("burbuja", Pieza<RectTransform>("Burbuja yukari", h)).Con("Dialogos_fuera", Texto("Dialogo fuera yukari", h))
               .Con("Dialogos_coleccion", new List<Dialogos> { Dialogo("Yukari") }).Con("cabeza", yuka.transform);

            // Rae's own fields
            r.Con("objeto_que_te_sigue", seguit).Con("pausa_controlador", ps).Con("yuka_amigo", yk).Con("orilla", orilla)
             .Con("pie_d", pieD.GetComponent<Aderirse>()).Con("pie_i", pieI.GetComponent<Aderirse>())
             .Con("Manos_golpes", new List<Manos> { manoD.GetComponent<Manos>(), manoI.GetComponent<Manos>() })
             .Con("camara_transforma", camaras).Con("golpes_maximo", (sbyte)3).Con("plantilla", hud.GetComponent<Canvas>()).Con("oido", g.GetComponent<AudioListener>())
             .Con("senal", Pieza<RawImage>("Senal", h)).Con("Burbuja_letrero", Pieza<RectTransform>("Burbuja letrero", h)).Con("dialogo_letrero", Texto("Dialogo letrero", h))
             .Con("Conversacion", Pieza<Canvas>("Conversacion", h)).Con("Dialogos_del_personaje", Texto("Dialogo", h)).Con("nombre", Texto("Nombre", h))
             .Con("Datos_rae", g.AddComponent<Datos>().Con("Dialogos_coleccion", new List<Dialogos> { Dialogo("Rae") }).Con("cabeza", cabeza))
             .Con("evento", eventos).Con("Yuka_cabeza", yuka.GetComponent<Animator>());
            ((Canvas)r.De("Conversacion")).enabled = false;   // off until a talk turns it on
            r.De("_vida").Con("vida", Pieza<Image>("Vida", h));
            var fis = r.De("objeto_fisico");
            fis.Con("impulso", rb).Con("fuerza", g.GetComponent<ConstantForce>()).Con("cuerpos", new List<Rigidbody> { rb })
               .Con("Colliciones_Cuerpo", new List<Collider> { g.GetComponent<CapsuleCollider>() });
            r.De("estados").Con("estado", anim);
            // Five effect sources, "Efectos 0" to "Efectos 4". Sonidos fills each clip list with
            // its default 16 clips.
            r.De("sonidos").Con("sonido_ambiente", voz).Con("sonido_voz", voz).Con("sonido_efectos", Piezas<AudioSource>("Efectos", t, 5)).Con("sonidos", Sonidos("Sonidos Rae"));
            r.De("detectores").Con("mano", Rayos(t, 3));
            // The main free-look serves as both "camara_principal" and "camara_tercera" for Rae.
            r.De("camaras").Con("camara_principal", libre).Con("camara_escalar", escalar).Con("camara_control", entrada).Con("camara_tercera", libre)
               .Con("camara_tercera_agua", agua).Con("Camara_mirar", mirar).Con("Objetos_a_mirar", grupo).Con("grupo_de_camaras", camaras.gameObject)
               .Con("camara_sumerjirse", sumergirse).Con("punteria", Pieza<RawImage>("Punteria", h));
            var ctl = r.De("control");
            // The "mano" list order is right hand, left hand, right foot, left foot.
            ctl.Con("Pausa", ps).Con("yukari_principal", yk).Con("YUkari", yuka).Con("Yukari_sombrero", sombrero).Con("camara_principal", libre).Con("camara_escalar", escalar)
               .Con("mano", new List<Aderirse> { manoD.GetComponent<Aderirse>(), manoI.GetComponent<Aderirse>(), pieD.GetComponent<Aderirse>(), pieI.GetComponent<Aderirse>() })
               .Con("Z_Golpes", new List<Zonas_de_golpes> { zona }).Con("Golpe", voz).Con("cara_sana", caraSana).Con("cara_agotada", caraAgotada)
               .Con("Yukari_energia", yukaEnergia).Con("Yukari_sano", Pieza<RawImage>("Yukari sano", h)).Con("Yukari_agotado", Pieza<RawImage>("Yukari agotado", h))
               .Con("tacha", Pieza<Image>("Tacha", h)).Con("Tacha_arma", Pieza<Image>("Tacha arma", h)).Con("tiempo_comida", Texto("Tiempo comida", h))
               .Con("estado_interno", anim).Con("energia_yuka_default", 0.3f);
            ((Energia)ctl.De("controlar_energia")).Con("Energia", Pieza<Image>("Energia", h))
                .Con("perdida_energia", Energia.perdida_default).Con("ganancia_energia", Energia.ganancia_default);
            // The hit zone shares Rae's own "estados" object, so both work with the same animator
            // holder.
            zona.Con("estados", r.De("estados")).Con("cuerpo_principal", rb).Con("cara_sana", caraSana).Con("cara_agotada", caraAgotada);

            // pausa: the menus, the quick bar and the inventory buttons
            List<T> L<T>(string n, int k) where T : Component => Piezas<T>(n, h, k);
            Canvas C(string n) => Pieza<Canvas>(n, h);
            // The counts are paired. There are 20 food images for the 20 foods, 30 "Letrero"
            // labels for the 30 lines of "Menu idioma", and 4 hidden hair pieces under the head.
            // "_C" follows the order of Comidas, and Inventario indexes it in step with its 20
            // food prefabs.
            ps.Con("control_rae", r).Con("eventos_base", eventos).Con("eventos_plantilla", eventosHud)
              .Con("Plantilla", C("Pausa")).Con("plantilla_del_gameplay", hud.GetComponent<Canvas>()).Con("plantilla_opciones", C("Opciones"))
              .Con("plantilla_escojer", C("Escojer")).Con("Comida_opciones", C("Comida opciones")).Con("Botones_en_la_plantilla", C("Botones en la plantilla"))
              .Con("tamano_pantalla", C("Tamano pantalla")).Con("Volumen_plantilla", C("Volumen")).Con("idioma_plantilla", C("Idioma"))
              .Con("boton", Pieza<Button>("Boton pausa", h)).Con("boton_opcciones", Pieza<Button>("Boton opciones", h)).Con("boton_tomar", Pieza<Button>("Boton tomar", h))
              .Con("boton_inicial", Pieza<Button>("Boton inicial", h)).Con("boton_idioma", Pieza<Button>("Boton idioma", h))
              .Con("Cabello", Enumerable.Range(0, 4).Select(i => { var c = Nuevo("Cabello " + i, cabeza); c.SetActive(false); return c; }).ToList())
              .Con("Cabello_I", L<RawImage>("Cabello icono", 7)).Con("ropas", L<RawImage>("Ropa icono", 8)).Con("Pieles", L<RawImage>("Piel icono", 4))
              .Con("botones_comida", L<Image>("Comida", 20)).Con("botones_comida_ext", L<Image>("Comida ext", 20))
              .Con("botones_ropa", L<Image>("Ropa", 8)).Con("botones_ropa_ext", L<Image>("Ropa ext", 8))
              .Con("botones_armas", L<Image>("Arma", 8)).Con("botones_armas_exr", L<Image>("Arma ext", 8)).Con("armas_boton", L<Image>("Arma boton", 8))
              .Con("Letreros", L<TextMeshProUGUI>("Letrero", 30)).Con("Menu_idioma", Dialogo("Menu idioma", 30))
              .Con("boton_activar_interfaz", Texto("Boton activar interfaz", h)).Con("Pausa_informacion", Texto("Pausa informacion", h)).Con("Letra_guardar", Texto("Letra guardar", h))
              .Con("voz", new AudioMixer { name = "Voz" }).Con("efectos", new AudioMixer { name = "Efectos" }).Con("ambiente", new AudioMixer { name = "Ambiente" })
              .Con("Barra_efectos", Pieza<Slider>("Barra efectos", h)).Con("Barra_ambiente", Pieza<Slider>("Barra ambiente", h)).Con("Barra_Voz", Pieza<Slider>("Barra voz", h))
              .Con("AreteL", Nuevo("Arete L", cabeza)).Con("AreteR", Nuevo("Arete R", cabeza)).Con("pendientes", Nuevo("Pendientes", cabeza))
              .Con("yuka_control", yk).Con("Yukari_base", yuka).Con("sonido_menu", voz).Con("sonidos", Sonidos("Sonidos menu"))
              .Con("camara_rea", libre).Con("camara_yukari", yukaCam).Con("Flecha", Pieza<Image>("Flecha", h)).Con("seguimiento", seguit)
              .Con("Rae_T", t).Con("Yukari_T", yuka.transform).Con("Barra_de_carga", Pieza<Image>("Barra de carga", h))
              .Con("_C", Comidas.Select(ComidaDato).ToList());
            // This call comes after every field above is set.
            g.Serializar();
            // as the prefab has them: Rae, her HUD, pausa and the listener wait for Activar_control
            r.enabled = false; ps.enabled = false; ((Canvas)r.De("plantilla")).enabled = false; ((AudioListener)r.De("oido")).enabled = false;
            return g;
        }

        /// <summary>
        /// Each of the n rays starts at the same transform, points straight down and reaches 2
        /// units.
        /// </summary>
        static List<Detectores.Rayo_generico> Rayos(Transform de, int n) =>
            Enumerable.Range(0, n).Select(i => new Detectores.Rayo_generico().Con("distancia", (sbyte)2).Con("direccion", Vector3.down).Con("Punto", de)).ToList();

        /// <summary>A placeholder Armas asset (weapon or bare hands).</summary>
        public static Armas Arma(string id, float poder = 1f, sbyte fuerza = 1, sbyte tiempo = 5) =>
            ScriptableObject.CreateInstance<Armas>().Con("ID", id).Con("Poder_arma", poder).Con("fuerza", fuerza).Con("Tiempo", tiempo)
                .Con("audios", AudioClip.Create(id, 4410, 1, 44100, false)).Con("Nombre_idioma", new List<string> { id, id }).Nombrar(id);

        /// <summary>A placeholder Comida asset.</summary>
        public static Comida ComidaDato(string id) =>
            ScriptableObject.CreateInstance<Comida>().Con("ID", id).Con("_Recuperacion_energia", 0.1f).Con("_perdia_energia", 0.05f).Con("Vida", 0.1f)
                .Con("Resistencia_Vida", 0.1f).Con("Resistencia_yukari", 0.1f).Con("Duracion", 30).Con("nombre", new List<string> { id, id }).Nombrar(id);

        /// <summary>
        /// Twenty foods, whose order must line up index by index with BotonesComida, MetodosComida
        /// and PrefabsComida in the inventory.
        /// </summary>
        static readonly string[] Comidas = { "sandia", "sandia partida", "mango", "papaya", "pera", "coco", "coco cocido", "uvas", "cebolla", "cebolla cocida",
            "jitomate", "jitomate cocido", "agua", "huevo", "huevo cocido", "pescado", "pescado cocido", "leche", "pan", "trigo" };

        /// <summary>
        /// Sets the asset's name and returns the same object, so it can close a Con chain.
        /// </summary>
        static T Nombrar<T>(this T o, string n) where T : UnityEngine.Object { o.name = n; return o; }

        /// <summary>A placeholder Coleccion_Sonido: blank clips.</summary>
        static Coleccion_Sonido Sonidos(string nombre, int n = 16)
        {
            var c = ScriptableObject.CreateInstance<Coleccion_Sonido>();
            c.name = nombre;
            // Each clip has 44100 samples at 44100 Hz, so it is one second long, mono and silent.
            // The same count n is used for footsteps, effects and voice.
            List<AudioClip> L(string s) => Enumerable.Range(0, n).Select(i => AudioClip.Create(s + " " + i, 44100, 1, 44100, false)).ToList();
            return c.Con("Sonidos_pisadas", L("Pisada")).Con("Sonidos_efectos", L("Efecto")).Con("Sonidos_voz", L("Voz"));
        }
    }
}
