// The game scene's saving points, as the level would have them: the pause menu's save button, the
// checkpoint (Guardar_automatico), a campfire bed to rest on, and the scene's Progresion with two
// tracked boxes whose poses and destroyed flags go to its per-scene file.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Juego
{
    public static partial class Escenas
    {
        /// <summary>The pause canvas gets its save button, and Rae her clothes (what a save reads), inside the Rae prefab.</summary>
        static void BotonGuardar(GameObject rae)
        {
            var ps = rae.GetComponentInChildren<pausa>(true);
            Boton("Guardar", ((Canvas)ps.De("Plantilla")).transform, ps.guardar);
            var nombres = new[] { "Toga", "Vestido", "Vestido corto", "Toga capa", "Anillo", "Ropa fresca", "Ropa fresca capa", "Brazalete" };
            var ropa = new List<GameObject>();
            foreach (var n in nombres) { var r = Nuevo(n, rae.transform); r.SetActive(false); ropa.Add(r); }
            var sombrero = Nuevo("Sombrero viejo", rae.transform);
            sombrero.SetActive(false);
            ps.Con("ropa", ropa).Con("Sombrero_viejo", sombrero);
        }

        static Escena_datos DatosEscena(string nombre, int indice) =>
            ScriptableObject.CreateInstance<Escena_datos>().Con("escena", indice).Con("escena_nombre", nombre);

        static void PuntosDeGuardado()
        {
            var escena = DatosEscena("Escena_1", 1);

            // the checkpoint, ahead of the start along +z
            var punto = Nuevo("Punto de guardado", null, typeof(BoxCollider), typeof(Guardar_automatico));
            punto.transform.position = new Vector3(0, 1, 12);
            punto.transform.localScale = new Vector3(6, 3, 1);
            punto.GetComponent<BoxCollider>().isTrigger = true;
            punto.GetComponent<Guardar_automatico>().Con("id", escena);

            // the bed by a campfire: layer 12, tag "Fogata", priority 1 (the rest spot)
            var cama = Nuevo("Dormir", null, typeof(BoxCollider));
            cama.layer = 12; cama.tag = "Fogata";
            cama.transform.position = new Vector3(-12, 1, 0);
            cama.transform.localScale = new Vector3(3, 3, 3);
            var cc = cama.GetComponent<BoxCollider>();
            cc.isTrigger = true; cc.layerOverridePriority = 1;

            // the scene's progress: two boxes, the second one last in the list
            var cajas = new List<GameObject>();
            for (int i = 0; i < 2; i++)
            {
                var caja = Nuevo("Caja_" + (i + 1), null, typeof(BoxCollider), typeof(Objetos_acciones));
                caja.transform.position = new Vector3(10 + 3 * i, 0.5f, 5);
                caja.GetComponent<Objetos_acciones>().Con("indice_progreso", i).Con("escena", escena);
                cajas.Add(caja);
            }
            var misiones = ScriptableObject.CreateInstance<zona_misiones>()
                .Con("misiones", new List<string> { "Mision 1" }).Con("mision_cumplida", new List<bool> { false });
            Nuevo("Progresion", null, typeof(Progresion)).GetComponent<Progresion>()
                .Con("misiones_de_escena", misiones).Con("nombre_del_archivo", ArchivosDeEscena[0]).Con("objetos_", cajas)
                .Con("posiciones", new List<Vector3> { Vector3.zero, Vector3.zero }).Con("rotaciones", new List<Quaternion> { Quaternion.identity, Quaternion.identity })
                .Con("Destruido", new List<bool> { false, false }).Con("id", escena)
                .gameObject.Serializar();
        }
    }
}
