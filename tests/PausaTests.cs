/*
 * Tests the pause menu: opening and closing it and its effect on Time.timeScale, the sound,
 * language, graphics and screen options, restarting or leaving to the menu, the death panel, and
 * tutorial zones whose completion is saved. Clicks and navigation are sent as Ordenes commands,
 * and canvases are checked through Canvas.enabled. Mezcla reads the values set on pausa's
 * AudioMixer fields by reflection.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Juego;
using TMPro;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.Rendering.Universal;
using UnityEngine.SceneManagement;
using Xunit;

namespace Pruebas
{
    public class PausaTests : Comun
    {
        static void AlJuego(string idioma = "Espanol") => Ordenes("esperar 2.2", "clic " + idioma, "clic Jugar", "clic Continuar", "esperar 30");
        static pausa Pausa() => Componente<pausa>("Plantilla");
        static bool Visible(string lienzo) => Componente<Canvas>(lienzo).enabled;
        static string Texto(string objeto) => Componente<TextMeshProUGUI>(objeto).text;
        /// <summary>A float set on one of pausa's mixers, read as the host's ver reads it.</summary>
        static float Mezcla(string mezclador, string valor) =>
            ((System.Collections.Generic.Dictionary<string, float>)typeof(AudioMixer).GetField("valores", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(Pausa().De(mezclador)))[valor];

        [Fact]
        public void Pausa_opciones_y_atras_desde_el_inicio()
        {
            Anfitrion.Iniciar();
            AlJuego();
            Ordenes("accion Menu/Pausa");
            Assert.Equal(0f, Time.timeScale);
            Assert.True(Visible("Pausa new"));
            Ordenes("clic Opciones pausa", "clic Sonido", "navegar Right", "navegar Down", "navegar Left");
            // The three levels must end at 0.85, 0.65 and 0.75, reaching the mixers as
            // 20·log10(level) decibels. For example, 0.85 gives about -1.41.
            Assert.Equal(Mathf.Log10(0.85f) * 20, Mezcla("ambiente", "Volumen_ambiente"), 2);
            Assert.Equal(Mathf.Log10(0.65f) * 20, Mezcla("efectos", "Volumen_efectos"), 2);
            Assert.Equal(Mathf.Log10(0.75f) * 20, Mezcla("voz", "Volumen_voces"), 2);
            // Each Atras goes back one level, from sound to options and then from options to the
            // pause panel. Two more Atras must leave the game unpaused with timeScale at 1.
            Ordenes("accion Menu/Atras");
            Assert.False(Visible("Sonidos opcion"));
            Assert.True(Visible("plantilla opciones"));
            Ordenes("accion Menu/Atras");
            Assert.False(Visible("plantilla opciones"));
            Assert.True(Visible("Pausa new"));
            Ordenes("accion Menu/Atras", "accion Menu/Atras");
            Assert.Equal(1f, Time.timeScale);
            Assert.False(Visible("Pausa new"));
            // Pressing Menu/Pausa twice opens the menu and closes it again, leaving timeScale at
            // 1.
            Ordenes("accion Menu/Pausa", "accion Menu/Pausa");
            Assert.Equal(1f, Time.timeScale);
            Assert.False(Visible("Pausa new"));
            SinExcepciones();
        }

        [Fact]
        public void Las_opciones_cambian_lo_que_nombran()
        {
            Anfitrion.Iniciar();
            AlJuego();
            Ordenes("accion Menu/Pausa", "clic Opciones pausa", "clic Idioma pausa", "clic Idioma ingles");
            // Choosing English sets Datos.idioma to 0 and relabels Letrero 0 at once.
            Assert.Equal("Line 1", Texto("Letrero 0"));
            Assert.Equal((sbyte)0, Datos.idioma);
            bool telas = Rae.Ropa_activada;
            // One click each on clothes, interface, frame rate, shadows and effects. The clothes
            // flag must flip from whatever it was, and shadows and post-processing on the URP
            // camera end up off.
            Ordenes("accion Menu/Atras", "clic Telas", "clic Interfaz", "clic FPS pausa", "clic Sombras", "clic Efectos");
            Assert.NotEqual(telas, Rae.Ropa_activada);
            Assert.Equal(telas ? "Clothes disabled" : "Clothes activated", Texto("Letrero 18"));
            Assert.Equal("interfaz Desactivada", Texto("Boton activar interfaz"));
            Assert.Equal((60, "FPS'S=60"), (Application.targetFrameRate, Texto("Texto FPS pausa")));
            var urp = Componente<UniversalAdditionalCameraData>("Camara render");
            Assert.Equal((false, false), (urp.renderShadows, urp.renderPostProcessing));
            // Second clicks on Sombras and Efectos turn both back on. Pantalla 4 requests
            // 1366x768, which shows up as a line in Debug.Registro.
            Ordenes("clic Sombras", "clic Efectos", "clic Pantalla", "clic Pantalla 4");
            Assert.Equal((true, true), (urp.renderShadows, urp.renderPostProcessing));
            Assert.Equal(("Sombras activadas", "Efectos Activados"), (Texto("Texto Sombras"), Texto("Texto Efectos")));
            Assert.Contains("Screen.SetResolution 1366x768", Debug.Registro);
            Assert.True(Visible("tamano de pantalla botones"));
            Ordenes("accion Menu/Atras");
            Assert.False(Visible("tamano de pantalla botones"));
            SinExcepciones();
        }

        [Fact]
        public void Salir_y_reiniciar_con_el_juego_en_pausa()
        {
            Anfitrion.Iniciar();
            AlJuego();
            // Reiniciar reloads the scene named prueba, and Salir al menu loads 'menu sin intro'.
            Ordenes("accion Menu/Pausa", "clic Reiniciar", "esperar 5");
            Assert.Equal("prueba", SceneManager.GetActiveScene().name);
            Ordenes("esperar 1", "accion Menu/Pausa", "clic Salir al menu", "esperar 5");
            Assert.Equal("menu sin intro", SceneManager.GetActiveScene().name);
            SinExcepciones();
        }

        [Fact]
        public void Tras_morir_el_panel_ofrece_reiniciar_y_salir()
        {
            Anfitrion.Iniciar();
            AlJuego();
            // After the Morir event is sent to Rae, the Perdiste panel must be showing 3.5 s
            // later. The game is then started again from the menu so that Reintentar can be tried.
            Ordenes("evento Rae(Clone) Morir", "esperar 3.5");
            Assert.True(Anfitrion.Buscar("Perdiste").activeInHierarchy);
            Ordenes("clic Salir perdiste", "esperar 5");
            Assert.Equal("menu sin intro", SceneManager.GetActiveScene().name);
            Ordenes("esperar 2.2", "clic Jugar", "clic Continuar", "esperar 30", "evento Rae(Clone) Morir", "esperar 3.5", "clic Reintentar", "esperar 5");
            Assert.Equal("prueba", SceneManager.GetActiveScene().name);
        }

        [Fact]
        public void Zona_de_tutorial_muestra_la_pista_y_queda_superada_en_el_guardado()
        {
            Anfitrion.Iniciar();
            AlJuego();
            // The keyboard scheme is set before Rae enters the Tomar zone at x = 10. That zone
            // must show the keyboard hint text, hide Pista Tomar 3 and set pausa's tomar flag.
            Ordenes("evento Rae(Clone) SwitchCurrentControlScheme teclado", "poner Rae(Clone) 10 1 0", "esperar 0.5");
            Assert.True(Visible("Tutorial Tomar"));
            Assert.Equal("Tomar 1 es teclado", Texto("Pista Tomar 1"));
            Assert.False(Anfitrion.Buscar("Pista Tomar 3").activeSelf);
            Assert.True((bool)Pausa().De("tomar"));

            // English and a gamepad: the other pair of hints
            Ordenes("evento Plantilla Cambiar_idioma 0", "evento Rae(Clone) SwitchCurrentControlScheme gamepad", "poner Rae(Clone) 20 1 0", "esperar 0.5");
            Assert.True(Anfitrion.Buscar("Pista Tomar_Arma 2").activeSelf);

            // Rae is moved away and the guardar event saves. The two zones she visited must be
            // saved as passed, and Comer as not passed.
            Ordenes("poner Rae(Clone) 0 1 0", "esperar 2", "evento Plantilla guardar");
            Datos_Guardados d;
            using (var f = File.OpenRead(Path.Combine(carpeta, "datosjuego.json"))) d = (Datos_Guardados)new BinaryFormatter().Deserialize(f);
            Assert.Equal((true, true, false), (d.tomar, d.tomar_arma, d.comer));

            // After restarting and continuing from that save, the zones already passed are gone
            // and the Comer zone remains.
            Anfitrion.Iniciar();
            Ordenes("esperar 2.2", "clic Jugar", "clic Continuar", "esperar 15");
            Assert.Null(Anfitrion.Buscar("Zona tutorial Tomar"));
            Assert.Null(Anfitrion.Buscar("Zona tutorial Tomar_Arma"));
            Assert.NotNull(Anfitrion.Buscar("Zona tutorial Comer"));
            SinExcepciones();
        }
    }
}
