/*
 * Turns collisions against one body part into damage on a shared health component. Each hit is
 * filtered by the other object's layer: layer 10 with an Arma_generica, layer 8 with collider tag
 * "palma", or layer 21 with tag "mano" and a Pies component. An accepted hit scales the attacker's
 * power by _Resistencia, subtracts it through vida, pushes the main rigidbody, plays a sound and
 * clears the activador gate on this part and every part in demas_partes. A delayed Activar_golpe
 * reopens the gate on all of them. Health at or below 0.322 switches to the tired face and
 * animation layer, and health at or below 0 sets "muerta".
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Zonas_de_golpes : MonoBehaviour
{
    /// <summary>
    /// Health object shared by the body parts; damage goes through perder_vida and is then read
    /// back with Obtener_vida for the tired and death thresholds.
    /// </summary>
    [SerializeField]
    protected Lastimarse vida;
    /// <summary>
    /// Hit gate. It is cleared on every accepted hit, here and on all sibling zones, so one blow
    /// touching several overlapping parts counts only once until Activar_golpe runs.
    /// </summary>
    bool activador;
    [SerializeField]
    protected List<Zonas_de_golpes> demas_partes;
    [SerializeField] 
    protected animaciones_base.animacion_base estados;
    [SerializeField]
    protected Rigidbody cuerpo_principal;
    [SerializeField]
    private RawImage cara_sana;
    [SerializeField]
    private RawImage cara_agotada;

    /// <summary>
    /// Assigned only through Agisnar_audio, so that call must come before the first accepted hit,
    /// because every hit path calls Play on it.
    /// </summary>
    AudioSource golpe;

    /// <summary>
    /// Damage multiplier, 1 by default. For example, a Poder_de_golpe of 20 with a resistance of
    /// 0.5 removes 10 from vida.
    /// </summary>
    float _Resistencia;
    Arma_generica propiedad;
    /// <summary>
    /// The weapon this character holds. While it is set, hits from that same object are ignored, so
    /// the holder's own weapon cannot hurt them.
    /// </summary>
    GameObject Arma_usada;
    bool Inmunidad;
    // Start is called before the first frame update

    [SerializeField]
    private List<Texture2D> pieles;
    [SerializeField]
    private Material piel;
    void Start()
    {
        activador = true;
        // Starts at a multiplier of 1 until Asignar_resistencia changes it.
        Resistencia_default();
    }

    private void OnCollisionEnter(Collision other)
    {
        // Only layer 10 (weapons) is handled here. Layers 8 and 21 go to the second switch below,
        // so one collision never passes through both.
        switch (other.gameObject.layer)
        {
            //Armas
            case 10:
                propiedad = other.gameObject.GetComponent<Arma_generica>();
                // Two cases. If this character has a weapon equipped, any other attacking weapon
                // counts. If not, the hitter must also report esta_armado.
                if(!(Arma_usada == null) && propiedad != null)
                {
                    if(activador 
                    && propiedad.Esta_atacando()
                    &&!Arma_usada.Equals(propiedad.gameObject))
                    {
                        vida.perder_vida(propiedad.Poder_de_golpe() * _Resistencia);
                        // Relative force with VelocityChange ignores mass and adds 100 upward and
                        // 500 backward, along local negative z, to the body's velocity.
                        cuerpo_principal.AddRelativeForce(0,100, -500, ForceMode.VelocityChange);
                        golpe.Play();
                        activador = false;
                        foreach(Zonas_de_golpes i in demas_partes)
                        {
                            i.Activar_activador(false);
                        }
                        // Below this fraction the face swaps and animation layer 3 is given full
                        // weight. This happens before the death check, so a killing blow shows
                        // both.
                        if (vida.Obtener_vida() <= 0.322f)
                        {
                            estados.Obtener_estado().SetLayerWeight(3,1);
                            cara_sana.enabled = false;
                            cara_agotada.enabled = true;
                        }
                        // Invoke uses the method name as a string, so renaming Activar_golpe would
                        // silently stop the gate from reopening.
                        Invoke("Activar_golpe", 5);
                        // Levels 1 and 2 use pieles[0], or pieles[2] when usa_maya is set. Level 3
                        // uses pieles[1] or pieles[3]. For example, level 3 with usa_maya set
                        // gives pieles[3]. Any other level leaves the texture as it was.
                        switch (pausa.nivel_del_juego)
                        {
                            case 1:
                                piel.SetTexture("_BaseMap", pausa.usa_maya ? pieles[2] : pieles[0]);
                                break;
                            case 2:
                                piel.SetTexture("_BaseMap", pausa.usa_maya ? pieles[2] : pieles[0]);
                                break;
                            case 3:
                                piel.SetTexture("_BaseMap", pausa.usa_maya ? pieles[3] : pieles[1]);
                                break;
                        }

                        // Raised on every accepted weapon hit, right after the skin texture is
                        // set.
                        Rae.piel_recuperada = true;
                    }   
                }
                else if(propiedad != null)//En caso de tener el arma equipada
                {
                    // Without an equipped weapon, the same-object check is skipped and esta_armado
                    // is required instead.
                    if(propiedad.esta_armado() && activador && propiedad.Esta_atacando())
                    {
                        vida.perder_vida(propiedad.Poder_de_golpe() * _Resistencia);
                        cuerpo_principal.AddRelativeForce(0,100, -500, ForceMode.VelocityChange);
                        activador = false;
                        
                        switch (pausa.nivel_del_juego)
                        {
                            case 1:
                                piel.SetTexture("_BaseMap", pausa.usa_maya ? pieles[2] : pieles[0]);
                                break;
                            case 2:
                                piel.SetTexture("_BaseMap", pausa.usa_maya ? pieles[2] : pieles[0]);
                                break;
                            case 3:
                                piel.SetTexture("_BaseMap", pausa.usa_maya ? pieles[3] : pieles[1]);
                                break;
                        }
                        
                        Rae.piel_recuperada = true;
                        
                        
                        golpe.Play();
                        foreach(Zonas_de_golpes i in demas_partes)
                        {
                            i.Activar_activador(false);
                        }
                        if (vida.Obtener_vida() <= 0.322f)
                        {
                            estados.Obtener_estado().SetLayerWeight(3,1);
                            cara_sana.enabled = false;
                            cara_agotada.enabled = true;
                        }
                        Invoke("Activar_golpe", 5);
                    }
                }

                //Caso general
                if (vida.Obtener_vida() <= 0) estados.Obtener_estado().SetBool("muerta", true);
                break;
        }

        //Generico
        var tag = other.collider.tag;
        // The collider's layerOverridePriority acts as an extra filter. Only colliders with
        // priority 1 can hit through layers 8 and 21.
        var level = other.collider.layerOverridePriority;
        switch (other.gameObject.layer)
        {
            // Repeats the weapon logic for palm colliders. The hitter still needs an
            // Arma_generica, otherwise nothing happens.
            case 8: //Piernas y pies
                if(tag == "palma" && level == 1)
                {
                    propiedad = other.gameObject.GetComponent<Arma_generica>();

                    if(!(Arma_usada == null) && propiedad != null)
                    {
                        if(activador 
                           && propiedad.Esta_atacando()
                           &&!Arma_usada.Equals(propiedad.gameObject))
                        {
                            vida.perder_vida(propiedad.Poder_de_golpe() * _Resistencia);
                            cuerpo_principal.AddRelativeForce(0,100, -500, ForceMode.VelocityChange);

                            golpe.Play();
                            activador = false;
                            foreach(Zonas_de_golpes i in demas_partes)
                            {
                                i.Activar_activador(false);
                            }
                            if (vida.Obtener_vida() <= 0.322f)
                            {
                                estados.Obtener_estado().SetLayerWeight(3,1);
                                cara_sana.enabled = false;
                                cara_agotada.enabled = true;
                            }
                            Invoke("Activar_golpe", 5);
                            switch (pausa.nivel_del_juego)
                            {
                                case 1:
                                    piel.SetTexture("_BaseMap", pausa.usa_maya ? pieles[2] : pieles[0]);
                                    break;
                                case 2:
                                    piel.SetTexture("_BaseMap", pausa.usa_maya ? pieles[2] : pieles[0]);
                                    break;
                                case 3:
                                    piel.SetTexture("_BaseMap", pausa.usa_maya ? pieles[3] : pieles[1]);
                                    break;
                            }


                            Rae.piel_recuperada = true;
                            
                        }   
                    }
                    else if(propiedad != null)//En caso de tener el arma equipada
                    {
                        if(propiedad.esta_armado() && activador && propiedad.Esta_atacando())
                        {
                            vida.perder_vida(propiedad.Poder_de_golpe() * _Resistencia);
                            cuerpo_principal.AddRelativeForce(0,100, -500, ForceMode.VelocityChange);
                            activador = false;
                            
                            switch (pausa.nivel_del_juego)
                            {
                                case 1:
                                    piel.SetTexture("_BaseMap", pausa.usa_maya ? pieles[2] : pieles[0]);
                                    break;
                                case 2:
                                    piel.SetTexture("_BaseMap", pausa.usa_maya ? pieles[2] : pieles[0]);
                                    break;
                                case 3:
                                    piel.SetTexture("_BaseMap", pausa.usa_maya ? pieles[3] : pieles[1]);
                                    break;
                            }

                            Rae.piel_recuperada = true;
                            
                            
                            golpe.Play();
                            foreach(Zonas_de_golpes i in demas_partes)
                            {
                                i.Activar_activador(false);
                            }
                            if (vida.Obtener_vida() <= 0.322f)
                            {
                                estados.Obtener_estado().SetLayerWeight(3,1);
                                cara_sana.enabled = false;
                                cara_agotada.enabled = true;
                            }
                            Invoke("Activar_golpe", 5);
                        }
                    }

                    //Caso general
                    if (vida.Obtener_vida() <= 0) estados.Obtener_estado().SetBool("muerta", true);
                }
                break;
            // Hand hits read kick power from a Pies component, use a shorter 2 second cooldown and
            // leave the skin texture unchanged.
            case 21: //Si las manos golpean y es una mano que puede atacar
                if(tag == "mano" && level == 1)
                {
                    // Cleared because this path uses the Pies component, not a weapon.
                    propiedad = null;
                    //En el caso de tener un pie o un arma a fin
                    Pies zapato = other.gameObject.GetComponent<Pies>();
                    if(zapato != null && activador && zapato.esta_lastimando())
                    {
                        // The gate is closed before damage is applied, unlike the weapon paths,
                        // but within the same call, so the outcome is the same.
                        activador = false;
                        foreach(Zonas_de_golpes i in demas_partes)
                        {
                            i.Activar_activador(false);
                        }
                        vida.perder_vida(zapato.Poder_de_patada() * _Resistencia);
                        cuerpo_principal.AddRelativeForce(0,100, -500, ForceMode.VelocityChange);
                        golpe.Play();
                        if (vida.Obtener_vida() <= 0.322f)
                        {
                            estados.Obtener_estado().SetLayerWeight(3,1);
                            cara_sana.enabled = false;
                            cara_agotada.enabled = true;
                        }
                        Invoke("Activar_golpe", 2);
                        // The death check here sits inside the accepted hit, so a rejected hand
                        // contact never sets "muerta".
                        if (vida.Obtener_vida() <= 0) estados.Obtener_estado().SetBool("muerta", true);
                    }                            
                }
                break;
        }

        // Reset after every collision so no weapon reference carries over to the next contact.
        propiedad = null;
    }

    public void Manejar_inmunidad(bool I)
    {
        Inmunidad = I;
    }

    public void Agisnar_audio(AudioSource a)
    {
        golpe = a;
    }

    /// <summary>
    /// Reopens the gate on this zone and on every sibling. Whichever zone was hit last decides when
    /// all of them can take damage again.
    /// </summary>
    public void Activar_golpe()
    {
        activador  = true;
        foreach(Zonas_de_golpes i in demas_partes)
        {
            i.Activar_activador(true);
        }
    }

    /// <summary>
    /// Sets only this zone and does not propagate, which lets Activar_golpe and the hit paths loop
    /// over siblings without recursion.
    /// </summary>
    public void Activar_activador(bool a)
    {
        activador = a;
    }

    /// <summary>
    /// A null value means no weapon is equipped, which selects the esta_armado paths above.
    /// </summary>
    public void Arma_equipada(GameObject a)
    {
        Arma_usada = a;
    }

    public void Asignar_resistencia(float R)
    {
        // Multiplies every later hit on this zone until Resistencia_default restores 1.
        _Resistencia = R;
    }
    public void Resistencia_default()
    {
        _Resistencia = 1;
    }
    /// <summary>
    /// Shows the tired face without changing the animation layer weight or health.
    /// </summary>
    public void Agotarse()
    {
        cara_sana.enabled = false;
        cara_agotada.enabled = true;
    }
}
