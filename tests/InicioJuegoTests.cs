/*
 * Drives a fresh start from the title menu into the game scene and checks where Rae first appears.
 * PlantasTests also calls NuevaPartida as its starting point, so its commands and waits affect
 * those tests too.
 */
using Juego;
using UnityEngine;
using Xunit;

namespace Pruebas
{
    public class InicioJuegoTests : Comun
    {
        /// <summary>From the title menu to the game scene: a first play puts Rae at posicion_inicial, turned 180°.</summary>
        public static void NuevaPartida()
        {
            Anfitrion.Iniciar();
            // The 2.2 s wait matches the point where the menu tests see the language canvas
            // appear, and 12 s covers loading into the game scene.
            Ordenes("esperar 2.2", "clic Espanol", "clic Jugar", "clic Continuar", "esperar 12");
        }

        [Fact]
        public void Una_partida_nueva_pone_a_Rae_en_la_posicion_inicial()
        {
            NuevaPartida();
            var rae = Anfitrion.Buscar("Rae(Clone)");
            Assert.NotNull(rae);
            Assert.True(Cargar_datos.primera_vez_en_en_juego);
            Assert.Equal(Anfitrion.Buscar("Posicion inicial").transform.position, rae.transform.position);
            // The third argument compares to three decimal places, so small float error in the
            // rotation still passes.
            Assert.Equal(180f, rae.transform.eulerAngles.y, 3);
            Ordenes("esperar 2");
            SinExcepciones();
        }
    }
}
