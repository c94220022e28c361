/*
 * Drives the pause-menu inventory from end to end: taking and storing food, eating, dropping it,
 * feeding Yukari, storing and drawing a weapon, and switching worn items on and off. Each test
 * restarts the host and reaches play through AlJuego's menu clicks. It then moves Rae next to
 * scene objects with 'poner' commands and clicks pause-menu buttons by name. Private members of
 * pausa, Rae and Control_Rae are read through De with the member's name. Counts are checked both
 * as fields and as the two labels the menu shows. The accessories test writes a save file first,
 * so Continuar starts from that state rather than from a new game.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Control_Principal;
using Juego;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Pruebas
{
    public class InventarioTests : Comun
    {
        /// <summary>
        /// Waits through the title, picks Spanish, presses Jugar and Continuar, then lets 30 s of
        /// play pass before any test input.
        /// </summary>
        static void AlJuego() => Ordenes("esperar 2.2", "clic Espanol", "clic Jugar", "clic Continuar", "esperar 30");
        static pausa Pausa() => Componente<pausa>("Plantilla");
        static string Texto(string objeto) => Componente<TextMeshProUGUI>(objeto).text;
        /// <summary>
        /// Life is the fillAmount of the image reached through Rae's _vida and then its vida
        /// member. Changes in life are therefore compared as fractions between 0 and 1.
        /// </summary>
        static float Vida() => ((Image)Componente<Rae>("Rae(Clone)").De("_vida").De("vida")).fillAmount;
        static Control_Rae Control() => (Control_Rae)Componente<Rae>("Rae(Clone)").De("control");

        /// <summary>Rae stands by the watermelon, takes it and stores it.</summary>
        static void GuardarSandia() => Ordenes("poner Rae(Clone) 20 1 -19", "esperar 0.5", "accion Rae/Tomar", "esperar 1.5", "accion Rae/Guardar_objeto", "esperar 1");

        [Fact]
        public void Guardar_comer_y_vestirse_desde_el_inicio()
        {
            Anfitrion.Iniciar();
            AlJuego();
            GuardarSandia();
            // One watermelon must show as 1 on both the pause-menu counter and the template
            // counter.
            Assert.Equal(("1", "1"), (Texto("Sanida_cantidad"), Texto("sandia_cantidad_plantilla")));
            Assert.Equal("Guardaste: sandia", Texto("Informe texto"));
            Assert.Null(Anfitrion.Buscar("Sandia suelta"));

            // eating from the menu: one less, life up by the Comida's Vida, its buff timer running
            float vida = Vida();
            Ordenes("accion Menu/Pausa", "clic sandia", "clic Comer");
            Assert.Equal(("0", "0"), (Texto("Sanida_cantidad"), Texto("sandia_cantidad_plantilla")));
            // The fill must rise by exactly 0.1, to three decimals, which holds only while the
            // starting fill is at most 0.9, since fillAmount cannot exceed 1. The control's tiempo
            // must read 30 right after eating.
            Assert.Equal(vida + 0.1f, Vida(), 3);
            Assert.Equal(30f, (float)Control().De("tiempo"));

            // a piece picked up unlocks its item; the toga is worn; the selected item shows its description
            Ordenes("accion Menu/Pausa", "poner Rae(Clone) 30 1 -19", "esperar 0.5", "accion Rae/Coger_Pieza", "soltar Rae/Coger_Pieza", "esperar 1");
            Assert.True(pausa.LL_anillo);
            Assert.False(Componente<Image>("Ropa 4").enabled);
            Ordenes("accion Menu/Pausa", "clic toga", "navegar Right");
            Assert.True(Anfitrion.Buscar("Toga").activeSelf);
            Assert.Equal("Acerca de toga", Texto("Informacion"));
            SinExcepciones();
        }

        [Fact]
        public void Soltar_deja_la_comida_delante_y_comer_sin_comida_no_hace_nada()
        {
            Anfitrion.Iniciar();
            AlJuego();
            GuardarSandia();
            // Dropping the only watermelon spawns a clone tagged as Rae's gift. The clone must sit
            // ahead of her, with Producto of its offset and her forward over 1, and both counters
            // must drop to 0.
            Ordenes("accion Menu/Pausa", "clic sandia", "clic Soltar comida");
            var rae = Anfitrion.Buscar("Rae(Clone)").transform;
            var suelta = Anfitrion.Buscar("Comida sandia(Clone)");
            Assert.NotNull(suelta);
            Assert.Equal("Regalo Rea", suelta.GetComponent<Comida_generica>().Quien_tomo_comida());
            Assert.True(Producto(suelta.transform.position - rae.position, rae.forward) > 1);
            Assert.Equal(("0", "0"), (Texto("Sanida_cantidad"), Texto("sandia_cantidad_plantilla")));

            // at 0, eating and dropping change nothing
            float vida = Vida();
            // With zero watermelons, Comer and Soltar comida are pressed again. Assert.Single
            // below fails if the second Soltar spawned another clone.
            Ordenes("clic Comer", "clic Soltar comida");
            Assert.Equal(0, (int)Pausa().De("sandia"));
            Assert.Equal(vida, Vida());
            Assert.Equal(0f, (float)Control().De("tiempo"));
            Assert.Single(Motor.Todos(false), g => g.name == "Comida sandia(Clone)");
            SinExcepciones();
        }

        [Fact]
        public void Yukari_come_solo_en_la_cabeza_y_el_brazalete_pide_sus_manos()
        {
            Anfitrion.Iniciar();
            AlJuego();
            GuardarSandia();
            // A second piece, at x = 35, is collected before the menu checks that follow.
            Ordenes("poner Rae(Clone) 35 1 -19", "esperar 0.5", "accion Rae/Coger_Pieza", "soltar Rae/Coger_Pieza", "esperar 1");
            Ordenes("accion Menu/Pausa", "clic sandia", "clic Alimentar yukari");
            // Feeding while Yukari is not on Rae's head keeps the watermelon count at 1. Each
            // refusal in this part is reported in the Pausa informacion label.
            Assert.Equal(1, (int)Pausa().De("sandia"));
            Assert.Equal("no tienes a yukari en la cabeza", Texto("Pausa informacion"));
            Ordenes("clic Brazalete");
            Assert.Equal("no tienes a yukari armado", Texto("Pausa informacion"));
            Assert.False(Anfitrion.Buscar("Campo antigravedad").activeSelf);
            Ordenes("accion Menu/Pausa");

            // combate/coger_amigo puts Yukari on Rae's head (its trigger is the dialogue's); then her hands come out
            Control().Tomar_yukari();
            Ordenes("accion combate/activar_modo_pelea", "esperar 2");
            var energia = Componente<Image>("Energia yukari");
            Assert.True(energia.fillAmount < 1);
            // The 0.1 s wait after the click comes before the bracelet and the anti-gravity field
            // are checked as active.
            Ordenes("accion Menu/Pausa", "clic Brazalete", "esperar 0.1");
            Assert.True(Anfitrion.Buscar("Brazalete puesto").activeInHierarchy);
            Assert.True(Anfitrion.Buscar("Campo antigravedad").activeSelf);

            // hands away, Yukari back on the head: the watermelon fills her energy
            Ordenes("accion Menu/Pausa", "accion combate/activar_modo_pelea", "accion Menu/Pausa", "clic sandia", "clic Alimentar yukari");
            // The feed spends the last watermelon, going from 1 to 0, and sets the energy fill to
            // exactly 1.
            Assert.Equal(0, (int)Pausa().De("sandia"));
            Assert.Equal(1f, energia.fillAmount);
            SinExcepciones();
        }

        [Fact]
        public void Un_arma_guardada_se_toma_del_menu_y_se_vuelve_a_guardar()
        {
            Anfitrion.Iniciar();
            AlJuego();
            // Standing at x = 25 by the machete, combate/Guardar_arma stores it straight into the
            // inventory without going through the menu. This sets LL_machete, removes the loose
            // machete and turns button 0 white.
            Ordenes("poner Rae(Clone) 25 1 -19", "esperar 0.5", "accion combate/Guardar_arma", "esperar 0.5");
            Assert.True(pausa.LL_machete);
            Assert.Null(Anfitrion.Buscar("Machete suelto"));
            Assert.Equal(Color.white, Componente<Image>("Arma boton 0").color);

            // Tomar arma is pressed twice. The first press takes the machete; the second is
            // refused in the info label and leaves button 4 red.
            Ordenes("accion Menu/Pausa", "clic Machete", "clic Tomar arma", "clic Tomar arma");
            Assert.Equal("ya tienes un arma", Texto("Pausa informacion"));
            Assert.Equal(Color.red, Componente<Image>("Arma boton 4").color);
            Ordenes("accion Menu/Pausa", "esperar 1");
            var arma = Anfitrion.Buscar("Arma machete(Clone)");
            // The drawn clone is checked only after the menu closes and a second passes. pausa
            // records its name, machete, in arma_en_mano.
            Assert.True(arma.GetComponent<Arma_generica>().esta_armado());
            Assert.Equal("machete", (string)Pausa().De("arma_en_mano"));

            // the quick bar (Menu/Moverse_plantilla up) lets Menu/Reguardar_arma store it again
            Ordenes("accion Menu/Moverse_plantilla 0 1", "accion Menu/Reguardar_arma", "esperar 1");
            Assert.Null(Anfitrion.Buscar("Arma machete(Clone)"));
            Assert.Equal(Color.white, Componente<Image>("Arma boton 0").color);
            // Storing it again from the quick bar sets machete_usado and leaves
            // Control_Rae.Agarras true.
            Assert.True((bool)Pausa().De("machete_usado"));
            Assert.True(Control_Rae.Agarras);
            SinExcepciones();
        }

        [Fact]
        public void Un_arma_equipada_cuelga_a_su_espalda_y_Rae_no_se_mueve()
        {
            Anfitrion.Iniciar();
            AlJuego();
            // The machete is stored at x = 25, then Rae is moved to (25, 1, -10), so equipping can
            // be checked against a known position.
            Ordenes("poner Rae(Clone) 25 1 -19", "esperar 0.5", "accion combate/Guardar_arma", "esperar 0.5", "poner Rae(Clone) 25 1 -10", "esperar 1");
            Ordenes("accion Menu/Pausa", "clic Machete", "clic Equipar", "accion Menu/Pausa", "esperar 1");
            // Equipping must leave Rae exactly where she was and place the clone exactly on the
            // Espalda point.
            Assert.Equal(new Vector3(25, 1, -10), Anfitrion.Buscar("Rae(Clone)").transform.position);
            Assert.Equal(Anfitrion.Buscar("Espalda").transform.position, Anfitrion.Buscar("Arma machete(Clone)").transform.position);
            SinExcepciones();
        }

        [Fact]
        public void Aretes_sombrero_y_anillo_cambian_lo_que_Rae_lleva()
        {
            // a saved game at level 3 (long hair) with the ring and earrings unlocked
            using (var f = File.Create(Path.Combine(carpeta, "datosjuego.json")))
                new BinaryFormatter().Serialize(f, new Datos_Guardados { lenguaje = 0, Nivel_juego = 3, LL_anillo = true, LL_aretes = true, Rea_vida = 1, Interfaz_activada = true });
            int avisos = 0; bool siguen = false;
            // The listener counts raises of On_evento_anillo and keeps the sender, cast to bool,
            // as whether the birds follow. Since the event is reached through the type, it is
            // static, so the finally block removes the listener to keep it from outliving this
            // test.
            EventHandler oyente = (a, e) => { avisos++; siguen = (bool)a; };
            Anfitrion.Iniciar();
            pausa.On_evento_anillo += oyente;
            try
            {
                Ordenes("esperar 2.2", "clic Jugar", "clic Continuar", "esperar 20");
                Ordenes("poner Rae(Clone) 40 1 -19", "esperar 0.5", "accion Rae/Coger_Pieza", "soltar Rae/Coger_Pieza", "esperar 1");
                Ordenes("poner Rae(Clone) 45 1 -19", "esperar 0.5", "accion Menu/Pausa");   // Rae comes by the bird
                // the earrings (worn after this load): off, then on again with wall-walking (Rae's gravity-side callback)
                var rae = Componente<Rae>("Rae(Clone)");
                Assert.True(Anfitrion.Buscar("Arete L").activeSelf);
                Ordenes("clic Aretes");
                Assert.False(Anfitrion.Buscar("Arete L").activeSelf);
                // The method behind Rae's Direccion_cambio delegate is captured while the earrings
                // are off. It must be a different method once they are on again.
                var sinParedes = ((Delegate)rae.De("Direccion_cambio")).Method;
                Ordenes("clic Aretes");
                Assert.True(Anfitrion.Buscar("Arete L").activeSelf);
                Assert.NotEqual(sinParedes, ((Delegate)rae.De("Direccion_cambio")).Method);

                // the hat: locked does nothing; unlocked it goes on and off
                var sombrero = (GameObject)Pausa().De("Sombrero_viejo");
                Ordenes("clic Sombrero viejo");
                Assert.False(sombrero.activeSelf);
                // Once the desbloquear_sombrero event is sent to Plantilla, the same click that
                // did nothing before puts the hat on and shows its icon.
                Ordenes("evento Plantilla desbloquear_sombrero", "clic Sombrero viejo");
                Assert.True(sombrero.activeSelf && Componente<RawImage>("Sombrero icono").enabled);
                Ordenes("clic Sombrero viejo");
                Assert.False(sombrero.activeSelf);

                // the ring (hair 1 or 2): off lets the birds follow (Rae/Lanzar_aves), on ties the hair
                int antes = avisos;
                Ordenes("clic Anillo");
                Assert.Equal(antes + 1, avisos);
                bool puesto = ((System.Collections.Generic.List<GameObject>)Pausa().De("ropa"))[4].activeSelf;
                Assert.Equal(!puesto, siguen);
                Assert.Equal(!puesto, Control().Obtener_control().Rae.Lanzar_aves.enabled);
                if (puesto) Ordenes("clic Anillo");   // off again: the bird follows her
                Ordenes("accion Menu/Pausa", "esperar 0.5");
                var ave = Anfitrion.Buscar("Ave anillo").transform;
                var punto = Anfitrion.Buscar("Punto ave Rae").transform;
                // The distance from the bird to Rae's bird point is sampled, and after 2 s it must
                // have shrunk by more than one unit. On failure the message prints both positions
                // and the first distance.
                float lejos = Distancia(ave.position, punto.position);
                Ordenes("esperar 2");
                Assert.True(Distancia(ave.position, punto.position) < lejos - 1, ave.position + " " + punto.position + " " + lejos);
                Ordenes("accion Menu/Pausa");

                // selecting an item shows its description in the current language
                Ordenes("navegar Right");
                Assert.Equal("About the toga", Texto("Informacion"));
            }
            finally { pausa.On_evento_anillo -= oyente; }
            SinExcepciones();
        }
    }
}
