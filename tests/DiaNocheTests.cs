/*
 * Drives the game host through scripted text commands ("esperar", "clic", "poner", "accion",
 * "evento") to check the day and night cycle, the music, the lamps, the rain and the loading and
 * unloading of level scenes. Some tests start a new game through InicioJuegoTests.NuevaPartida.
 * Others write a saved game with BinaryFormatter and continue it from the title menu, so they
 * choose the starting hour and the rain counters. Assertions read static state on
 * Sistema_de_dia_noche and pausa, components found by object name, and the list of loaded scenes.
 * Every test ends with SinExcepciones, which fails if the engine recorded any exception.
 */
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using Juego;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Pruebas
{
    public class DiaNocheTests : Comun
    {
        /// <summary>
        /// The path is inside carpeta, the per-test temporary folder that Comun creates and points
        /// JUEGO_DATOS at, so each test reads and writes its own save.
        /// </summary>
        string Archivo => Path.Combine(carpeta, "datosjuego.json");

        /// <summary>A saved game at Posicion inicial with the given hour and rain counters, continued from the title menu.</summary>
        void Continuar(int hora, int dia = 0, int dia_final = 5)
        {
            // The save must exist before Anfitrion.Iniciar so that Continuar has something to
            // load. rotacion_raeW = 1 with x, y and z left at 0 stores the identity rotation.
            using (var f = File.Create(Archivo))
                new BinaryFormatter().Serialize(f, new Datos_Guardados
                {
                    lenguaje = 1, posicion_raeY = 1, rotacion_raeW = 1, co_x = 2, co_y = 1, direccion = "abajo",
                    hora_del_dia = hora, dia = dia, dia_final = dia_final,
                });
            Anfitrion.Iniciar();
            Ordenes("esperar 2.2", "clic Jugar", "clic Continuar");
            // Polls in 0.02 s steps, up to 1000 times (20 s of game time), until Rae's clone has
            // spawned from the save. If she never appears the loop simply ends and the later
            // assertions fail.
            for (int i = 0; i < 1000 && Anfitrion.Buscar("Rae(Clone)") == null; i++) Ordenes("esperar 0.02");
        }

        /// <summary>
        /// Scene names come back in SceneManager order, and the tests compare whole arrays, so the
        /// order of loading matters as well as the set.
        /// </summary>
        static string[] Cargadas() => Enumerable.Range(0, SceneManager.sceneCount).Select(i => SceneManager.GetSceneAt(i).name).ToArray();
        static bool Lampara(int i) => Componente<Light>("Lampara " + i).enabled;
        static bool Emision() => Componente<MeshRenderer>("Lampara 1").sharedMaterial.IsKeywordEnabled("_EMISSION");
        /// <summary>
        /// A missing clip yields null instead of throwing.
        /// </summary>
        static string Cancion() => Componente<AudioSource>("Musica").clip?.name;

        [Fact]
        public void Cada_120_s_avanza_la_hora_gira_el_sol_y_la_hora_y_el_dia_van_al_guardado()
        {
            InicioJuegoTests.NuevaPartida();
            var sol = Anfitrion.Buscar("Sol").transform;
            float angulo = sol.eulerAngles.x;
            Color niebla = RenderSettings.fogColor, ambiente = RenderSettings.ambientLight;
            float intensidad = Componente<Light>("Sol").intensity;
            Assert.Equal(1, Sistema_de_dia_noche.hora_tiempo);
            Assert.Equal("Musica dia", Cancion());
            Assert.Null(Anfitrion.Buscar("Yukari").transform.parent);
            Assert.Null(Componente<Desparentar_objetos>("Rae(Clone)"));

            Ordenes("esperar 115");
            Assert.Equal(2, Sistema_de_dia_noche.hora_tiempo);
            // The sun's pitch turns at 0.125° per second, so 115 s adds 14.375°, checked to within
            // 0.05°. At 120 s that rate gives the 15° per hour used in the night test.
            Assert.True(Mathf.Abs(angulo + 115 * 0.125f - sol.eulerAngles.x) < 0.05f, sol.eulerAngles.ToString());
            Assert.NotEqual(niebla, RenderSettings.fogColor);
            Assert.NotEqual(ambiente, RenderSettings.ambientLight);
            Assert.True(Componente<Light>("Sol").intensity > intensidad);
            Assert.False(Lampara(1) || Lampara(2) || Emision());

            Ordenes("accion Menu/Pausa", "clic Guardar");
            Datos_Guardados d;
            using (var f = File.OpenRead(Archivo)) d = (Datos_Guardados)new BinaryFormatter().Deserialize(f);
            // A single tuple comparison checks that the save holds hour 2 and the same day and
            // cycle counters that the static clock has at that moment.
            Assert.Equal((2, Sistema_de_dia_noche.dia, Sistema_de_dia_noche.dia_ciclo), (d.hora_del_dia, d.dia, d.dia_final));
            Assert.InRange(d.dia_final, 3, 7);
            SinExcepciones();
        }

        [Fact]
        public void A_las_11_se_encienden_las_lamparas_y_la_musica_pasa_a_la_de_noche()
        {
            // Starting from hour 10, the 133 s waited below cover one 120 s hour, so the clock
            // reads 11 when lamps, emission and night music are checked.
            Continuar(10);
            Ordenes("esperar 3.5");
            Assert.False(Lampara(1) || Lampara(2) || Emision());
            Assert.Equal("Musica tarde", Cancion());
            Ordenes("esperar 129.5");
            Assert.Equal(11, Sistema_de_dia_noche.hora_tiempo);
            Assert.True(Lampara(1) && Lampara(2) && Emision());
            Assert.Equal("Musica noche", Cancion());
            Assert.True(Componente<AudioSource>("Musica").isPlaying);
            SinExcepciones();
        }

        [Fact]
        public void Una_partida_cargada_de_noche_parte_con_el_sol_y_las_lamparas_de_su_hora()
        {
            Continuar(14);
            Ordenes("esperar 2.5");
            Assert.True(Lampara(1) && Lampara(2) && Emision());
            // 15° an hour from hour 0, the sun under the horizon at 14 (pitch 210°)
            Assert.True(Angulo(Quaternion.Euler(210 + 1.5f * 0.125f, -90, 0), Anfitrion.Buscar("Sol").transform.rotation) < 0.05f);
            Ordenes("esperar 1");
            Assert.Equal("Musica noche", Cancion());
            SinExcepciones();
        }

        [Theory]
        [InlineData(3, true)]
        [InlineData(1, false)]
        public void A_medianoche_llueve_cuando_se_cumplen_los_dias_de_la_cuenta(int dia, bool llueve)
        {
            // The game starts at hour 23 with a cycle of 3. The 122 s wait crosses midnight to
            // hour 0. With dia 3 the count is met: it rains, dia resets to 0 and a new cycle is
            // drawn in 3..7. With dia 1, dia becomes 2 and the cycle stays 3.
            Continuar(23, dia, 3);
            // Sets the rain time to 10 so the 12 s wait further down outlasts the rain.
            Componente<Nubes>("Nube").Con("tiempo_de_lluvia", 10);
            Ordenes("esperar 122");
            Assert.Equal(0, Sistema_de_dia_noche.hora_tiempo);
            var nube = Anfitrion.Buscar("Nube");
            // Rain is checked through every part of the cloud: the Nubes flag, the particles, the
            // sound and the collider all follow the same bool.
            Assert.Equal(llueve, nube.GetComponent<Nubes>().esta_lloviendo());
            Assert.Equal(llueve, nube.GetComponent<ParticleSystem>().isPlaying);
            Assert.Equal(llueve, nube.GetComponent<AudioSource>().isPlaying);
            Assert.Equal(llueve, nube.GetComponent<BoxCollider>().enabled);
            if (llueve)
            {
                Assert.Equal(0, Sistema_de_dia_noche.dia); Assert.InRange(Sistema_de_dia_noche.dia_ciclo, 3, 7);
                // the rain ends on its own after its time, and the cloud says so
                Ordenes("esperar 12");
                Assert.False(nube.GetComponent<Nubes>().esta_lloviendo() || nube.GetComponent<ParticleSystem>().isPlaying);
            }
            else Assert.Equal((2, 3), (Sistema_de_dia_noche.dia, Sistema_de_dia_noche.dia_ciclo));
            SinExcepciones();
        }

        [Fact]
        public void La_entrada_carga_el_nivel_y_sus_personajes_y_al_salir_lo_descarga()
        {
            InicioJuegoTests.NuevaPartida();
            Ordenes("poner Rae(Clone) 0 1 -35", "esperar 2");
            // Two seconds inside the entrance loads only the level scene and hides the distant
            // scenery. The characters' scene follows after two more seconds.
            Assert.Equal(new[] { "Juego", "afuera" }, Cargadas());
            Assert.False(Anfitrion.Buscar("Afuera lejano").activeSelf);
            Ordenes("esperar 2");
            Assert.Equal(new[] { "Juego", "afuera", "afuera personajes" }, Cargadas());
            Assert.Equal(4, Componente<Musica_controlador>("Musica").De("indice"));    // On_musica "afuera": the clip afuera

            Ordenes("poner Rae(Clone) 0 1 -10", "esperar 0.5");
            // Stepping back out unloads the level scene, keeps the characters' scene and shows the
            // distant scenery again.
            Assert.Equal(new[] { "Juego", "afuera personajes" }, Cargadas());
            Assert.True(Anfitrion.Buscar("Afuera lejano").activeSelf);
            SinExcepciones();
        }

        [Fact]
        public void Cambiar_de_nivel_descarga_nivel_y_personajes_y_la_entrada_pasa_al_siguiente()
        {
            InicioJuegoTests.NuevaPartida();
            // Passing on through the entrance unloads both of its scenes, records "afuera" in
            // pausa.escena_cambiada and deactivates the level-change object.
            Ordenes("poner Rae(Clone) 0 1 -35", "esperar 4", "poner Rae(Clone) 0 1 -50", "esperar 0.5");
            Assert.Equal(new[] { "Juego" }, Cargadas());
            Assert.Equal("afuera", pausa.escena_cambiada);
            Assert.False(Anfitrion.Buscar("Cambio de nivel").activeSelf);

            // leaving an entrance whose level is not loaded unloads nothing (the tower's level stays)
            Ordenes("poner Rae(Clone) -30 1 -30", "esperar 4", "poner Rae(Clone) 0 1 -10", "esperar 0.5");
            Assert.Equal(new[] { "Juego", "torre" }, Cargadas());

            Ordenes("poner Rae(Clone) 0 1 -35", "esperar 4");
            // After the change, the same entrance loads the next level pair, "puzzle 1" and its
            // characters, beside the tower.
            Assert.Equal(new[] { "Juego", "torre", "puzzle 1", "puzzle 1 personajes" }, Cargadas());
            SinExcepciones();
        }

        [Fact]
        public void La_torre_carga_tras_entrar_cambia_sus_colliders_y_no_se_descarga_al_salir()
        {
            InicioJuegoTests.NuevaPartida();
            Ordenes("esperar 6", "poner Rae(Clone) -30 1 -30", "esperar 1");
            // pausa.id already says "torre" after 1 s, but the tower scene only appears after the
            // further 2.5 s wait.
            Assert.Equal("torre", pausa.id);
            Assert.Equal(new[] { "Juego" }, Cargadas());
            Ordenes("esperar 2.5");
            Assert.Equal(new[] { "Juego", "torre" }, Cargadas());
            Assert.False(Componente<BoxCollider>("Volumen torre").enabled);
            Assert.True(Componente<BoxCollider>("Limites torre").enabled);
            Ordenes("poner Rae(Clone) -30 1 -20", "esperar 1");
            Assert.Equal(new[] { "Juego", "torre" }, Cargadas());
            SinExcepciones();
        }

        [Fact]
        public void En_el_nivel_el_riel_sigue_a_Rae_lo_perdido_vuelve_y_la_fase_muestra_su_pelo()
        {
            InicioJuegoTests.NuevaPartida();
            Ordenes("poner Rae(Clone) 0 1 -35", "esperar 2");
            var guia = Componente<Riel_Rea>("Guia riel");
            Assert.False(guia.enabled);
            Assert.Equal(new[] { false, true, false }, new[] { 1, 2, 3 }.Select(i => Anfitrion.Buscar("Pelo fase " + i).activeSelf));
            Assert.Null(Componente<Fase_del_juego>("Fase del juego"));

            Ordenes("esperar 3", "poner Rae(Clone) 4 1 -40", "esperar 0.1");
            Assert.True(guia.enabled);
            // Once Rae moves inside the level, the rail guide is enabled and tracks her x while
            // holding its own y and z (4, 1, -60).
            Assert.True(Distancia(new Vector3(4, 1, -60), guia.transform.position) < 0.1f, guia.transform.position.ToString());

            Ordenes("poner Pelota 0 -25 -50", "esperar 0.1");
            var pelota = Anfitrion.Buscar("Pelota").transform;
            // The ball, put far below the level, is back at (5, 1, -45) after 0.1 s.
            Assert.True(Distancia(new Vector3(5, 1, -45), pelota.position) < 0.1f, pelota.position.ToString());
            SinExcepciones();
        }

        [Fact]
        public void Los_disparadores_de_musica_bajan_cambian_y_suben_la_cancion_una_sola_vez()
        {
            InicioJuegoTests.NuevaPartida();
            var estado = Componente<Animator>("Musica");
            Ordenes("esperar 6", "poner Rae(Clone) 20 1 -30", "esperar 0.1");
            Assert.Null(Anfitrion.Buscar("Musica pelea"));
            // The music animator's state 1 with no fight-music object yet marks the fade-down
            // stage. The fight song plays after 7 s, and the state is back at 0 after 7 more.
            Assert.Equal(1, estado.GetInteger("estado"));
            Ordenes("esperar 7");
            Assert.Equal("Musica pelea", Cancion());
            Ordenes("esperar 7");
            Assert.Equal(0, estado.GetInteger("estado"));

            Ordenes("poner Rae(Clone) 30 1 -45", "esperar 7.1");
            Assert.Equal("Musica afuera", Cancion());
            SinExcepciones();
        }
    }
}
