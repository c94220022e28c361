/*
 * Conversation tests drive the game through Anfitrion's text orders: each one restarts the host,
 * picks a language, reaches play, then places Rae with "poner" and lets time pass with "esperar".
 * Checks read the "Conversacion" canvas, the name and line text fields, the Conversacion action
 * map in Rae's control, the NPC's Datos and the save file in the test's own data folder.
 * Anfitrion.Iniciar must run before AlJuego, and the helpers look objects up by name, so they only
 * work once the game scene exists.
 */
using System.IO;
using Juego;
using TMPro;
using UnityEngine;
using UnityEngine.Animations.Rigging;
using Xunit;

namespace Pruebas
{
    public class DialogoTests : Comun
    {
        /// <summary>
        /// The language is the name of the button clicked, so "English" selects the English lines;
        /// the waits add up to 32.2 s before the test's own orders.
        /// </summary>
        static void AlJuego(string idioma = "Espanol") => Ordenes("esperar 2.2", "clic " + idioma, "clic Jugar", "clic Continuar", "esperar 30");
        /// <summary>Rae next to the NPC; its lines start 2 s later.</summary>
        const string JuntoAlNPC = "poner Rae(Clone) -6 1 -12";
        /// <summary>
        /// Componente returns null for a missing object, so a wrong name fails here with a
        /// NullReferenceException on .text.
        /// </summary>
        static string Texto(string objeto) => Componente<TextMeshProUGUI>(objeto).text;
        static bool Conversando() => Componente<Canvas>("Conversacion").enabled;
        /// <summary>
        /// Reaches the input through the "control" entry of Cargar_datos.rae_base rather than the
        /// scene object, so it still answers after the NPC talk closes.
        /// </summary>
        static Control_juego Control() => ((Control_Principal.Control_Rae)Cargar_datos.rae_base.De("control")).Obtener_control();
        /// <summary>
        /// GetComponentInChildren because the Datos is found below NPC(Clone), not only on it.
        /// </summary>
        static Datos DatosNPC() => Anfitrion.Buscar("NPC(Clone)").GetComponentInChildren<Datos>();
        /// <summary>
        /// The folder is new for each test and set as JUEGO_DATOS by Comun, so File.Exists can only
        /// see a save made during this test.
        /// </summary>
        string GuardadoNPC => Path.Combine(carpeta, "npc_aldeano.save");

        [Fact]
        public void Hablar_con_el_NPC_elegir_una_rama_y_terminar()
        {
            Anfitrion.Iniciar();
            AlJuego();
            // 2.5 s covers the 2 s before the NPC's first line.
            Ordenes(JuntoAlNPC, "esperar 2.5");
            Assert.True(Conversando());
            Assert.Equal(("Aldeano", "Hola 1"), (Texto("Nombre"), Texto("Dialogo")));
            Ordenes("esperar 5");
            Assert.Equal("Hola 2", Texto("Dialogo"));
            // the question: Opcion B sends its branch to the NPC's mission, which switches Rae's lines
            Ordenes("poner Rae(Clone) -8 1 -14", "esperar 0.2");
            Assert.Equal("Opcion D 1", Texto("Dialogo"));
            Ordenes("esperar 3", "accion Conversacion/Siguiente");
            Assert.Equal("Opcion D 2", Texto("Dialogo"));
            Ordenes("esperar 10.5");
            Assert.False(Conversando());
            Assert.True(File.Exists(GuardadoNPC));
            // Once the talk has closed, Siguiente is switched off again.
            Assert.False(Control().Conversacion.Siguiente.enabled);
            SinExcepciones();
        }

        [Fact]
        public void Siguiente_espera_su_turno_y_sin_conversacion_no_hace_nada()
        {
            Anfitrion.Iniciar();
            AlJuego();
            // Before any conversation the Siguiente action is off.
            Assert.False(Control().Conversacion.Siguiente.enabled);
            Ordenes(JuntoAlNPC, "esperar 2.5", "accion Conversacion/Siguiente");
            // Pressed 0.5 s after the first line appears, Siguiente does not advance it; 2.5 s
            // later it does.
            Assert.Equal("Hola 1", Texto("Dialogo"));
            Ordenes("esperar 2.5", "accion Conversacion/Siguiente");
            Assert.Equal("Hola 2", Texto("Dialogo"));

            // the last line passed with Siguiente: the conversation closes, the NPC gets its closing
            // action (index 3, the first line's "rez fin": it saves) and the timed lines stop
            Ordenes("esperar 3", "accion Conversacion/Siguiente", "esperar 3", "accion Conversacion/Siguiente");
            Assert.False(Conversando());
            Assert.True(File.Exists(GuardadoNPC));
            Ordenes("accion Conversacion/Siguiente", "esperar 6");
            Assert.Equal("Hola 3", Texto("Dialogo"));
            Assert.False(Rae.Hablando);

            // walking up again starts it again
            Ordenes("poner Rae(Clone) -6 1 -20", "esperar 0.5", JuntoAlNPC, "esperar 2.5");
            Assert.True(Conversando());
            SinExcepciones();
        }

        [Fact]
        public void Salir_ignora_al_NPC_y_deja_hablar_otra_vez()
        {
            Anfitrion.Iniciar();
            AlJuego();
            // Salir right after the first line closes everything at once: canvas, Rae's talking
            // flag, the NPC's side and the whole Conversacion map.
            Ordenes(JuntoAlNPC, "esperar 2.5", "accion Conversacion/Salir");
            Assert.False(Conversando());
            Assert.False(Rae.Hablando);
            Assert.False(DatosNPC().esta_conversando());
            Assert.False(Control().Conversacion.enabled);
            Ordenes("esperar 6");
            Assert.Equal("Hola 1", Texto("Dialogo"));
            // Stepping away to x = 0 and back is enough to start the talk again.
            Ordenes("poner Rae(Clone) 0 1 -12", "esperar 0.5", JuntoAlNPC, "esperar 2.5");
            Assert.True(Conversando());
            SinExcepciones();
        }

        [Fact]
        public void La_zona_de_llamada_hace_hablar_a_Rae_con_las_acciones_de_su_NPC()
        {
            Anfitrion.Iniciar();
            // In English every line carries the " (en)" suffix checked below.
            AlJuego("English");
            Ordenes("poner Rae(Clone) -6 1 -20", "esperar 0.5");
            Assert.True(Conversando());
            Assert.Equal("Cuidado 1 (en)", Texto("Dialogo"));
            // its first warning action ("no hablara") reached the NPC's actions script
            Assert.False(DatosNPC().Abierto_a_hablar());
            // warnings: Siguiente every 2 s besides the line every 5 s; past the last one it closes
            Ordenes("esperar 1.6", "accion Conversacion/Siguiente");
            Assert.Equal("Cuidado 2 (en)", Texto("Dialogo"));
            Ordenes("esperar 3.2");
            Assert.Equal("Cuidado 3 (en)", Texto("Dialogo"));
            Ordenes("accion Conversacion/Siguiente");
            Assert.False(Conversando());
            // once only
            Ordenes("poner Rae(Clone) -6 1 -25", "esperar 0.5", "poner Rae(Clone) -6 1 -20", "esperar 0.5");
            Assert.False(Conversando());
            SinExcepciones();
        }

        [Fact]
        public void Una_zona_de_opcion_solo_elige_ante_la_pregunta_y_una_vez()
        {
            Anfitrion.Iniciar();
            AlJuego();
            // Rae up a tree, an NPC following her lines: branch names that are not numbers follow no line
            var arbol = new GameObject("Arbol");
            // The tree is inactive and only registered under "arbol" on Rae's base, enough to put
            // her in the up-a-tree case.
            arbol.SetActive(false);
            Cargar_datos.rae_base.Con("arbol", arbol.AddComponent<Planta_generica>());
            var lineas = new System.Collections.Generic.List<int>();
            // Every line index Rae is told to follow is recorded; Assert.Empty below shows the
            // option zones sent none.
            Rae.On_seguir_linea += (i, e) => lineas.Add((int)i);
            // Entering the option zone before the question changes nothing: the line stays Hola 1.
            Ordenes(JuntoAlNPC, "esperar 2.5", "poner Rae(Clone) -9 1 -14", "esperar 0.2");
            Assert.Equal("Hola 1", Texto("Dialogo"));
            Ordenes("poner Rae(Clone) -6 1 -12", "esperar 5");
            Assert.Equal("Hola 2", Texto("Dialogo"));
            Ordenes("poner Rae(Clone) -9 1 -14", "esperar 0.2");
            Assert.Equal("Opcion A 1", Texto("Dialogo"));
            // A second option zone after a choice is ignored, and its object is left active.
            Ordenes("poner Rae(Clone) -3 1 -14", "esperar 0.2");
            Assert.Equal("Opcion A 1", Texto("Dialogo"));
            Assert.True(Anfitrion.Buscar("Opcion G").activeSelf);
            Assert.Empty(lineas);
            SinExcepciones();
        }

        [Fact]
        public void Las_cabezas_se_miran_mientras_hablan()
        {
            Anfitrion.Iniciar();
            AlJuego();
            // After 1 s, before the first line at 2 s, both head rigs already point at each other.
            Ordenes(JuntoAlNPC, "esperar 1");
            var npc = Anfitrion.Buscar("NPC(Clone)").transform;
            var rae = Anfitrion.Buscar("Rae(Clone)").transform;
            // the NPC's head target sits on Rae's head, its rig fully on
            Assert.Equal(rae.Find("Cabeza").position, npc.Find("Objetivo cabeza NPC").position);
            Assert.Equal(1f, npc.Find("Rig cabeza NPC").GetComponent<Rig>().weight);
            // Rae's head target follows the NPC's head from the first look
            Assert.Equal(npc.Find("Cabeza NPC").position, rae.Find("Objetivo cabeza").position);
            Assert.Equal(1f, rae.Find("Rig cabeza").GetComponent<Rig>().weight);
            // Salir drops Rae's head rig weight back to 0.
            Ordenes("esperar 2", "accion Conversacion/Salir", "esperar 0.5");
            Assert.Equal(0f, rae.Find("Rig cabeza").GetComponent<Rig>().weight);
            SinExcepciones();
        }
    }
}
