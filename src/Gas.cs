/*
 * Models a gas leak that becomes a fire when ignited, either by a collider tagged "Fogata" or by a
 * weapon that is attacking. Ignition spreads to every Gas listed in fuentes_cercanas. The fuego
 * collider's enabled flag doubles as the "already burning" marker, so each source ignites only
 * once and then swaps its particles, light and sound from leak to fire.
 */
using System.Collections.Generic;
using UnityEngine;

public class Gas : MonoBehaviour
{
    #region Variables
    [SerializeField] private Collider activador;
    [SerializeField] private Collider fuego;
    [SerializeField] private ParticleSystem gas;
    [SerializeField] private ParticleSystem fogata;
    [SerializeField] private ParticleSystem calor;
    [SerializeField] private Light luz;
    [SerializeField] private AudioSource sonido;
    [SerializeField] private Coleccion_Sonido efecto;
    /// <summary>
    /// Neighbours to ignite along with this one; lists may point back at each other, which the
    /// fuego check in Encender_gas handles.
    /// </summary>
    [SerializeField] private List<Gas> fuentes_cercanas;
    #endregion
    private void OnTriggerEnter(Collider other)
    {
        Arma_generica arma;
        // Colliders are sorted first by their layerOverridePriority, then by GameObject layer,
        // then by tag.
        switch (other.layerOverridePriority)
        {
            case 0://personaje
                switch (other.gameObject.layer)
                {
                    case 12://objeto limpiable
                        if (other.tag == "Fogata")
                        {
                            Encender_gas();
                        }
                        break;
                    default:
                        break;
                }
                break;
            case 1://items
                switch (other.gameObject.layer)
                {
                    case 10://arma
                        switch (other.tag)
                        {
                            case "armas/palo":
                                // Weapons tagged "armas/palo" without an Arma_generica component
                                // are ignored.
                                arma = other.GetComponent<Arma_generica>();
                                if (arma != null)
                                {
                                    // Only the IDs "martillo", "machete" and "barilla" ignite, and
                                    // only while Esta_atacando returns true; any other ID, or a
                                    // weapon at rest, does nothing.
                                    switch (arma.ID())
                                    {
                                        case "martillo":
                                            if (arma.Esta_atacando())
                                            {
                                                Encender_gas();
                                            }
                                            break;
                                        case "machete":
                                            if (arma.Esta_atacando())
                                            {
                                                Encender_gas();
                                            }
                                            break;
                                        case "barilla":
                                            if (arma.Esta_atacando())
                                            {
                                                Encender_gas();
                                            }
                                            break;
                                    }
                                }
                                break;
                        }
                        break;
                    default:
                        break;
                }
                break;
        }
    }
    private void OnTriggerExit(Collider other)
    {

    }
    #region metodos
    public void Encender_gas()
    {
        // This guard makes repeat calls do nothing once the fire is lit.
        if (!fuego.enabled)
        {
            // Set before recursing. With A and B listing each other, A enables fuego and calls B;
            // B enables its own and calls A; A returns at once because its fuego is already on.
            fuego.enabled = true;
            foreach (Gas gas_cercano in fuentes_cercanas)
            {
                gas_cercano.Encender_gas();
            }
            activador.enabled = false;
            gas.Stop();
            fogata.Play();
            calor.Play();
            luz.enabled = true;
            sonido.Pause();
            // Switches the audio to clip 1 of efecto, so sonidos_efectos must hold at least two
            // clips.
            sonido.clip = efecto.sonidos_efectos[1];
            sonido.Play();
        }
    }
    #endregion
}
