/*
 * Turns physics contacts on one body part of an NPC into damage, knockback and death, and turns
 * trigger contacts into crouching, item entry and direction changes. OnEnable resolves the
 * behaviour interfaces from the two assigned scripts and fixes two multipliers: one from the
 * character type and one from the body-part flags. Their product scales every hit. The owner must
 * call Asignar_vida or Asignar_vida_armadura before any hit lands, because the hit paths
 * dereference the health, body and death references they store. A hit the NPC survives switches
 * this zone and every linked zone off and schedules Activar_Zonas to switch them back on. A lethal
 * hit leaves them off and calls Murio.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Unity.AI.Navigation;
using Interfaces_NPC;
using atributos_de_objetos;

public class Zonas_de_golpes_NPC : MonoBehaviour
{
    /// <summary>
    /// Body-part flags that OnEnable reads together with zona_delicada to choose
    /// Delicadesa_de_zonas. A value below 10 comes only from exactly one part flag plus
    /// zona_delicada, or from no part flag plus zona_delicada, which gives 5.
    /// </summary>
    [SerializeField] bool Cabeza;
    [SerializeField] bool torzo;
    [SerializeField] bool brazos;
    [SerializeField] bool pie;
    [SerializeField] bool pierna;
    [SerializeField] bool zona_delicada;
    /// <summary>
    /// Gates the trigger reactions (crouching, item entry and the "entrada" check) so that only
    /// zones marked as detectors respond. Collisions and damage ignore this flag.
    /// </summary>
    [SerializeField] bool Es_detector;
    /// <summary>
    /// OnEnable searches this component's GameObject for the direction-change and point-entry
    /// handlers. Asignar_script can replace it at runtime.
    /// </summary>
    [SerializeField] MonoBehaviour script_base;
    /// <summary>
    /// OnEnable searches this component's GameObject for the AI repositioning and head-reaction
    /// handlers.
    /// </summary>
    [SerializeField] MonoBehaviour acciones_p;
    /// <summary>
    /// Linked zones of the same NPC. Any hit on this zone switches all of them off. After a
    /// survivable hit, only the zone that was struck switches them back on, through its own delayed
    /// Activar_Zonas.
    /// </summary>
    [SerializeField] List<Zonas_de_golpes_NPC> Otras_zonas;
    /// <summary>
    /// The type chooses the damage multiplier in OnEnable, the knockback impulse in the unarmed
    /// weapon branches and the reaction on death. yuka gets a multiplier but matches no case in the
    /// knockback or death switches, so it gets neither.
    /// </summary>
    public enum tipo_de_Personaje { humano, gigante_medio, gigante_grande, yuka, armadura };
    public tipo_de_Personaje Tipo;
    ObjetoManipulable Cuerpo_fisico;
    /// <summary>
    /// The NPC's own weapon. While it is set, the armed branches run: they ignore hits from this
    /// same weapon and use a fixed knockback for every type.
    /// </summary>
    Arma_generica arma_usada;
    /// <summary>
    /// Overwritten on every weapon or palm collision with whatever Arma_generica the other object
    /// carries. It may be null.
    /// </summary>
    Arma_generica arma_enemiga;
    List<Manos> Manos_propias;
    Manos mano;
    /// <summary>
    /// Per-type multiplier set in OnEnable. For example, humano gives 0.5 and gigante_medio gives
    /// 0.8.
    /// </summary>
    [Range(0, 1)] float fuerza_de_zonas;
    /// <summary>
    /// Per-part multiplier set in OnEnable. It ranges from 0.05 up to 10, so the inspector range
    /// does not bound the values the code assigns.
    /// </summary>
    [Range(0, 1)] float Delicadesa_de_zonas;
    NPC_Vida_base Vida;
    /// <summary>
    /// One-shot request set by Activar_posicionamiento. The next matching ground, platform or
    /// NavMeshSurface contact consumes it by calling posicionar_Agete and clearing the flag.
    /// </summary>
    bool IA_posicionado = false;
    I_IA_acciones IA;
    I_morir morir;
    I_Cambiar_direccion Cambio_de_direccion;
    I_lastimarse Lastimar;
    I_cabeza Reaccionar_cabeza;
    /// <summary>
    /// Last direction tag acted on. Repeated triggers with the same tag are skipped until a
    /// different one arrives.
    /// </summary>
    string Direccion;
    /// <summary>
    /// External on/off gate set through ser_bulnerable. It is checked before any damage branch and
    /// is independent of activado, which handles cooldown and death.
    /// </summary>
    [SerializeField] bool Se_puede_golpear=true;
    /// <summary>
    /// While true, every ground contact repositions the agent. The collision never clears this
    /// flag; only entrar_agua(false) does.
    /// </summary>
    bool Entro_agua = false;
    I_entrar_punto df;
    /// <summary>
    /// False during the post-hit cooldown and after death. Every damage branch requires it to be
    /// true.
    /// </summary>
    bool activado;

    /// <summary>
    /// Runs on every enable, including the one caused by Asignar_script. Each time it re-resolves
    /// the interfaces, resets activado to true and recomputes both multipliers.
    /// </summary>
    private void OnEnable()
    {
        // When acciones_p is null, IA and Reaccionar_cabeza keep their earlier values. On the
        // first enable they stay null, so repositioning is skipped through ?. and crouching is
        // skipped by the null checks.
        if (acciones_p != null)
        {
            IA = acciones_p.GetComponent<I_IA_acciones>();
            Reaccionar_cabeza = acciones_p.GetComponent<I_cabeza>();
        }

        // Without script_base, direction changes and point entries have no handler. The direction
        // cases check for null, but the "entrada" case calls Cambio_de_direccion directly.
        if (script_base != null)
        {
            Cambio_de_direccion = script_base.GetComponent<I_Cambiar_direccion>();
            df = script_base.GetComponent<I_entrar_punto>();
        }

        // Re-arms the zone on enable, so disabling and re-enabling the component also revives a
        // zone that was switched off by death.
        activado = true;
        // Example: a gigante_medio sets 0.8, so every hit on this zone is scaled by 0.8 before the
        // body-part factor is applied.
        switch (Tipo)
        {
            case tipo_de_Personaje.humano: { fuerza_de_zonas = 0.5f; } break;

            case tipo_de_Personaje.yuka:
                {
                    fuerza_de_zonas = 1;
                }
                break;

            case tipo_de_Personaje.armadura:
                {
                    fuerza_de_zonas = 0.4f;
                }
            break;

            case tipo_de_Personaje.gigante_medio:
                {
                    fuerza_de_zonas = 0.8f;
                }
            break;
            case tipo_de_Personaje.gigante_grande:
                {
                    fuerza_de_zonas = 0.4f;
                }
            break;

        }

        // Decision tree over the part flags. Any zone with two or more part flags gets 10,
        // whatever zona_delicada says. Example: Cabeza alone with zona_delicada gives 0.3, while
        // Cabeza together with pie gives 10.
        if (Cabeza)
        {
            if (torzo || brazos || pie || pierna)
            {
                Delicadesa_de_zonas = 10;
            }
            else
            {
                if (zona_delicada)
                {
                    Delicadesa_de_zonas = 0.3f;
                }
                else
                {
                    Delicadesa_de_zonas = 10;
                }
            }
        }
        else
        {
            // Reached only when Cabeza is false, so the torso check only needs to look at the
            // lower-priority flags.
            if (torzo)
            {
                if (brazos || pie || pierna)
                {
                    Delicadesa_de_zonas = 10;
                }
                else
                {

                    if (zona_delicada)
                    {
                        // The smallest factor: a delicate torso-only zone. For a humano hit with
                        // power 20, the damage is 20 × 0.5 × 0.05 = 0.5.
                        Delicadesa_de_zonas = 0.05f;
                    }
                    else
                    {
                        Delicadesa_de_zonas = 10;
                    }
                }
            }
            else
            {
                if (brazos)
                {
                    if (pie || pierna)
                    {
                        Delicadesa_de_zonas = 10;
                    }
                    else
                    {
                        if (zona_delicada)
                        {
                            Delicadesa_de_zonas = 0.5f;
                        }
                        else
                        {
                            Delicadesa_de_zonas = 10;
                        }
                    }
                }
                else
                {
                    if (pie)
                    {
                        if (pierna)
                        {
                            Delicadesa_de_zonas = 10;
                        }
                        else
                        {
                            if (zona_delicada)
                            {
                                Delicadesa_de_zonas = 0.1f;
                            }
                            else
                            {
                                Delicadesa_de_zonas = 10;
                            }
                        }

                    }
                    else
                    {
                        if (pierna)
                        {
                            if (zona_delicada)
                            {
                                Delicadesa_de_zonas = 0.3f;
                            }
                            else
                            {
                                Delicadesa_de_zonas = 10;
                            }
                        }
                        else
                        {
                            // No part flags at all. With zona_delicada set, the factor is 5.
                            // Without it, no branch assigns a value, so the zone keeps its
                            // previous value, which is 0 on the first enable and makes every hit
                            // deal no damage.
                            if (zona_delicada)
                            {
                                Delicadesa_de_zonas = 5;
                            }
                        }
                    }
                }
            }
        }
    }




    /// <summary>
    /// Routes each contact by the other object's layer number first and then by its tag. A contact
    /// that matches no layer or tag case does nothing.
    /// </summary>
    private void OnCollisionEnter(Collision other)
    {
        switch (other.gameObject.layer)
        {
            case 7:
                {
                    if (other.gameObject.tag == "suelo")
                    {
                        // Uses the non-short-circuit | on two bools, so either flag triggers
                        // repositioning. Entro_agua is left set, so each ground contact while in
                        // water calls posicionar_Agete again, while IA_posicionado is consumed
                        // once.
                        if (IA_posicionado | Entro_agua)
                        {
                            IA?.posicionar_Agete();
                            IA_posicionado = false;
                        }

                    }
                    else
                    {
                        // Platforms reposition the agent only on an explicit request. Being in
                        // water does not count here.
                        if (other.gameObject.tag == "plataformas")
                        {
                            if (IA_posicionado)
                            {
                                IA?.posicionar_Agete();
                                IA_posicionado = false;
                            }
                        }
                    }
                }
                break;
            case 10:
                {
                    // Stick hits. The unarmed branch (arma_usada null) and the armed branch differ
                    // in knockback, in the cooldown length and in when Lastimarse runs.
                    if (other.gameObject.tag == "armas/palo")
                    {
                        if (Se_puede_golpear)
                        {
                            arma_enemiga = other.gameObject.GetComponent<Arma_generica>();
                            // The NPC carries no weapon, so every attacking weapon counts,
                            // including one the NPC may be holding without having registered it.
                            if (arma_usada == null)
                            {
                                // & binds tighter than &&, so this reads as arma_enemiga != null
                                // && (activado & Esta_atacando()). Esta_atacando is therefore only
                                // called on a non-null weapon, and a non-attacking weapon deals
                                // nothing.
                                if (arma_enemiga != null && activado & arma_enemiga.Esta_atacando())
                                {
                                    // Receives the first contact point and the total impulse of
                                    // the collision.
                                    Cuerpo_fisico.Explocion_zona(other.contacts[0].point, other.impulse);
                                    // Damage is the weapon power times the type factor times the
                                    // part factor. Example: power 20 on a humano non-delicate zone
                                    // gives 20 × 0.5 × 10 = 100.
                                    Vida.perder_vida(arma_enemiga.Poder_de_golpe() * fuerza_de_zonas * Delicadesa_de_zonas);

                                    if (Lastimar != null)
                                    {
                                        // In this unarmed branch the hurt reaction runs before the
                                        // death check, so it also fires on a lethal hit.
                                        Lastimar.Lastimarse(0, other.contacts[0].point);
                                    }


                                    // Impulse in the body's local axes: 200 up and 300 backward
                                    // along -z for a humano. armadura and yuka match no case and
                                    // receive no knockback.
                                    switch (Tipo)
                                    {
                                        case tipo_de_Personaje.humano:
                                            {
                                                Cuerpo_fisico.propiedad_fisica().AddRelativeForce(0, 200, -300, ForceMode.Impulse);
                                            }
                                            break;

                                        case tipo_de_Personaje.gigante_medio:
                                            {
                                                Cuerpo_fisico.propiedad_fisica().AddRelativeForce(0, 100, -500, ForceMode.Impulse);
                                            }
                                            break;

                                        case tipo_de_Personaje.gigante_grande:
                                            {
                                                Cuerpo_fisico.propiedad_fisica().AddRelativeForce(0, 100, -400, ForceMode.Impulse);
                                            }
                                            break;

                                    }
                                    print("NPC atacado su vida es: " + Vida.Obtener_vida());
                                    // Death occurs at zero or below. The health is read again
                                    // after perder_vida, so a hit that lands exactly on 0 also
                                    // kills.
                                    if (Vida.Obtener_vida() <= 0)
                                    {
                                        // armadura loosens the joints of its body. The other
                                        // listed types have their centre destabilised, and yuka
                                        // does nothing here.
                                        switch (Tipo)
                                        {
                                            case tipo_de_Personaje.armadura:
                                                {
                                                    Cuerpo_fisico.Aflojar_conexiones();
                                                }
                                                break;
                                            case tipo_de_Personaje.gigante_grande:
                                                {
                                                    Cuerpo_fisico.Desestabilizar_centro();
                                                }
                                                break;
                                            case tipo_de_Personaje.gigante_medio:
                                                {
                                                    Cuerpo_fisico.Desestabilizar_centro();
                                                }
                                                break;
                                            case tipo_de_Personaje.humano:
                                                {
                                                    Cuerpo_fisico.Desestabilizar_centro();
                                                }
                                                break;

                                        }
                                        // No Invoke is scheduled on death, so the zone stays off
                                        // until something calls Activar or Activar_Zonas, or the
                                        // component is re-enabled.
                                        activado = false;
                                        foreach (Zonas_de_golpes_NPC otras_zonas in Otras_zonas)
                                        {
                                            otras_zonas.Desactivar_Zonas();
                                        }
                                        // Called after all linked zones are off, so later contacts
                                        // on this NPC cannot take health again.
                                        morir.Murio();
                                    }
                                    else
                                    {
                                        // Cooldown: this zone and its links ignore further hits
                                        // until Activar_Zonas runs 1.5 seconds later.
                                        Desactivar_Zonas();
                                        foreach (Zonas_de_golpes_NPC otras_zonas in Otras_zonas)
                                        {
                                            otras_zonas.Desactivar_Zonas();
                                        }
                                        // Invoke finds the method by its string name, so renaming
                                        // Activar_Zonas silently stops the zones from re-arming.
                                        Invoke("Activar_Zonas", 1.5f);
                                    }
                                }

                            }
                            else
                            {
                                // Same precedence as the unarmed check. It also skips the NPC's
                                // own weapon, so its swing cannot damage itself.
                                if (arma_enemiga != null && activado & arma_enemiga.Esta_atacando() & arma_enemiga != arma_usada)
                                {

                                    Cuerpo_fisico.Explocion_zona(other.contacts[0].point, other.impulse);
                                    // Uses the same damage formula as the unarmed branch.
                                    Vida.perder_vida(arma_enemiga.Poder_de_golpe() * fuerza_de_zonas * Delicadesa_de_zonas);

                                    print("NPC atacado su vida es: " + Vida.Obtener_vida());
                                    if (Vida.Obtener_vida() <= 0)
                                    {
                                        // Uses the same per-type death reactions as the unarmed
                                        // branch.
                                        switch (Tipo)
                                        {
                                            case tipo_de_Personaje.armadura:
                                                {
                                                    Cuerpo_fisico.Aflojar_conexiones();
                                                }
                                                break;
                                            case tipo_de_Personaje.gigante_grande:
                                                {
                                                    Cuerpo_fisico.Desestabilizar_centro();
                                                }
                                                break;
                                            case tipo_de_Personaje.gigante_medio:
                                                {
                                                    Cuerpo_fisico.Desestabilizar_centro();
                                                }
                                                break;
                                            case tipo_de_Personaje.humano:
                                                {
                                                    Cuerpo_fisico.Desestabilizar_centro();
                                                }
                                                break;

                                        }


                                        print("el personaje murio");
                                        activado = false;
                                        Desactivar_Zonas();
                                        foreach (Zonas_de_golpes_NPC otras_zonas in Otras_zonas)
                                        {
                                            otras_zonas.Desactivar_Zonas();
                                        }
                                        morir.Murio();
                                        // In the armed branch every type, yuka included, gets the
                                        // same impulse: 70 up and 175 back. Here it is applied
                                        // after Murio.
                                        Cuerpo_fisico.propiedad_fisica().AddRelativeForce(0, 70, -175, ForceMode.Impulse);
                                    }
                                    else
                                    {
                                        // In the armed branch the hurt reaction runs only when the
                                        // NPC survives.
                                        if (Lastimar != null)
                                        {
                                            Lastimar.Lastimarse(0, other.contacts[0].point);
                                        }
                                        Cuerpo_fisico.propiedad_fisica().AddRelativeForce(0, 70, -175, ForceMode.Impulse);
                                        Desactivar_Zonas();
                                        foreach (Zonas_de_golpes_NPC otras_zonas in Otras_zonas)
                                        {
                                            otras_zonas.Desactivar_Zonas();
                                        }
                                        // The armed branch's cooldown is 1 second instead of 1.5.
                                        Invoke("Activar_Zonas", 1f);
                                    }

                                }
                            }


                        }

                    }
                    else
                    {
                        // Rock hits repeat the stick logic step for step, so a change to one
                        // branch needs the same change in the other.
                        if (other.gameObject.tag == "armas/roca")
                        {
                            if (Se_puede_golpear)
                            {
                                arma_enemiga = other.gameObject.GetComponent<Arma_generica>();
                                if (arma_usada == null)
                                {
                                    // Uses the same precedence reading as the stick check: a null
                                    // weapon short-circuits before Esta_atacando is called.
                                    if (arma_enemiga != null && activado & arma_enemiga.Esta_atacando())
                                    {
                                        Cuerpo_fisico.Explocion_zona(other.contacts[0].point, other.impulse);
                                        Vida.perder_vida(arma_enemiga.Poder_de_golpe() * fuerza_de_zonas * Delicadesa_de_zonas);

                                        if (Lastimar != null)
                                        {
                                            Lastimar.Lastimarse(0, other.contacts[0].point);
                                        }
                                        switch (Tipo)
                                        {
                                            case tipo_de_Personaje.humano:
                                                {
                                                    Cuerpo_fisico.propiedad_fisica().AddRelativeForce(0, 200, -300, ForceMode.Impulse);
                                                }
                                                break;

                                            case tipo_de_Personaje.gigante_medio:
                                                {
                                                    Cuerpo_fisico.propiedad_fisica().AddRelativeForce(0, 100, -500, ForceMode.Impulse);
                                                }
                                                break;

                                            case tipo_de_Personaje.gigante_grande:
                                                {
                                                    Cuerpo_fisico.propiedad_fisica().AddRelativeForce(0, 100, -400, ForceMode.Impulse);
                                                }
                                                break;

                                        }
                                        print("NPC atacado su vida es: " + Vida.Obtener_vida());
                                        // Uses the same death threshold and per-type reactions as
                                        // the stick branch.
                                        if (Vida.Obtener_vida() <= 0)
                                        {
                                            switch (Tipo)
                                            {
                                                case tipo_de_Personaje.armadura:
                                                    {
                                                        Cuerpo_fisico.Aflojar_conexiones();
                                                    }
                                                    break;
                                                case tipo_de_Personaje.gigante_grande:
                                                    {
                                                        Cuerpo_fisico.Desestabilizar_centro();
                                                    }
                                                    break;
                                                case tipo_de_Personaje.gigante_medio:
                                                    {
                                                        Cuerpo_fisico.Desestabilizar_centro();
                                                    }
                                                    break;
                                                case tipo_de_Personaje.humano:
                                                    {
                                                        Cuerpo_fisico.Desestabilizar_centro();
                                                    }
                                                    break;

                                            }
                                            activado = false;
                                            foreach (Zonas_de_golpes_NPC otras_zonas in Otras_zonas)
                                            {
                                                otras_zonas.Desactivar_Zonas();
                                            }
                                            morir.Murio();
                                        }
                                        else
                                        {
                                            Desactivar_Zonas();
                                            foreach (Zonas_de_golpes_NPC otras_zonas in Otras_zonas)
                                            {
                                                otras_zonas.Desactivar_Zonas();
                                            }
                                            Invoke("Activar_Zonas", 1.5f);
                                        }
                                    }

                                }
                                else
                                {
                                    // As with sticks, a rock held as the NPC's own weapon is
                                    // excluded.
                                    if (arma_enemiga != null && activado & arma_enemiga.Esta_atacando() & arma_enemiga != arma_usada)
                                    {
                                        Cuerpo_fisico.Explocion_zona(other.contacts[0].point, other.impulse);
                                        Vida.perder_vida(arma_enemiga.Poder_de_golpe() * fuerza_de_zonas * Delicadesa_de_zonas);

                                        print("NPC atacado su vida es: " + Vida.Obtener_vida());
                                        if (Vida.Obtener_vida() <= 0)
                                        {
                                            switch (Tipo)
                                            {
                                                case tipo_de_Personaje.armadura:
                                                    {
                                                        Cuerpo_fisico.Aflojar_conexiones();
                                                    }
                                                    break;
                                                case tipo_de_Personaje.gigante_grande:
                                                    {
                                                        Cuerpo_fisico.Desestabilizar_centro();
                                                    }
                                                    break;
                                                case tipo_de_Personaje.gigante_medio:
                                                    {
                                                        Cuerpo_fisico.Desestabilizar_centro();
                                                    }
                                                    break;
                                                case tipo_de_Personaje.humano:
                                                    {
                                                        Cuerpo_fisico.Desestabilizar_centro();
                                                    }
                                                    break;

                                            }
                                            print("el personaje murio");
                                            activado = false;
                                            Desactivar_Zonas();
                                            foreach (Zonas_de_golpes_NPC otras_zonas in Otras_zonas)
                                            {
                                                otras_zonas.Desactivar_Zonas();
                                            }
                                            morir.Murio();
                                            // Uses the same fixed post-death impulse as the armed
                                            // stick branch.
                                            Cuerpo_fisico.propiedad_fisica().AddRelativeForce(0, 70, -175, ForceMode.Impulse);
                                        }
                                        else
                                        {
                                            if (Lastimar != null)
                                            {
                                                Lastimar.Lastimarse(0, other.contacts[0].point);
                                            }
                                            Cuerpo_fisico.propiedad_fisica().AddRelativeForce(0, 70, -175, ForceMode.Impulse);
                                            Desactivar_Zonas();
                                            foreach (Zonas_de_golpes_NPC otras_zonas in Otras_zonas)
                                            {
                                                otras_zonas.Desactivar_Zonas();
                                            }
                                            Invoke("Activar_Zonas", 1f);
                                        }
                                    }
                                }
                            }

                        }
                    }
                }
                break;
            // Bare-hand hits. They have no armed or unarmed split and never apply knockback.
            case 6:
                {
                    if (other.gameObject.tag == "mano")
                    {
                        if (Se_puede_golpear)
                        {
                            // Holds the last hand that touched this zone. It may be null if the
                            // tagged object has no Manos component.
                            mano = other.gameObject.GetComponent<Manos>();
                            // Parsed as (mano != null & activado) && mano.Golpea(), so Golpea is
                            // only called when the hand exists and the zone is active.
                            if (mano != null & activado && mano.Golpea())
                            {
                                // Damage follows the same formula, but uses the hand's own power
                                // value. Health is subtracted before the body reacts, unlike the
                                // weapon paths.
                                Vida.perder_vida(mano.Obtener_Poder() * fuerza_de_zonas * Delicadesa_de_zonas);
                                print("NPC atacado su vida es: " + Vida.Obtener_vida());
                                Cuerpo_fisico.Explocion_zona(other.contacts[0].point, other.impulse);

                                if (Lastimar != null)
                                {
                                    Lastimar.Lastimarse(0, other.contacts[0].point);
                                }


                                // A fatal hand hit switches off the linked zones but only sets
                                // activado on this one. It schedules no re-arm.
                                if (Vida.Obtener_vida() <= 0)
                                {
                                    switch (Tipo)
                                    {
                                        case tipo_de_Personaje.armadura:
                                            {
                                                Cuerpo_fisico.Aflojar_conexiones();
                                            }
                                            break;
                                        case tipo_de_Personaje.gigante_grande:
                                            {
                                                Cuerpo_fisico.Desestabilizar_centro();
                                            }
                                            break;
                                        case tipo_de_Personaje.gigante_medio:
                                            {
                                                Cuerpo_fisico.Desestabilizar_centro();
                                            }
                                            break;
                                        case tipo_de_Personaje.humano:
                                            {
                                                Cuerpo_fisico.Desestabilizar_centro();
                                            }
                                            break;

                                    }
                                    print("el personaje murio");
                                    activado = false;

                                    foreach (Zonas_de_golpes_NPC otras_zonas in Otras_zonas)
                                    {
                                        otras_zonas.Desactivar_Zonas();
                                    }

                                    morir.Murio();
                                }
                                else
                                {
                                    Desactivar_Zonas();
                                    foreach (Zonas_de_golpes_NPC otras_zonas in Otras_zonas)
                                    {
                                        otras_zonas.Desactivar_Zonas();
                                    }

                                    // A surviving hand hit gets the longer 1.5-second cooldown.
                                    Invoke("Activar_Zonas", 1.5f);
                                }

                            }

                        }
                    }

                }
                break;

            // Palm hits through a weapon component. The NavMeshSurface check at the end of this
            // case runs for every contact on this layer, whatever its tag.
            case 8:
                {
                    if (other.gameObject.tag == "palma")
                    {
                        if (Se_puede_golpear)
                        {
                            arma_enemiga = other.gameObject.GetComponent<Arma_generica>();
                            if (arma_usada == null)
                            {
                                if (arma_enemiga != null && activado & arma_enemiga.Esta_atacando())
                                {
                                    Cuerpo_fisico.Explocion_zona(other.contacts[0].point, other.impulse);
                                    Vida.perder_vida(arma_enemiga.Poder_de_golpe() * fuerza_de_zonas * Delicadesa_de_zonas);

                                    if (Lastimar != null)
                                    {
                                        Lastimar.Lastimarse(0, other.contacts[0].point);
                                    }
                                    // Unlike the stick and rock unarmed branches, the unarmed palm
                                    // branch applies the fixed impulse (70 up, 175 back)
                                    // regardless of type.
                                    Cuerpo_fisico.propiedad_fisica().AddRelativeForce(0, 70, -175, ForceMode.Impulse);
                                    print("NPC atacado su vida es: " + Vida.Obtener_vida());
                                    if (Vida.Obtener_vida() <= 0)
                                    {
                                        switch (Tipo)
                                        {
                                            case tipo_de_Personaje.armadura:
                                                {
                                                    Cuerpo_fisico.Aflojar_conexiones();
                                                }
                                                break;
                                            case tipo_de_Personaje.gigante_grande:
                                                {
                                                    Cuerpo_fisico.Desestabilizar_centro();
                                                }
                                                break;
                                            case tipo_de_Personaje.gigante_medio:
                                                {
                                                    Cuerpo_fisico.Desestabilizar_centro();
                                                }
                                                break;
                                            case tipo_de_Personaje.humano:
                                                {
                                                    Cuerpo_fisico.Desestabilizar_centro();
                                                }
                                                break;

                                        }
                                        activado = false;
                                        foreach (Zonas_de_golpes_NPC otras_zonas in Otras_zonas)
                                        {
                                            otras_zonas.Desactivar_Zonas();
                                        }
                                        morir.Murio();
                                    }
                                    else
                                    {
                                        Desactivar_Zonas();
                                        foreach (Zonas_de_golpes_NPC otras_zonas in Otras_zonas)
                                        {
                                            otras_zonas.Desactivar_Zonas();
                                        }
                                        Invoke("Activar_Zonas", 1.5f);
                                    }
                                }

                            }
                            else
                            {
                                // Armed palm branch: the NPC's own weapon is excluded and the
                                // cooldown is 1 second.
                                if (arma_enemiga != null && activado & arma_enemiga.Esta_atacando() & arma_enemiga != arma_usada)
                                {
                                    Cuerpo_fisico.Explocion_zona(other.contacts[0].point, other.impulse);
                                    Vida.perder_vida(arma_enemiga.Poder_de_golpe() * fuerza_de_zonas * Delicadesa_de_zonas);

                                    print("NPC atacado su vida es: " + Vida.Obtener_vida());
                                    if (Vida.Obtener_vida() <= 0)
                                    {
                                        switch (Tipo)
                                        {
                                            case tipo_de_Personaje.armadura:
                                                {
                                                    Cuerpo_fisico.Aflojar_conexiones();
                                                }
                                                break;
                                            case tipo_de_Personaje.gigante_grande:
                                                {
                                                    Cuerpo_fisico.Desestabilizar_centro();
                                                }
                                                break;
                                            case tipo_de_Personaje.gigante_medio:
                                                {
                                                    Cuerpo_fisico.Desestabilizar_centro();
                                                }
                                                break;
                                            case tipo_de_Personaje.humano:
                                                {
                                                    Cuerpo_fisico.Desestabilizar_centro();
                                                }
                                                break;

                                        }
                                        print("el personaje murio");
                                        activado = false;
                                        Desactivar_Zonas();
                                        foreach (Zonas_de_golpes_NPC otras_zonas in Otras_zonas)
                                        {
                                            otras_zonas.Desactivar_Zonas();
                                        }
                                        morir.Murio();
                                        // Applies the fixed impulse after death, as in the other
                                        // armed branches.
                                        Cuerpo_fisico.propiedad_fisica().AddRelativeForce(0, 70, -175, ForceMode.Impulse);
                                    }
                                    else
                                    {
                                        if (Lastimar != null)
                                        {
                                            Lastimar.Lastimarse(0, other.contacts[0].point);
                                        }
                                        Cuerpo_fisico.propiedad_fisica().AddRelativeForce(0, 70, -175, ForceMode.Impulse);
                                        Desactivar_Zonas();
                                        foreach (Zonas_de_golpes_NPC otras_zonas in Otras_zonas)
                                        {
                                            otras_zonas.Desactivar_Zonas();
                                        }
                                        Invoke("Activar_Zonas", 1f);
                                    }
                                }

                            }
                        }
                    }

                    // & evaluates both sides, so GetComponent runs on every contact on this layer
                    // even when no repositioning was requested.
                    if (IA_posicionado & other.gameObject.GetComponent<NavMeshSurface>() != null)
                    {
                        IA?.posicionar_Agete();
                        IA_posicionado = false;
                    }
                }
                break;
        }
    }


    /// <summary>
    /// Trigger reactions. They do not check activado or Se_puede_golpear, so they keep firing
    /// during a cooldown and after death.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {

        switch (other.gameObject.layer)
        {
            case 18:
                {
                    if (other.gameObject.tag == "palma")
                    {
                        // Only a head or torso zone that is marked as a detector asks the NPC to
                        // crouch when a palm enters.
                        if ((torzo || Cabeza) & Reaccionar_cabeza != null & Es_detector)
                        {
                            Reaccionar_cabeza.agacharse();
                        }
                    }
                }
                break;
            case 7:
                {
                    // Platforms entering a head or torso detector also cause a crouch, sharing the
                    // same gate as the palm case.
                    if (other.gameObject.tag == "plataformas")
                    {
                        if ((Cabeza || torzo) & Reaccionar_cabeza != null & Es_detector)
                        {
                            Reaccionar_cabeza.agacharse();
                        }
                    }
                    
                }
                break;
            case 21:
                {
                    if (other.gameObject.tag == "comida/papaya")
                    {
                        // Only a foot detector forwards the item's object name and world position
                        // to the entry handler.
                        if (pie & Es_detector & script_base != null)
                        {
                            if (df != null)
                            {
                                df.Entrada(other.gameObject.name, other.transform.position);
                            }
                        }
                    }

                }
            break;
            case 9:
                {
                    // Each direction tag is sent to the handler at most once in a row. Example:
                    // entering "izquierda" twice calls Cambiar_direccion once, then "derecha"
                    // followed by "izquierda" calls it twice.
                    switch (other.gameObject.tag)
                    {
                        case "izquierda":
                            {
                                if (Direccion != "izquierda" & Cambio_de_direccion != null)
                                {
                                    print("NPC esta en la direccion: " + other.gameObject.tag);
                                    Cambio_de_direccion.Cambiar_direccion(other.gameObject.tag);
                                    Direccion = "izquierda";
                                }
                            }
                            break;
                        case "derecha":
                            {
                                if (Direccion != "derecha" & Cambio_de_direccion != null)
                                {
                                    print("NPC esta en la direccion: " + other.gameObject.tag);
                                    Cambio_de_direccion.Cambiar_direccion(other.gameObject.tag);
                                    Direccion = "derecha";
                                }
                            }
                            break;
                        case "arriba":
                            {
                                if (Direccion != "arriba" & Cambio_de_direccion != null)
                                {
                                    print("NPC esta en la direccion: " + other.gameObject.tag);
                                    Cambio_de_direccion.Cambiar_direccion(other.gameObject.tag);
                                    Direccion = "arriba";
                                }
                            }
                            break;
                        case "abajo":
                            {
                                if (Direccion != "abajo" & Cambio_de_direccion != null)
                                {
                                    print("NPC esta en la direccion: " + other.gameObject.tag);
                                    Cambio_de_direccion.Cambiar_direccion(other.gameObject.tag);
                                    Direccion = "abajo";
                                }
                            }
                            break;

                        case "frente":
                            {
                                if (Direccion != "frente" & Cambio_de_direccion != null)
                                {
                                    print("NPC esta en la direccion: " + other.gameObject.tag);
                                    Cambio_de_direccion.Cambiar_direccion(other.gameObject.tag);
                                    Direccion = "frente";
                                }
                            }
                            break;

                        case "atras":
                            {
                                if (Direccion != "atras" & Cambio_de_direccion != null)
                                {
                                    print("NPC esta en la direccion: " + other.gameObject.tag);
                                    Cambio_de_direccion.Cambiar_direccion(other.gameObject.tag);
                                    Direccion = "atras";
                                }
                            }
                            break;

                        // Sends "abajo" but records "salida". Repeated exit triggers are skipped,
                        // yet a following "abajo" trigger still sends "abajo" again.
                        case "salida":
                            {
                                if (Direccion != "salida" & Cambio_de_direccion != null)
                                {
                                    print("NPC esta en la direccion: " + other.gameObject.tag);
                                    Cambio_de_direccion.Cambiar_direccion("abajo");
                                    Direccion = "salida";
                                }
                            }
                            break;
                        case "entrada":
                            {
                                // Only a foot detector checks scene state on an entrance trigger.
                                if (Es_detector & pie)
                                {
                                    // Searched on this zone's own GameObject, not on script_base.
                                    Cargar_escena d = GetComponent<Cargar_escena>();

                                    if (d != null)
                                    {
                                        // Turns the NPC downward only when it has left the towers
                                        // and is not connected. The non-short-circuit & calls both
                                        // methods every time.
                                        if (d.Saliste_de_unas_torres() & !d.Esta_conectado())
                                        {
                                            Cambio_de_direccion.Cambiar_direccion("abajo");
                                            // Records "abajo", so an immediately following "abajo"
                                            // trigger is skipped.
                                            Direccion = "abajo";
                                        }
                                    }


                                }
                            }
                            break;

                    }

                }

                break;


        }
    }

    /// <summary>
    /// Hands this zone the shared health, physical body, death handler and hurt handler. The damage
    /// paths use the first three without a null check, so this call must come before any hit.
    /// </summary>
    public void Asignar_vida(ref NPC_Vida_base N, ObjetoManipulable Ob, I_morir a, I_lastimarse la)
    {
        Vida = N;
        Cuerpo_fisico = Ob;
        morir = a;
        Lastimar = la;
    }

    /// <summary>
    /// Stores the same four references as Asignar_vida, with the parameters in a different order.
    /// It also logs the assignment.
    /// </summary>
    public void Asignar_vida_armadura(ref NPC_Vida_base N, I_morir a, I_lastimarse e, ObjetoManipulable Ob)
    {
        Vida = N;
        Lastimar = e;
        morir = a;
        print("se asigno propiedades");
        Cuerpo_fisico = Ob;
    }

    /// <summary>
    /// Setting true lets ground contacts reposition the agent without a request. Setting false
    /// stops that.
    /// </summary>
    public void entrar_agua(bool a) { Entro_agua=a; }

    /// <summary>
    /// Turning this off blocks every damage branch while leaving triggers and repositioning
    /// working.
    /// </summary>
    public void ser_bulnerable(bool a) { Se_puede_golpear = a; }

    /// <summary>
    /// Run by Invoke after a survivable hit. It re-arms this zone, then calls Activar (not
    /// Activar_Zonas) on each linked zone, so re-arming reaches exactly one level of links.
    /// </summary>
    public void Activar_Zonas()
    {
        activado = true;
        foreach (Zonas_de_golpes_NPC otras_zonas in Otras_zonas)
        {
            otras_zonas.Activar();
        }
    }

    /// <summary>
    /// Touches only this zone. Callers loop over Otras_zonas themselves.
    /// </summary>
    public void Desactivar_Zonas()
    {
        activado = false;
    }

    public void Activar()
    {
        activado = true;
    }

    /// <summary>
    /// Lets the body pass through other objects. After 4 seconds, Invoke calls Destruir_cuerpo_base
    /// by name.
    /// </summary>
    public void atravesar()
    {

        Cuerpo_fisico.Atravesar_objetos();
        Invoke("Destruir_cuerpo_base", 4);
    }

    public void Destruir_cuerpo_base()
    {

        // Destroys the whole GameObject that owns the physical body returned by propiedad_fisica.
        Destroy(Cuerpo_fisico.propiedad_fisica().gameObject);
    }
    public void Asignar_manos(List<Manos> m)
    {
        Manos_propias = m;
    }
    /// <summary>
    /// Passing null switches later hits back to the unarmed branches, with per-type knockback and
    /// the 1.5-second cooldown.
    /// </summary>
    public void Asignar_arma_usada(Arma_generica a)
    {
        arma_usada = a;
    }
    /// <summary>
    /// Arms the one-shot repositioning that the next qualifying ground, platform or NavMeshSurface
    /// contact consumes.
    /// </summary>
    public void Activar_posicionamiento()
    {
        IA_posicionado = true;
    }

  

    /// <summary>
    /// Nothing changes when a is null. Otherwise both scripts are replaced, e even if it is null,
    /// and the component is enabled. That runs OnEnable only if it was disabled, so an already
    /// enabled zone keeps the interfaces it resolved earlier.
    /// </summary>
    public void Asignar_script(MonoBehaviour a, MonoBehaviour e)
    {
        if (a != null)
        {
            acciones_p = e;
            script_base = a;
            this.enabled = true;
        }

    }
  
}
