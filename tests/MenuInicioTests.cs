/*
 * Checks the title menu. The intro video gives way to the language choice, a save file can set the
 * language, and Back closes panels. The file also covers the frame-rate and resolution options,
 * deleting a save, and quitting. Each test starts the host, and some first write a BinaryFormatter
 * save into carpeta. The menu is then driven with scripted commands. The assertions check
 * canvases, static game data, button labels and the recorded log.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Juego;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Pruebas
{
    public class MenuInicioTests : Comun
    {
        static string Texto(string boton) => Anfitrion.Buscar(boton).GetComponentInChildren<TextMeshProUGUI>().text;

        [Fact]
        public void Sin_partida_se_elige_idioma_y_Jugar_carga_el_juego()
        {
            Anfitrion.Iniciar();
            Ordenes("esperar 0.5");
            // At 0.5 s the video plays and the language canvas is hidden. By 2.2 s in total, the
            // video object is inactive and the canvas is shown.
            Assert.True(Componente<UnityEngine.Video.VideoPlayer>("Video intro").isPlaying);
            Assert.False(Componente<Canvas>("Idioma canvas").enabled);
            Ordenes("esperar 1.7");
            Assert.False(Anfitrion.Buscar("Video intro").activeSelf);
            Assert.True(Componente<Canvas>("Idioma canvas").enabled);
            object emisor = null;
            // The listener keeps the sender of Inicio.Cargar. The assertion below shows the chosen
            // language index is passed as that sender, 1 for Spanish.
            System.EventHandler oyente = (o, e) => emisor = o;
            Inicio.Cargar += oyente;
            Ordenes("clic Espanol");
            // Unsubscribing right after the click stops this static event from keeping the lambda
            // alive into later tests.
            Inicio.Cargar -= oyente;
            Assert.Equal((sbyte)1, Datos.idioma);
            Assert.Equal((sbyte)1, emisor);
            Assert.Equal("Linea 1", Texto("Jugar"));
            Assert.False(Componente<Canvas>("Idioma canvas").enabled);

            Ordenes("clic Jugar", "clic Continuar", "esperar 0.5");
            // The slider is sampled twice, one second apart, to check that the loading bar
            // advances and not only where it ends.
            float antes = Componente<Slider>("Progreso").value;
            Ordenes("esperar 1");
            Assert.True(Componente<Slider>("Progreso").value > antes);
            Ordenes("esperar 10");
            Assert.Equal(Escenas.NombreJuego, UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
            Assert.NotNull(Anfitrion.Buscar("Idioma"));
            SinExcepciones();
        }

        [Fact]
        public void Sin_video_el_menu_abre_el_idioma_y_la_camara_de_intro_se_apaga()
        {
            Anfitrion.Iniciar();
            // This scene variant has no intro video. The language canvas is enabled at 1.2 s with
            // the intro camera still on, and the camera is off 14 s later.
            UnityEngine.SceneManagement.SceneManager.LoadScene("menu sin intro");
            Ordenes("esperar 1.2");
            Assert.Null(Anfitrion.Buscar("Video intro"));
            Assert.True(Componente<Canvas>("Idioma canvas").enabled);
            Assert.True(Componente<Cinemachine.CinemachineVirtualCamera>("Camara intro").enabled);
            Ordenes("esperar 14");
            Assert.False(Componente<Cinemachine.CinemachineVirtualCamera>("Camara intro").enabled);
        }

        [Fact]
        public void Con_partida_el_idioma_sale_del_guardado()
        {
            // The save is binary-serialized into a file named datosjuego.json. It stores lenguaje
            // 0 (English), which must win over the idioma of 1 set just below.
            using (var f = File.Create(Path.Combine(carpeta, "datosjuego.json")))
                new BinaryFormatter().Serialize(f, new Datos_Guardados { lenguaje = 0 });
            // Starting idioma at 1 shows the 0 read afterwards came from the save and not from a
            // default.
            Datos.idioma = 1;
            Anfitrion.Iniciar();
            Ordenes("esperar 2.2");
            Assert.Equal((sbyte)0, Datos.idioma);
            Assert.Equal("Line 1", Texto("Jugar"));
            Assert.False(Componente<Canvas>("Idioma canvas").enabled);
        }

        [Fact]
        public void Con_partida_y_sin_lienzo_de_idioma_el_idioma_carga_entero()
        {
            using (var f = File.Create(Path.Combine(carpeta, "datosjuego.json")))
                new BinaryFormatter().Serialize(f, new Datos_Guardados { lenguaje = 0 });
            Anfitrion.Iniciar();
            // Plantilla_idioma is given null through Con, so the menu runs with a save but no
            // language canvas. The saved language must still be raised through Cargar as sender 0.
            Object.FindObjectOfType<Inicio>().Con("Plantilla_idioma", null);
            object emisor = null;
            System.EventHandler oyente = (o, e) => emisor = o;
            Inicio.Cargar += oyente;
            Ordenes("esperar 2.2");
            Inicio.Cargar -= oyente;
            Assert.Equal((sbyte)0, emisor);
            SinExcepciones();
        }

        [Fact]
        public void Atras_cierra_los_paneles_en_orden_y_sin_paneles_no_cambia_nada()
        {
            Anfitrion.Iniciar();
            // With no panel open, Back changes nothing. After that, panels close one level at a
            // time: Resolucion first, then Opciones, and Back from the save selection closes it as
            // well.
            Ordenes("esperar 2.2", "clic English", "accion Menu/Atras");
            Assert.False(Componente<Canvas>("Opciones").enabled);
            Ordenes("clic Boton opciones", "clic Resolucion");
            Assert.True(Componente<Canvas>("Opciones Resolucion").enabled);
            Ordenes("accion Menu/Atras");
            Assert.False(Componente<Canvas>("Opciones Resolucion").enabled);
            Assert.True(Componente<Canvas>("Opciones").enabled);
            Ordenes("accion Menu/Atras");
            Assert.False(Componente<Canvas>("Opciones").enabled);
            Ordenes("clic Jugar", "accion Menu/Atras");
            Assert.False(Componente<Canvas>("Seleccionar partida").enabled);
        }

        [Fact]
        public void Opciones_de_fps_y_resolucion()
        {
            Anfitrion.Iniciar();
            Ordenes("esperar 2.2", "clic English", "clic Boton opciones", "clic FPS");
            // Each FPS click toggles the target frame rate, first to 60 and then to 30, and the
            // button text follows it.
            Assert.Equal(60, Application.targetFrameRate);
            Assert.Equal("FPS'S=60", Texto("FPS"));
            Ordenes("clic FPS");
            Assert.Equal(30, Application.targetFrameRate);
            Assert.Equal("FPS'S=30", Texto("FPS"));
            Ordenes("clic Resolucion", "clic Resolucion 4");
            // Resolution option 4 asks for 1366x768, checked through the line recorded in
            // Debug.Registro.
            Assert.Contains("Screen.SetResolution 1366x768", Debug.Registro);
        }

        [Fact]
        public void Eliminar_partida_borra_los_archivos_y_empieza_de_nuevo()
        {
            string guardado = Path.Combine(carpeta, "datosjuego.json");
            using (var f = File.Create(guardado)) new BinaryFormatter().Serialize(f, new Datos_Guardados { lenguaje = 1 });
            // Each scene file is written as "{}" at carpeta plus its name, so the delete has files
            // to remove.
            foreach (var a in Escenas.ArchivosDeEscena) File.WriteAllText(carpeta + a, "{}");
            Anfitrion.Iniciar();
            // With a save present, the language menu stays closed, and Jugar opens the save
            // selection where Eliminar partida is clicked.
            Ordenes("esperar 5", "clic Jugar", "clic Eliminar partida");
            Assert.False(File.Exists(guardado));
            foreach (var a in Escenas.ArchivosDeEscena) Assert.False(File.Exists(carpeta + a));
            // After the delete, the game still loads its game scene as a new start.
            Ordenes("esperar 15");
            Assert.Equal(Escenas.NombreJuego, UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
        }

        [Fact]
        public void Salir_cierra_la_aplicacion()
        {
            Anfitrion.Iniciar();
            Ordenes("esperar 2.2", "clic English");
            // The Salir command returns false here, and the quit is seen through
            // Application.Salio.
            Assert.False(Anfitrion.Ejecutar("clic Salir"));
            Assert.True(Application.Salio);
        }
    }
}
