/*
 * Covers Rez's fishing mission and the choice spots used during dialogue. Rae is moved next to Rez
 * to start talking, onto choice spots A to G laid out along x to pick an answer, and away to wait
 * for the next prompt. The Dialogo label then shows which entry was chosen. Other tests call Rez's
 * Guardar_evento directly with event lists and check the dialogue index it sets. One test also
 * checks that zona_misiones records completion, writes it to the scene file and restores it after
 * a restart.
 */
using System.Collections.Generic;
using System.IO;
using Juego;
using TMPro;
using UnityEngine;
using Xunit;

namespace Pruebas
{
    public class MisionesTests : Comun
    {
        static void AlJuego() => Ordenes("esperar 2.2", "clic Espanol", "clic Jugar", "clic Continuar", "esperar 30");
        static string Dialogo() => Componente<TextMeshProUGUI>("Dialogo").text;
        static NPC_Base Rez() => Componente<NPC_Base>("Rez(Clone)");
        static zona_misiones Zona() => Componente<Progresion>("Progresion").misiones_de_escena;
        /// <summary>Rae talks to Rez and waits for the line that offers a choice.</summary>
        static void HablarConRez() => Ordenes("poner Rae(Clone) -30 1 -88.5", "esperar 8");
        /// <summary>Rae's head touches a choice spot (x = -30 + 4 i), then waits for the next line that offers one.</summary>
        static void Elegir(char opcion) => Ordenes("poner Rae(Clone) " + (-30 + 4 * (opcion - 'A')) + " 1 -100", "esperar 0.5");
        /// <summary>
        /// Moving Rae to (0, 1, -50) takes her off any spot, and 5.5 s is the wait given for the
        /// next line that offers a choice.
        /// </summary>
        static void SiguientePrompt() => Ordenes("poner Rae(Clone) 0 1 -50", "esperar 5.5");

        [Fact]
        public void La_mision_de_pesca_de_Rez_de_principio_a_fin()
        {
            Anfitrion.Iniciar();
            AlJuego();
            Assert.IsType<Rez_mision_1>(Rez().Obtener_mision());
            HablarConRez();
            Assert.Equal("Linea Rez 0.2", Dialogo());
            Elegir('B');
            Assert.Equal("Linea Opcion 3.1", Dialogo());
            SiguientePrompt();

            // catching the fish: take it, store it
            Ordenes("poner Rae(Clone) -20 1 -90", "esperar 0.5", "accion Rae/Tomar", "esperar 1", "accion Rae/Guardar_objeto", "esperar 1");
            Assert.Null(Anfitrion.Buscar("Pescado de Rez"));
            Assert.Equal(3, Rez().Datos_base().devolver_indice_dialogo());
            Assert.True(Rez().Datos_base().Abierto_a_hablar());

            // Rez's animation event closes the mission: zona_misiones marks it, the banner shows for 4 s
            Ordenes("evento Rez(Clone) Concluir_mision");
            // The scene has a single mission, marked true by Concluir_mision. The Canvaz_misiones
            // canvas must be hidden again 4.1 s later.
            Assert.Equal(new List<bool> { true }, Zona().MissionCumplida);
            Assert.True(Componente<Canvas>("Canvaz_misiones").enabled);
            Ordenes("esperar 4.1");
            Assert.False(Componente<Canvas>("Canvaz_misiones").enabled);
            Ordenes("accion Menu/Pausa", "clic Guardar");
            // Saving from the pause writes the mission list into the first scene file as JSON.
            Assert.Contains("\"mision\":[true]", File.ReadAllText(carpeta + Escenas.ArchivosDeEscena[0]));

            // the next start finds it done, and Rez back on its quest with the line it had
            Anfitrion.Iniciar();
            Ordenes("esperar 2.2", "clic Jugar", "clic Continuar", "esperar 6");
            // After the restart, Mision_estado reports 1, and Rez comes back with Rez_mision_1 and
            // dialogue index 3 from the save.
            Assert.Equal(1, Zona().Mision_estado());
            Assert.IsType<Rez_mision_1>(Rez().Obtener_mision());
            Assert.Equal(3, Rez().Datos_base().devolver_indice_dialogo());
            SinExcepciones();
        }

        [Fact]
        public void Cada_opcion_cambia_el_dialogo_de_Rae_al_suyo_y_G_apaga_su_lugar()
        {
            Anfitrion.Iniciar();
            AlJuego();
            HablarConRez();
            // Each pair is an option letter and the dialogue entry it should select; A and C both
            // select entry 0. B is tested separately. After G, no 'Opcion G' object may remain
            // with z below -30.
            foreach (var (opcion, entrada) in new[] { ('A', 0), ('C', 0), ('D', 1), ('E', 2), ('F', 5), ('G', 6) })
            {
                Elegir(opcion);
                Assert.Equal("Linea Opcion " + entrada + ".1", Dialogo());
                SiguientePrompt();
            }
            Assert.DoesNotContain(Motor.Todos(false), g => g.name == "Opcion G" && g.transform.position.z < -30);
            SinExcepciones();
        }

        [Fact]
        public void Tras_B_la_F_elige_la_entrada_4_una_vez_y_luego_la_5()
        {
            Anfitrion.Iniciar();
            AlJuego();
            HablarConRez();
            Elegir('B');
            // a second choice at the same prompt counts for nothing
            Elegir('D');
            Assert.Equal("Linea Opcion 3.1", Dialogo());
            SiguientePrompt();
            // After B, the first F selects entry 4 and a second F at the next prompt selects 5.
            Elegir('F');
            Assert.Equal("Linea Opcion 4.1", Dialogo());
            SiguientePrompt();
            Elegir('F');
            Assert.Equal("Linea Opcion 5.1", Dialogo());
        }

        [Fact]
        public void Sin_conversacion_las_opciones_no_llegan_a_la_mision()
        {
            Anfitrion.Iniciar();
            AlJuego();
            // Standing on B without having talked to Rez leaves the dialogue label empty and
            // Rae.Hablando false.
            Elegir('B');
            Assert.Equal("", Dialogo());
            Assert.False(Rae.Hablando);
        }

        [Fact]
        public void Solo_el_pescado_de_su_evento_cuenta_y_Jugador_Pesco_llega_con_la_ultima_pieza()
        {
            Anfitrion.Iniciar();
            AlJuego();
            // Rez is given cantidad_comida 2 through Con, and the index is set to 5 so that any
            // change the events make is visible.
            var rez = Rez().Con("cantidad_comida", (sbyte)2);
            rez.Datos_base().Asignar_Dialogo(5);
            // An event with another name, or the right name with another food, leaves the index at
            // 5. Only the pair 'rez pesca' with 'pescado' counts.
            rez.Guardar_evento(new List<string> { "otro evento", "pescado" }, System.EventArgs.Empty);
            rez.Guardar_evento(new List<string> { "rez pesca", "mango" }, System.EventArgs.Empty);
            Assert.Equal(5, rez.Datos_base().devolver_indice_dialogo());
            // the first of two: jugador_toma_comida (dialogue 0); the last: Jugador_Pesco (dialogue 3)
            rez.Guardar_evento(new List<string> { "rez pesca", "pescado" }, System.EventArgs.Empty);
            Assert.Equal(0, rez.Datos_base().devolver_indice_dialogo());
            rez.Guardar_evento(new List<string> { "rez pesca", "pescado" }, System.EventArgs.Empty);
            Assert.Equal(3, rez.Datos_base().devolver_indice_dialogo());
            // after that, more fish change nothing
            rez.Datos_base().Asignar_Dialogo(5);
            rez.Guardar_evento(new List<string> { "rez pesca", "pescado" }, System.EventArgs.Empty);
            Assert.Equal(5, rez.Datos_base().devolver_indice_dialogo());
        }

        [Fact]
        public void Una_mision_nueva_pasa_por_la_progresion_y_un_indice_sin_mision_falla()
        {
            Anfitrion.Iniciar();
            AlJuego();
            var progresion = Componente<Progresion>("Progresion Rez");
            // Cambiar_nivel_mision 0 assigns Rez_mision_1. Index 1 has no mission, so
            // Asignar_nueva_mision(1) throws ArgumentOutOfRangeException.
            Ordenes("evento Rez(Clone) Cambiar_nivel_mision 0");
            Assert.IsType<Rez_mision_1>(Rez().Obtener_mision());
            Assert.Throws<System.ArgumentOutOfRangeException>(() => progresion.Asignar_nueva_mision(1));
        }
    }
}
