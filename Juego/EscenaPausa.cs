// The pause menu in the game scene. In the Rae prefab's HUD: pausa's canvases named as pausa.atras reads them, their
// buttons wired as the inspector would (pause root, options, sound, language, screen size), the URP data of the
// camera that the shadow and post-processing options change, Rae's PlayerInput (its control-scheme events
// set tutorial.tipo_control), the game-over panel, and the hit zone on layer 6 (Rae's layer for triggers).
// In the scene: one tutorial zone per Paneles_tutorial value, each with its canvas and twelve hints.
using System;
using System.Collections.Generic;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.InputSystem;
using UnityEngine.Rendering.Universal;
using UnityEngine.UI;

namespace Juego
{
    public static partial class Escenas
    {
        static void PausaYTutorial(GameObject rae)
        {
            using (Motor.Prefabs()) PausaOpciones(rae);
            ZonasTutorial();
        }

        static void PausaOpciones(GameObject rae)
        {
            var r = rae.GetComponent<Rae>();
            var ps = rae.GetComponentInChildren<pausa>(true);
            var h = ps.transform;
            Canvas Lienzo(string campo, string nombre) { var c = (Canvas)ps.De(campo); c.gameObject.name = nombre; c.enabled = false; return c; }
            T Campo<T>(string campo) => (T)ps.De(campo);
            Button Reusar(string campo, string nombre, Transform padre, UnityAction alPulsar, string texto)
            {
                var b = Campo<Button>(campo); b.name = nombre; b.transform.SetParent(padre, false);
                b.onClick.AddListener(alPulsar); Letrero("Texto", b.transform, texto);
                return b;
            }
            Button ConTexto(string nombre, Transform padre, UnityAction alPulsar, TextMeshProUGUI texto)
            {
                var b = Nuevo(nombre, padre).AddComponent<Button>(); b.onClick.AddListener(alPulsar);
                texto.transform.SetParent(b.transform, false);
                return b;
            }

            // the root pause screen: options, quit, restart
            var raiz = Lienzo("Plantilla", "Pausa new").transform;
            Reusar("boton", "Opciones pausa", raiz, ps.configuracion, "Opciones");
            Boton("Salir al menu", raiz, ps.salir);
            Boton("Reiniciar", raiz, ps.Reiniciar_escena);
            Lienzo("plantilla_escojer", "Armas opciones");

            // options: sound, language, screen size, HUD, cloth, FPS, shadows, post-processing
            var opciones = Lienzo("plantilla_opciones", "plantilla opciones").transform;
            var sonido = Reusar("boton_opcciones", "Sonido", opciones, ps.Elegir_volumen, "Sonido");
            Boton("Idioma pausa", opciones, ps.Elegir_idioma, "Idioma");
            var pantalla = Boton("Pantalla", opciones, ps.cargar_opciones_pantalla);
            ConTexto("Interfaz", opciones, ps.Activar_interfaz, Campo<TextMeshProUGUI>("boton_activar_interfaz")).GetComponentInChildren<TextMeshProUGUI>().text = "interfaz activada";
            ConTexto("Telas", opciones, ps.Activar_telas, Campo<List<TextMeshProUGUI>>("Letreros")[18]);
            TextMeshProUGUI Etiqueta(string nombre, UnityAction alPulsar, string texto) => ConTexto(nombre, opciones, alPulsar, Letrero("Texto " + nombre, null, texto)).GetComponentInChildren<TextMeshProUGUI>();
            ps.Con("Texto_fps", Etiqueta("FPS pausa", ps.Velocidad_de_frames, "FPS'S=30"))
              .Con("Texto_Iluminacion", Etiqueta("Sombras", ps.Sombras, "Sombras activadas"))
              .Con("Texto_efectos", Etiqueta("Efectos", ps.PosProcesado, "Efectos Desactivados"));

            // sound: the three sliders call Cambiar_volumen on every change
            var volumen = Lienzo("Volumen_plantilla", "Sonidos opcion").transform;
            int fila = 0;
            foreach (var campo in new[] { "Barra_ambiente", "Barra_efectos", "Barra_Voz" })
            {
                var s = Campo<Slider>(campo);
                s.transform.SetParent(volumen, false);
                s.transform.localPosition = new Vector3(0, -fila++, 0);   // a column, top to bottom
                s.minValue = 0.001f;
                s.onValueChanged.AddListener(v => ps.Cambiar_volumen());
            }

            // language: English (0) and Spanish (1) rewrite the Letreros
            var idioma = Lienzo("idioma_plantilla", "Idioma opciones").transform;
            Reusar("boton_idioma", "Idioma ingles", idioma, () => ps.Cambiar_idioma(0), "English");
            Boton("Idioma espanol", idioma, () => ps.Cambiar_idioma(1), "Espanol");

            // screen size: one button per resolution
            var tamano = Lienzo("tamano_pantalla", "tamano de pantalla botones").transform;
            var tamanos = Enumerable.Range(0, 7).Select(i => Boton("Pantalla " + i, tamano, () => ps.Cambiar_resolucion(i))).ToList();
            ps.Con("botones_de_opciones", new List<Button> { pantalla, sonido, tamanos[0] });

            // the camera whose URP data the shadow and post-processing options change
            var camara = Pieza<Camera>("Camara render", rae.transform.Find("Camaras"));
            camara.gameObject.AddComponent<UniversalAdditionalCameraData>();
            ps.Con("Camara_principal", camara);

            // Rae's PlayerInput: its control-scheme events tell the tutorials which hints to show
            var entrada = rae.AddComponent<PlayerInput>();
            entrada.actions = new Control_juego().asset;
            entrada.notificationBehavior = PlayerNotifications.InvokeUnityEvents;
            entrada.controlsChangedEvent.AddListener(r.Control_eventos);
            entrada.deviceLostEvent.AddListener(r.Pausar_descotectar);
            entrada.deviceRegainedEvent.AddListener(r.Reconectar_control);
            ps.Con("Rea_control", entrada);

            // the game-over panel: restart or quit
            var perdiste = Nuevo("Perdiste", h);
            var reintentar = Boton("Reintentar", perdiste.transform, ps.Reiniciar_escena);
            Boton("Salir perdiste", perdiste.transform, ps.salir_perdiste, "Salir");
            perdiste.SetActive(false);
            r.Con("plantilla_perdiste", perdiste).Con("boton_perdiste", reintentar);

            // the counters and labels that a loaded game writes, if not yet wired (placeholders named as their fields)
            foreach (var f in typeof(pausa).GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Where(f => f.FieldType == typeof(TextMeshProUGUI) && f.GetValue(ps) == null))
                f.SetValue(ps, Texto(f.Name, h));

            // the hit zone is Rae's body on layer 6, the layer that tutorial zones and checkpoints answer
            rae.transform.Find("Zona de golpes").gameObject.layer = 6;
        }

        /// <summary>One zone per tutorial panel, in a row along x; hints by step, language and control:
        /// Spanish gamepad/keyboard, then English gamepad/keyboard (tutorial.Tutorial_primero's indices).</summary>
        static void ZonasTutorial()
        {
            // the fade that quit and restart play (Transicion_escena), as in the title scene
            Nuevo("Transicion juego", null).AddComponent<Animator>().gameObject.AddComponent<Transicion_escena>();

            foreach (Paneles_tutorial panel in Enum.GetValues(typeof(Paneles_tutorial)))
            {
                var zona = Nuevo("Zona tutorial " + panel, null);
                zona.transform.position = new Vector3(10 + 10 * (int)panel, 1, 0);
                zona.transform.localScale = new Vector3(4, 4, 4);
                zona.AddComponent<BoxCollider>().isTrigger = true;
                var lienzo = Lienzo("Tutorial " + panel, false, zona.transform);
                var pistas = new List<GameObject>();
                for (int paso = 1, k = 0; paso <= 3; paso++)
                    foreach (var idioma in new[] { "es", "en" })
                        foreach (var control in new[] { "gamepad", "teclado" })
                        {
                            var p = Letrero("Pista " + panel + " " + k++, lienzo.transform, $"{panel} {paso} {idioma} {control}").gameObject;
                            p.SetActive(false);
                            pistas.Add(p);
                        }
                zona.AddComponent<tutorial>().Con("plantilla_tutorial", lienzo).Con("tipo_tutorial", pistas)
                    .Con("zona_tutorial", (sbyte)panel).Con("aviso", zona.AddComponent<AudioSource>());
            }
        }
    }
}
