// Moving Rae: the jump detector under her feet (Salto_detector → Rae.detectar_salto), the edge
// detector lowered to her feet, and in the game scene a raised platform (tag "plataformas") with a drop,
// where the edge guard pushes her back.
using UnityEngine;

namespace Juego
{
    public static partial class Escenas
    {
        /// <summary>Rae prefab: the ground and edge detectors at her feet (the capsule's bottom is 1 m below her origin).</summary>
        static void Pies(GameObject rae, Detector_orilla orilla)
        {
            // the jump detector reaches a little below the feet, so a landing is seen before the capsule stops
            var salto = Nuevo("Detector salto", rae.transform, typeof(BoxCollider), typeof(Salto_detector));
            var caja = salto.GetComponent<BoxCollider>();
            caja.isTrigger = true; caja.center = new Vector3(0, -1.4f, 0); caja.size = new Vector3(0.6f, 1.2f, 0.6f);
            salto.GetComponent<Salto_detector>().Con("controlador", rae.GetComponent<Rae>());
            var borde = orilla.GetComponent<BoxCollider>();
            borde.center = new Vector3(0, -1.1f, 0); borde.size = new Vector3(0.8f, 0.4f, 0.8f);
        }

        /// <summary>Game scene: a platform 5 m high at z 40 (its edge at z 50) over the ground.</summary>
        static void Plataforma()
        {
            var p = Nuevo("Plataforma", null, typeof(BoxCollider));
            p.tag = "plataformas"; p.layer = 7;
            p.transform.position = new Vector3(0, 2.5f, 40); p.transform.localScale = new Vector3(20, 5, 20);
        }
    }
}
