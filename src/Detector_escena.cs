/*
 * Acts on trigger contacts with colliders tagged "entrada" on layer 9 that carry a Cargar_escena.
 * Non-tower entrances load their scene on enter and unload it on exit. Tower entrances store the
 * scene id in pausa.id, call carga_escena, and call seguir.abajo when Saliste is false. Exits from
 * tower entrances are left alone here.
 */
using UnityEngine;

public class Detector_escena : MonoBehaviour
{
    [SerializeField] private Rae seguir;
    private void OnTriggerEnter(Collider other)
    {
        string a = other.tag;
        int layer = other.gameObject.layer;
        if (a == "entrada" & layer == 9)
        {
            Cargar_escena cargar = other.GetComponent<Cargar_escena>();
            if (cargar != null)
            {
                if (!cargar.Saliste_de_unas_torres())
                {
                    cargar.Cargar_escena_terrenal();
                }
                if (cargar.Saliste_de_unas_torres())
                {
                    pausa.id = cargar.ID_de_la_escena();
                    cargar.carga_escena(true);

                    // carga_escena only flips entraste after 1.5 s, so Saliste still gives the
                    // state from before this entry.
                    if (!cargar.Saliste())
                    {

                        seguir.abajo();
                    }
                }
            }
        }
    }
    private void OnTriggerExit(Collider other)
    {
        string a = other.tag;
        int layer = other.gameObject.layer;
        if (a == "entrada" & layer == 9)
        {
            Cargar_escena cargar = other.GetComponent<Cargar_escena>();
            if (cargar != null)
            {
                if (!cargar.Saliste_de_unas_torres())
                {
                    cargar.Descargar_escena(false);
                }
            }
        }
    }
}
