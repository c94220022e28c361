// The title scene "Inicio", built in code as its inspector would have it: the menu (Inicio), the language
// canvas, the options and resolution panels, the game-selection panel, the progress bar, the intro camera
// (Intro), the language keeper (Intro_a_guego) and the fade (Transicion_escena). Art is blank.
using System.Collections.Generic;
using Cinemachine;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.Video;

namespace Juego
{
    public static partial class Escenas
    {
        /// <summary>
        /// Makes a named GameObject under the optional parent and puts a Canvas on it. The visible
        /// flag only switches the Canvas component, and the GameObject stays active, so hidden
        /// panels such as "Opciones" or "Seleccionar partida" still exist and can be turned on
        /// later.
        /// </summary>
        public static Canvas Lienzo(string nombre, bool visible, Transform padre = null)
        {
            var c = Nuevo(nombre, padre).AddComponent<Canvas>();
            c.gameObject.AddComponent<RectTransform>();
            c.enabled = visible;
            return c;
        }

        public static TextMeshProUGUI Letrero(string nombre, Transform padre, string texto = "")
        {
            var t = Nuevo(nombre, padre).AddComponent<TextMeshProUGUI>();
            t.text = texto;
            return t;
        }

        /// <summary>
        /// A listener is added only when alPulsar is not null. The label child "Texto" shows texto,
        /// or the button's own name when texto is null. For example, Boton("Jugar", ...) reads
        /// "Jugar", while Boton("Boton opciones", ..., "Opciones") reads "Opciones".
        /// </summary>
        public static Button Boton(string nombre, Transform padre, UnityEngine.Events.UnityAction alPulsar, string texto = null)
        {
            var b = Nuevo(nombre, padre).AddComponent<Button>();
            if (alPulsar != null) b.onClick.AddListener(alPulsar);
            Letrero("Texto", b.transform, texto ?? nombre);
            return b;
        }

        /// <summary>The per-scene progress files that Eliminar_partida deletes with the save.</summary>
        public static readonly List<string> ArchivosDeEscena = new List<string> { "/Escena_1.json", "/Escena_2.json", "/Escena_3.json" };

        /// <summary>The title scene; with the intro, its video plays first ("menu sin intro" has none).</summary>
        static void Inicio(bool conIntro)
        {
            // The event system starts disabled and is handed to Inicio as "oyente" below.
            var sistema = Nuevo("EventSystem", null).AddComponent<EventSystem>();
            sistema.enabled = false;

            // The real camera carries the CinemachineBrain, so the "Camara intro" virtual camera
            // given to Intro is what drives the view.
            var camara = Nuevo("Main Camera", null);
            camara.tag = "MainCamera";
            camara.AddComponent<Camera>();
            camara.AddComponent<CinemachineBrain>();
            var vcam = Nuevo("Camara intro", null).AddComponent<CinemachineVirtualCamera>();
            Nuevo("Intro", null).AddComponent<Intro>().camara = vcam;

            var fundido = Nuevo("Transicion", null);
            fundido.AddComponent<Animator>();
            fundido.AddComponent<Transicion_escena>();

            // The language keeper starts disabled and is passed to Inicio as "intro".
            var guardian = Nuevo("Idioma", null).AddComponent<Intro_a_guego>();
            guardian.enabled = false;

            var menuGo = Nuevo("Menu", null);
            var inicio = menuGo.AddComponent<Inicio>();
            var principal = Lienzo("Menu principal", true, menuGo.transform);
            var fondo = Nuevo("Fondo negro", principal.transform);
            // Without the intro, no player is made and Inicio receives null as "Video_pre".
            VideoPlayer video = null;
            if (conIntro)
            {
                video = Nuevo("Video intro", null).AddComponent<VideoPlayer>();
                // The clip has no media; only its name and a one-second length are set.
                video.clip = new VideoClip { name = "Intro", length = 1.0 };
                video.playOnAwake = false;
            }
            var estado = principal.gameObject.AddComponent<Animator>();
            estado.enabled = false;
            // Collects the labels Inicio swaps by language: Jugar, Opciones and Salir here, and
            // the resolution opener's label further down, for four in all.
            var letreros = new List<TextMeshProUGUI>();
            var jugar = Boton("Jugar", principal.transform, inicio.Escojer_partida);
            var opciones = Boton("Boton opciones", principal.transform, inicio.opciones, "Opciones");
            var salir = Boton("Salir", principal.transform, inicio.salir);
            foreach (var b in new[] { jugar, opciones, salir }) letreros.Add(b.GetComponentInChildren<TextMeshProUGUI>());
            // The progress bar runs from 0 to 100 and stays hidden until something activates it.
            var progreso = Nuevo("Progreso", principal.transform).AddComponent<Slider>();
            progreso.maxValue = 100f;
            progreso.gameObject.SetActive(false);

            // "Seleccionar partida": continue or delete the saved game
            var partida = Lienzo("Seleccionar partida", false, menuGo.transform);
            var continuar = Boton("Continuar", partida.transform, inicio.partida);
            Boton("Eliminar partida", partida.transform, inicio.Eliminar_partida);

            // "Opciones": FPS and the way into the resolution panel
            var configuracion = Lienzo("Opciones", false, menuGo.transform);
            // This "Resolucion" button calls inicio.Opciones, while the main menu's "Boton
            // opciones" calls inicio.opciones. They are two different methods.
            var resolucionAbrir = Boton("Resolucion", configuracion.transform, inicio.Opciones);
            var fps = Boton("FPS", configuracion.transform, inicio.Velocidad_de_frames, "FPS'S=60");
            // Added after the three main buttons, so letreros.Count is 4 when Dialogo("Menu",
            // letreros.Count) runs below. That gives the menu dialogue one line per label.
            letreros.Add(resolucionAbrir.GetComponentInChildren<TextMeshProUGUI>());

            // "Opciones Resolucion": one button per size
            var resolucion = Lienzo("Opciones Resolucion", false, menuGo.transform);
            Button primera = null;
            // Makes seven buttons, "Resolucion 0" to "Resolucion 6".
            for (int i = 0; i < 7; i++)
            {
                // The copy gives each lambda its own index, 0 to 6. Capturing i directly would
                // share the single loop variable, and every button would call
                // Cambiar_resolucion(7).
                int n = i;
                var b = Boton("Resolucion " + i, resolucion.transform, () => inicio.Cambiar_resolucion(n));
                // Keeps only the first button made, "Resolucion 0", which becomes
                // "boton_resolucion".
                primera ??= b;
            }

            // the language canvas
            var idioma = Lienzo("Idioma canvas", false, menuGo.transform);
            // English is index 0 and Spanish index 1. The English button is the one stored as
            // "boton_idioma".
            var ingles = Boton("English", idioma.transform, () => inicio.Elegir_idioma(0));
            Boton("Espanol", idioma.transform, () => inicio.Elegir_idioma(1));

            // "lista" gets a new list copied from ArchivosDeEscena, so changes Inicio makes to it
            // leave the shared static list as it is.
            inicio.Con("oyente", sistema).Con("escena_principal", NombreJuego).Con("progeso", progreso)
                  .Con("botones", new List<Button> { jugar, opciones, salir }).Con("Fondo_negro", fondo).Con("Video_pre", video)
                  .Con("estado", estado).Con("Plantilla_idioma", idioma).Con("boton_idioma", ingles)
                  .Con("letreros", letreros).Con("intro_idioma", Dialogo("Menu", letreros.Count))
                  .Con("plantilla_Opciones", resolucion).Con("plantilla_partida", partida)
                  .Con("boton_resolucion", primera).Con("boton_opciones", resolucionAbrir).Con("boton_partida", continuar)
                  .Con("Configuracion_", configuracion).Con("intro", guardian)
                  .Con("lista", new List<string>(ArchivosDeEscena)).Con("lamparas", new List<Material>())
                  .Con("Texto_fps", fps.GetComponentInChildren<TextMeshProUGUI>());
        }
    }
}
