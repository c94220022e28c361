/*
 * Exercises saving a game four ways: with the pause menu's Guardar button, with a save point Rae
 * walks through, through the scene progression that records moved and destroyed objects, and by
 * calling Guardado.Guardar_partida directly. Most tests start a new game with Jugando and drive
 * input through Ordenes command strings. They then read the save back with Leer and compare its
 * fields with Rae's live transform or static game state. The progression test restarts the host
 * with Anfitrion.Iniciar and continues the saved game to check that the values come back.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Juego;
using UnityEngine;
using Xunit;

namespace Pruebas
{
    public class GuardarPartidaTests : Comun
    {
        /// <summary>
        /// Leer opens this path with File.OpenRead, so a test calling it needs the save already
        /// written. The contents are read through BinaryFormatter as a Datos_Guardados, whatever
        /// the extension says.
        /// </summary>
        string Archivo => Path.Combine(carpeta, "datosjuego.json");
        Datos_Guardados Leer() { using var f = File.OpenRead(Archivo); return (Datos_Guardados)new BinaryFormatter().Deserialize(f); }
        static Transform Rae() => Anfitrion.Buscar("Rae(Clone)").transform;

        /// <summary>A new game, with Rae's control on (after the intro lock).</summary>
        static void Jugando() { InicioJuegoTests.NuevaPartida(); Ordenes("esperar 18"); }

        [Fact]
        public void Guardar_desde_la_pausa_escribe_la_pose_de_Rae_y_la_hora()
        {
            Jugando();
            // Rae walks forward briefly and is given half a second to settle before the pause, so
            // the pose saved and the pose read back here are compared exactly.
            Ordenes("accion Rae/moverse 0 1", "esperar 0.3", "soltar Rae/moverse", "esperar 0.5", "accion Menu/Pausa", "clic Guardar");
            var d = Leer();
            var rae = Rae();
            Assert.Equal(rae.position, new Vector3(d.posicion_raeX, d.posicion_raeY, d.posicion_raeZ));
            Assert.Equal(rae.rotation, new Quaternion(d.rotacion_raeX, d.rotacion_raeY, d.rotacion_raeZ, d.rotacion_raeW));
            Assert.Equal(1, d.lenguaje);
            Assert.Equal(Sistema_de_dia_noche.hora_tiempo, d.hora_del_dia);
            Assert.False(d.toga);
            // The file is removed and Guardar pressed again from the same open pause. No new file
            // is expected, only the saving message left in the Pausa informacion label.
            File.Delete(Archivo);
            Ordenes("clic Guardar");
            Assert.False(File.Exists(Archivo));
            Assert.Equal("se estan guardando los datos", Componente<TMPro.TextMeshProUGUI>("Pausa informacion").text);
            SinExcepciones();
        }

        [Fact]
        public void El_punto_de_guardado_guarda_al_pasar_y_desaparece()
        {
            Jugando();
            Ordenes("accion Rae/moverse 0 1", "esperar 1", "soltar Rae/moverse");
            Assert.True(File.Exists(Archivo));
            Assert.False(Anfitrion.Buscar("Punto de guardado").activeSelf);
            Assert.True(Componente<TMPro.TextMeshProUGUI>("Letra guardar").enabled);
        }

        [Fact]
        public void Un_punto_de_guardado_aun_no_armado_se_destruye_sin_guardar()
        {
            InicioJuegoTests.NuevaPartida();
            // Disabling and then re-enabling the component restarts it before Rae is placed on the
            // point. The point is then expected to be gone with no save written.
            Anfitrion.Buscar("Punto de guardado").GetComponent<Guardar_automatico>().enabled = false;
            Anfitrion.Buscar("Punto de guardado").GetComponent<Guardar_automatico>().enabled = true;
            Ordenes("poner Rae(Clone) 0 1 12", "esperar 0.1");
            Assert.Null(Anfitrion.Buscar("Punto de guardado"));
            Assert.False(File.Exists(Archivo));
        }

        [Fact]
        public void La_progresion_de_la_escena_guarda_y_recupera_hasta_el_ultimo_objeto()
        {
            Jugando();
            Ordenes("poner Caja_1 20 0.5 5", "evento Caja_1 Cambiar_posicion", "evento Caja_2 Destruirse", "accion Menu/Pausa", "clic Guardar");
            // Escenas.ArchivosDeEscena[0] is concatenated directly onto carpeta. After Caja_2's
            // Destruirse event, the Objeto_destruido array must read false then true.
            string escena = File.ReadAllText(carpeta + Escenas.ArchivosDeEscena[0]);
            Assert.True(escena.Contains("\"Objeto_destruido\":[false,true]"), escena);

            Anfitrion.Iniciar();
            Ordenes("esperar 2.2", "clic Jugar", "clic Continuar", "esperar 5");
            Assert.False(Anfitrion.Buscar("Caja_2").activeSelf);
            Assert.Equal(20f, Anfitrion.Buscar("Caja_1").transform.position.x);
        }

        [Fact]
        public void Guardar_partida_escribe_y_lee_la_pose_y_la_vida_de_Rae()
        {
            Jugando();
            // Before any Salvar_jugador call, cargar_datos returns null and writes the not-found
            // error to Debug.Registro.
            Assert.Null(Guardado.Guardar_partida.cargar_datos());
            Assert.Contains("Error: no se encontro archivo", Debug.Registro);
            var rae = Rae();
            Guardado.Guardar_partida.Salvar_jugador(rae.GetComponent<Rae>());
            var d = Guardado.Guardar_partida.cargar_datos();
            Assert.Equal(rae.position, new Vector3(d.posicionX, d.posicionY, d.posicionZ));
            Assert.Equal(rae.eulerAngles.y, d.anguloY);
            Assert.Equal(rae.GetComponent<Rae>().obtener_vida_Rea(), d.vida);
        }
    }
}
