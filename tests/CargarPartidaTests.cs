/*
 * Saves a game to disk, starts the host, continues it and checks what comes back: Rae's position
 * and facing, the rabbit's position, her direction, the mango count, the toga and the day-night
 * clock. The second test starts a new game and checks that Rae ignores movement input at first and
 * responds only after a long wait.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Juego;
using UnityEngine;
using Xunit;

namespace Pruebas
{
    public class CargarPartidaTests : Comun
    {
        /// <summary>
        /// The file is written with BinaryFormatter even though its name ends in .json. The test
        /// writes it before starting the host, so the save exists when Continuar runs.
        /// </summary>
        void Guardado(Datos_Guardados d)
        {
            using var f = File.Create(Path.Combine(carpeta, "datosjuego.json"));
            new BinaryFormatter().Serialize(f, d);
        }

        /// <summary>Continues the saved game and stops on the frame Rae appears.</summary>
        static GameObject Continuar()
        {
            Anfitrion.Iniciar();
            Ordenes("esperar 2.2", "clic Jugar", "clic Continuar");
            // Polls in 0.02 s steps at most 1000 times, which is 20 s of game time. If Rae never
            // appears, the method returns null and the caller's assertions fail on it.
            for (int i = 0; i < 1000 && Anfitrion.Buscar("Rae(Clone)") == null; i++) Ordenes("esperar 0.02");
            return Anfitrion.Buscar("Rae(Clone)");
        }

        [Fact]
        public void Una_partida_guardada_devuelve_a_Rae_al_conejo_el_inventario_la_ropa_y_la_hora()
        {
            var giro = Quaternion.Euler(0, 90, 0);
            Guardado(new Datos_Guardados
            {
                lenguaje = 1, posicion_raeX = 5, posicion_raeY = 1, posicion_raeZ = 3,
                rotacion_raeX = giro.x, rotacion_raeY = giro.y, rotacion_raeZ = giro.z, rotacion_raeW = giro.w,
                co_x = 7, co_y = 0.5f, co_z = -2, direccion = "izquierda", Mango_cantidad = 3, toga = true, LL_toga = true,
                hora_del_dia = 14, dia = 2, dia_final = 5,
            });
            var rae = Continuar();
            Assert.False(Cargar_datos.primera_vez_en_en_juego);
            Assert.True(Distancia(new Vector3(5, 1, 3), rae.transform.position) < 0.01f, rae.transform.position.ToString());
            Assert.Equal(90f, rae.transform.eulerAngles.y, 2);
            Assert.Equal(new Vector3(7, 0.5f, -2), Anfitrion.Buscar("Conejo(Clone)").transform.position);
            // Direction, the mango count text, the toga and the clock are checked only after a
            // further 2.2 s of game time.
            Ordenes("esperar 2.2");
            Assert.Equal("izquierda", rae.GetComponent<Rae>().Devolver_direccion());
            Assert.Equal("3", Anfitrion.Buscar("mango_cantidad").GetComponent<TMPro.TextMeshProUGUI>().text);
            Assert.True(Anfitrion.Buscar("Toga").activeSelf);
            Assert.Equal(14, Sistema_de_dia_noche.hora_tiempo);
            Assert.Equal(2, Sistema_de_dia_noche.dia);
            SinExcepciones();
        }

        [Fact]
        public void En_la_primera_partida_Rae_no_obedece_hasta_Activar_control()
        {
            InicioJuegoTests.NuevaPartida();
            var rae = Anfitrion.Buscar("Rae(Clone)").transform;
            var antes = rae.position;
            Ordenes("accion Rae/moverse 0 1", "esperar 1", "soltar Rae/moverse");
            // One second of forward input on a new game must leave Rae within 0.01 of where she
            // stood.
            Assert.True(Distancia(antes, rae.position) < 0.01f, rae.position + " " + antes);
            // After 17 more seconds, the same second of input must move her more than 1 unit.
            Ordenes("esperar 17", "accion Rae/moverse 0 1", "esperar 1", "soltar Rae/moverse");
            Assert.True(Distancia(antes, rae.position) > 1f);
        }
    }
}
