/*
 * Plays footstep, splash and impact sounds for one foot from Unity's trigger and collision
 * callbacks, and applies knockback and damage when the foot hits an emissive rock. When the foot
 * enters or leaves a layer 4 trigger tagged with a direction, the entro_agua flag is set or
 * cleared. The collision handler reads that flag and plays sonidos_pisadas[9] in place of most
 * surface clips. Two feet are linked through Otro_pie, so a hurt on either foot blocks both for
 * one second until Reactivar_lastima runs through Invoke. Other scripts set and read the attack
 * state through Lastimar and esta_lastimando, and read the kick power from Poder_de_patada.
 */
using UnityEngine;
using Interfaces_NPC;


public class Pies : MonoBehaviour
{
    /// <summary>
    /// One AudioSource is shared by every sound this foot plays, so each new clip assignment
    /// replaces the previous one.
    /// </summary>
    [SerializeField] private AudioSource pisadas;
    [SerializeField] Coleccion_Sonido sonidos;
    /// <summary>
    /// Used only by the "Nube" case to pick between two step clips.
    /// </summary>
    System.Random valor_random = new System.Random();

    /// <summary>
    /// Rigidbody that receives the knockback and bounce forces; its velocity decides whether a
    /// directional trigger splashes. Several branches check it for null before use.
    /// </summary>
    [SerializeField] private Rigidbody cuerpo_base;
    [SerializeField] private Armas Pie_atributos;
    /// <summary>
    /// Set by Lastimar and returned by esta_lastimando; nothing else in this class reads it.
    /// </summary>
    [SerializeField] private bool esta_atacando;
    /// <summary>
    /// Resolved once in Awake. It stays null when Script_principal's GameObject has no I_lastimarse
    /// component, and the null check at the hurt branch then skips the hurt.
    /// </summary>
    private I_lastimarse lastimarse;
    /// <summary>
    /// True during the one-second cooldown after a hurt, on this foot and on Otro_pie, so the pair
    /// deals at most one hurt per cooldown.
    /// </summary>
    private bool Activar_lastima;
    [SerializeField] private Pies Otro_pie;
    /// <summary>
    /// Typed as MonoBehaviour so any script can be assigned in the inspector; Awake searches its
    /// GameObject for the interface.
    /// </summary>
    [SerializeField] private MonoBehaviour Script_principal;
    private void Awake()
    {
        lastimarse = Script_principal.GetComponent<I_lastimarse>();
    }
    private void OnTriggerEnter(Collider other)
    {
        // The tag chooses which velocity axis and sign decide the splash, and each case then
        // requires layer 4, so matching tags on other layers do nothing.
        switch (other.tag)
        {
            case "abajo":
                // Example: entering an "abajo" trigger while falling at y = -12 passes -12 < -10
                // and plays sonidos_efectos[6]; at -8 no sound plays, but entro_agua still becomes
                // true.
                if (other.gameObject.layer == 4)
                {
                    if (cuerpo_base != null)
                        if (cuerpo_base.velocity.y < -10)
                        {
                            pisadas.clip = sonidos.sonidos_efectos[6];
                            pisadas.Play();
                        }
                    entro_agua = true;
                }
                break;
            case "arriba":
                if (other.gameObject.layer == 4)
                {
                    if (cuerpo_base != null)
                        if (cuerpo_base.velocity.y > 10)
                        {
                            pisadas.clip = sonidos.sonidos_efectos[6];
                            pisadas.Play();
                        }
                    entro_agua = true;
                }
                break;
            case "frente":
                if (other.gameObject.layer == 4)
                {
                    // In "frente" and "izquierda" the flag is set inside the cuerpo_base null
                    // check, so without a body these two cases leave entro_agua unchanged, unlike
                    // the other four directions.
                    if (cuerpo_base != null)
                    {
                        if (cuerpo_base.velocity.z > 10)
                        {
                            pisadas.clip = sonidos.sonidos_efectos[6];
                            pisadas.Play();
                        }
                        entro_agua = true;
                    }
                }
                break;
            case "atras":
                if (other.gameObject.layer == 4)
                {
                    if (cuerpo_base != null)
                        if (cuerpo_base.velocity.z < -10)
                        {
                            pisadas.clip = sonidos.sonidos_efectos[6];
                            pisadas.Play();
                        }
                    entro_agua = true;
                }
                break;
            case "derecha":
                if (other.gameObject.layer == 4)
                {
                    if (cuerpo_base != null)
                        if (cuerpo_base.velocity.x > 10)
                        {
                            pisadas.clip = sonidos.sonidos_efectos[6];
                            pisadas.Play();
                        }
                    entro_agua = true;
                }
                break;
            case "izquierda":
                if (other.gameObject.layer == 4)
                {
                    if (cuerpo_base != null)
                    {
                        if (cuerpo_base.velocity.x < -10)
                        {
                            pisadas.clip = sonidos.sonidos_efectos[6];
                            pisadas.Play();
                        }
                        entro_agua = true;
                    }
                }
                break;
            // "subirse" and "agua" splash on every layer 4 entry regardless of speed, and never
            // touch entro_agua.
            case "subirse":
                if (other.gameObject.layer == 4)
                {
                    pisadas.clip = sonidos.sonidos_efectos[6];
                    pisadas.Play();
                }

                break;
            case "agua":
                if (other.gameObject.layer == 4)
                {
                    pisadas.clip = sonidos.sonidos_efectos[6];
                    pisadas.Play();
                }

                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Written and read only inside the emissive-rock branch of OnCollisionEnter.
    /// </summary>
    bool rayos_activados;
    /// <summary>
    /// Holds the result of the most recent directional enter or exit. Overlapping two such triggers
    /// and leaving one clears it even though the other is still overlapped.
    /// </summary>
    bool entro_agua;
    private void OnTriggerExit(Collider other)
    {
        // Only the six directional tags clear the flag, matching the six that set it.
        switch (other.tag)
        {
            case "abajo":
                if (other.gameObject.layer == 4)
                {
                    entro_agua = false;
                }
                break;
            case "arriba":
                if (other.gameObject.layer == 4)
                {
                    entro_agua = false;
                }
                break;
            case "frente":
                if (other.gameObject.layer == 4)
                {
                    entro_agua = false;
                }
                break;
            case "atras":
                if (other.gameObject.layer == 4)
                {
                    entro_agua = false;
                }
                break;
            case "derecha":
                if (other.gameObject.layer == 4)
                {
                    entro_agua = false;
                }
                break;
            case "izquierda":
                if (other.gameObject.layer == 4)
                {
                    entro_agua = false;
                }
                break;
            default:
                break;
        }
    }

    void OnCollisionEnter(Collision other)
    {
        Arma_generica an;
        // The hit collider's tag picks the surface family and its GameObject layer picks the case
        // inside it; any other tag and layer pair stays silent.
        switch (other.collider.tag)
        {
            case "armas/roca":
                switch (other.gameObject.layer)
                {
                    case 7://pisa suelo o piedra
                        // Reads the keyword from the material of the hit object's MeshRenderer;
                        // the hurt happens only while emission is on.
                        rayos_activados = other.gameObject.GetComponent<MeshRenderer>().material.IsKeywordEnabled("_EMISSION");
                        // & evaluates all three bools without short-circuiting, which gives the
                        // same result as && because none has side effects. Example: with
                        // lastimarse set, no cooldown and emission on, the body gets an impulse of
                        // 400 up and 100 back in local axes, and Lastimarse gets 0.3 and the first
                        // contact point.
                        if (lastimarse != null & !Activar_lastima & rayos_activados)
                        {
                            Activar_lastima = true;
                            // Also blocks the paired foot, so landing on the rock with both feet
                            // deals the hurt once.
                            Otro_pie?.Activar_desactivar_lastima(true);
                            cuerpo_base.AddRelativeForce(0, 400, -100, ForceMode.Impulse);
                            lastimarse.Lastimarse(0.3f, other.contacts[0].point);
                            // Invoke calls the method by its name as a string, so renaming
                            // Reactivar_lastima requires changing this string. After one second it
                            // clears the flag on both feet.
                            Invoke("Reactivar_lastima", 1f);
                        }
                        break;
                    case 10: //arma del enemigo
                        // The sound depends on the string returned by ID(). Unknown IDs, and
                        // objects without Arma_generica, stay silent.
                        an = other.gameObject.GetComponent<Arma_generica>();
                        if (an != null)
                            switch (an.ID())
                            {
                                case "Tabla":
                                    // Both branches end by playing sonidos_pisadas[0]; the
                                    // comparison only skips reassigning a clip that is already
                                    // set. Every surface case below uses the same pattern.
                                    if (pisadas.clip == sonidos.sonidos_pisadas[0])
                                        pisadas.Play();
                                    else
                                    {
                                        pisadas.clip = sonidos.sonidos_pisadas[0];
                                        pisadas.Play();
                                    }
                                    break;
                                case "roca":
                                    if (pisadas.clip == sonidos.sonidos_pisadas[3])
                                        pisadas.Play();
                                    else
                                    {
                                        pisadas.clip = sonidos.sonidos_pisadas[3];
                                        pisadas.Play();
                                    }
                                    break;
                                case "objeto pesado":
                                    if (pisadas.clip == sonidos.sonidos_pisadas[0])
                                        pisadas.Play();
                                    else
                                    {
                                        pisadas.clip = sonidos.sonidos_pisadas[0];
                                        pisadas.Play();
                                    }
                                    break;
                                case "palo":
                                    if (pisadas.clip == sonidos.sonidos_pisadas[0])
                                        pisadas.Play();
                                    else
                                    {
                                        pisadas.clip = sonidos.sonidos_pisadas[0];
                                        pisadas.Play();
                                    }
                                    break;
                                default:
                                    break;
                            }
                        break;
                    default:
                        break;
                }
                break;
            case "suelo":
                switch (other.gameObject.layer)
                {
                    case 7:
                        {
                            // Water overrides the surface: with entro_agua true index 9 plays,
                            // otherwise index 2.
                            if (entro_agua)
                            {
                                pisadas.clip = sonidos.sonidos_pisadas[9];
                                pisadas.Play();
                            }
                            else
                                if (pisadas.clip == sonidos.sonidos_pisadas[2])
                                pisadas.Play();
                            else
                            {
                                pisadas.clip = sonidos.sonidos_pisadas[2];
                                pisadas.Play();
                            }
                        }
                        break;
                    default:
                        break;
                }
                break;
            case "madera":
                switch (other.gameObject.layer)
                {
                    case 7:
                        if (entro_agua)
                        {
                            pisadas.clip = sonidos.sonidos_pisadas[9];
                            pisadas.Play();
                        }
                        else
                            if (pisadas.clip == sonidos.sonidos_pisadas[5])
                            pisadas.Play();
                        else
                        {
                            pisadas.clip = sonidos.sonidos_pisadas[5];
                            pisadas.Play();
                        }
                        break;
                    default:
                        break;
                }
                break;
            case "plataformas":
                switch (other.gameObject.layer)
                {
                    case 7:
                        if (entro_agua)
                        {
                            pisadas.clip = sonidos.sonidos_pisadas[9];
                            pisadas.Play();
                        }
                        else
                            if (pisadas.clip == sonidos.sonidos_pisadas[0])
                            pisadas.Play();
                        else
                        {
                            pisadas.clip = sonidos.sonidos_pisadas[0];
                            pisadas.Play();
                        }
                        break;
                    default:
                        break;
                }
                break;
            case "sujetarse/objeto":
                switch (other.gameObject.layer)
                {
                    case 7:
                        if (entro_agua)
                        {
                            pisadas.clip = sonidos.sonidos_pisadas[9];
                            pisadas.Play();
                        }
                        else
                            if (pisadas.clip == sonidos.sonidos_pisadas[0])
                            pisadas.Play();
                        else
                        {
                            pisadas.clip = sonidos.sonidos_pisadas[0];
                            pisadas.Play();
                        }
                        break;
                    default:
                        break;
                }
                break;
            case "sujetarse/bara":
                switch (other.gameObject.layer)
                {
                    case 7:
                        // "sujetarse/bara" ignores entro_agua and always plays index 4.
                        if (pisadas.clip == sonidos.sonidos_pisadas[4])
                            pisadas.Play();
                        else
                        {
                            pisadas.clip = sonidos.sonidos_pisadas[4];
                            pisadas.Play();
                        }
                        break;
                    default:
                        break;
                }
                break;
            // Untagged objects on layer 0 and on layer 7 get the same handling: index 3, or index
            // 9 while entro_agua is set.
            case "Untagged":
                switch (other.gameObject.layer)
                {
                    case 0:
                        if (entro_agua)
                        {
                            pisadas.clip = sonidos.sonidos_pisadas[9];
                            pisadas.Play();
                        }
                        else
                            if (pisadas.clip == sonidos.sonidos_pisadas[3])
                            pisadas.Play();
                        else
                        {
                            pisadas.clip = sonidos.sonidos_pisadas[3];
                            pisadas.Play();
                        }
                        break;
                    case 7:
                        if (entro_agua)
                        {
                            pisadas.clip = sonidos.sonidos_pisadas[9];
                            pisadas.Play();
                        }
                        else
                            if (pisadas.clip == sonidos.sonidos_pisadas[3])
                            pisadas.Play();
                        else
                        {
                            pisadas.clip = sonidos.sonidos_pisadas[3];
                            pisadas.Play();
                        }
                        break;
                    default:
                        break;
                }
                break;
            case "Nube":
                switch (other.gameObject.layer)
                {
                    case 0:
                        // Next(7, 9) returns 7 or 8, and the comparison and the assignment draw
                        // separately. Example: the current clip is [7] and the comparison draws 8,
                        // so the clip is reassigned with a new draw that may be 7 again. This case
                        // ignores entro_agua.
                        if (pisadas.clip == sonidos.sonidos_pisadas[valor_random.Next(7, 9)])
                            pisadas.Play();
                        else
                        {
                            pisadas.clip = sonidos.sonidos_pisadas[valor_random.Next(7, 9)];
                            pisadas.Play();
                        }
                        break;
                    case 7:
                        // VelocityChange adds 300 to the local upward velocity regardless of mass,
                        // then index 6 plays.
                        if (cuerpo_base != null)
                            cuerpo_base.AddRelativeForce(0, 300, 0, ForceMode.VelocityChange);
                        if (pisadas.clip == sonidos.sonidos_pisadas[6])
                            pisadas.Play();
                        else
                        {
                            pisadas.clip = sonidos.sonidos_pisadas[6];
                            pisadas.Play();
                        }
                        break;
                    default:
                        break;
                }
                break;
            case "palma":
                switch (other.gameObject.layer)
                {
                    // "palma" plays index 1 on layer 18 and index 3 on layer 8, and both become
                    // index 9 in water.
                    case 18:
                        if (entro_agua)
                        {
                            pisadas.clip = sonidos.sonidos_pisadas[9];
                            pisadas.Play();
                        }
                        else
                            if (pisadas.clip == sonidos.sonidos_pisadas[1])
                            pisadas.Play();
                        else
                        {
                            pisadas.clip = sonidos.sonidos_pisadas[1];
                            pisadas.Play();
                        }
                        break;
                    case 8:
                        if (entro_agua)
                        {
                            pisadas.clip = sonidos.sonidos_pisadas[9];
                            pisadas.Play();
                        }
                        else
                            if (pisadas.clip == sonidos.sonidos_pisadas[3])
                            pisadas.Play();
                        else
                        {
                            pisadas.clip = sonidos.sonidos_pisadas[3];
                            pisadas.Play();
                        }
                        break;
                    default:
                        break;
                }
                break;
            default:
                break;
        }
    }
    /// <summary>
    /// Clears the flag on both feet, ending the cooldown started at the hurt.
    /// </summary>
    void Reactivar_lastima()
    {
        Activar_lastima = false;
        Otro_pie?.Activar_desactivar_lastima(false);
    }
    /// <summary>
    /// Sets only this foot's flag and does not forward it, so the two feet never call each other
    /// back and forth.
    /// </summary>
    public void Activar_desactivar_lastima(bool a)
    {
        Activar_lastima = a;
    }

    /// <summary>
    /// Only stores the flag; it plays no sound and deals no damage.
    /// </summary>
    public void Lastimar(bool a)
    {
        esta_atacando = a;
    }
    public bool esta_lastimando()
    {
        return esta_atacando;
    }
    /// <summary>
    /// Reads Pie_atributos on each call, so a change to poder_arma takes effect right away.
    /// </summary>
    public float Poder_de_patada()
    {
        return Pie_atributos.poder_arma;
    }
}
