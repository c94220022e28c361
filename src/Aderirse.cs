/*
 * Welds this body to whatever it touches by adding a ConfigurableJoint connected to the hit
 * rigidbody. This happens only when the hit object's tag, its layer and the type string chosen
 * through Elegir_adesion form one of the listed pairings. The single joint is kept in adesion, so
 * while it exists no new collision can attach anything else, and activador must have enabled
 * sticking first. After most attachments the optional Gancho is told to stop following or to
 * release the arm. Soltarse later zeroes the joint's break force so physics tears it off, which is
 * how the hold ends.
 */
using UnityEngine;
using UnityEngine.Jobs;
public class Aderirse : MonoBehaviour
{
    /// <summary>
    /// The one joint currently holding this body, and every attach branch requires it to be null.
    /// After a break Unity destroys the joint component and its overloaded == then reports null, so
    /// a fresh joint can form.
    /// </summary>
    private ConfigurableJoint adesion;
    /// <summary>
    /// Starts false, so nothing sticks until activador(true) is called; it gates only the creation
    /// of new joints.
    /// </summary>
    private bool activar;
    private Arma_generica Arma;
    /// <summary>
    /// Optional: every call on it is null-conditional or null-checked, so attaching still works
    /// with nothing assigned.
    /// </summary>
    [SerializeField] private Gancho gancho_derecho;
    /// <summary>
    /// Extra permission that only the plataformas branch checks, so only components marked as feet
    /// attach to platforms.
    /// </summary>
    [SerializeField] private bool son_pies;
    /// <summary>
    /// Compared exactly and case-sensitively in the when guards below; while it is null or holds
    /// any unlisted text, no branch matches and collisions do nothing.
    /// </summary>
    private string Tipo_de_objeto;
    /// <summary>
    /// Runs on every new contact; a second contact while a joint exists does nothing because each
    /// branch first checks adesion == null.
    /// </summary>
    void OnCollisionEnter(Collision other)
    {
        // Tag, layer and chosen type are read once and serve as the three keys of the nested
        // switch below.
        string tag_hit = other.gameObject.tag;
        int capa_hit = other.gameObject.layer;
        string tipo = Tipo_de_objeto;
        // The outer switch picks the hit tag, and the inner switch picks the hit layer with a when
        // guard on the type string. Example: tag palma, layer 8, type pared, collider priority 1
        // and activar true creates a joint, while the same hit with type sujetar matches no case
        // and nothing happens.
        switch (tag_hit)
        {
            case "palma":
                switch (capa_hit)
                {
                    case 8 when tipo == "pared":
                        // layerOverridePriority on the hit collider acts as an extra filter here:
                        // only colliders set to 1 are grabbed as walls.
                        if (adesion == null && other.collider.layerOverridePriority == 1 && activar)
                        {
                            // The joint is added to this object; if the hit object has no
                            // Rigidbody the connected body is null, and Unity then anchors the
                            // joint to a fixed point in world space.
                            adesion = gameObject.AddComponent<ConfigurableJoint>();
                            adesion.connectedBody = other.rigidbody;
                            // Locking all three linear and all three angular axes makes a rigid
                            // weld, with no sliding and no turning relative to the hit body.
                            adesion.xMotion = ConfigurableJointMotion.Locked;
                            adesion.yMotion = ConfigurableJointMotion.Locked;
                            adesion.zMotion = ConfigurableJointMotion.Locked;
                            adesion.angularXMotion = ConfigurableJointMotion.Locked;
                            adesion.angularYMotion = ConfigurableJointMotion.Locked;
                            adesion.angularZMotion = ConfigurableJointMotion.Locked;
                            // The arm is released gently once the hand is pinned to the wall.
                            gancho_derecho?.Soltar_brazo_suave();
                        }
                        break;
                    // Same wall grab as layer 8, for hit layer 21.
                    case 21 when tipo == "pared":
                        if (adesion == null && other.collider.layerOverridePriority == 1 && activar)
                        {
                            adesion = gameObject.AddComponent<ConfigurableJoint>();
                            adesion.connectedBody = other.rigidbody;
                            adesion.xMotion = ConfigurableJointMotion.Locked;
                            adesion.yMotion = ConfigurableJointMotion.Locked;
                            adesion.zMotion = ConfigurableJointMotion.Locked;
                            adesion.angularXMotion = ConfigurableJointMotion.Locked;
                            adesion.angularYMotion = ConfigurableJointMotion.Locked;
                            adesion.angularZMotion = ConfigurableJointMotion.Locked;
                            gancho_derecho?.Soltar_brazo_suave();
                        }
                        break;
                    // Same wall grab again, for hit layer 18.
                    case 18 when tipo == "pared":
                        if (adesion == null && other.collider.layerOverridePriority == 1 && activar)
                        {
                            adesion = gameObject.AddComponent<ConfigurableJoint>();
                            adesion.connectedBody = other.rigidbody;
                            adesion.xMotion = ConfigurableJointMotion.Locked;
                            adesion.yMotion = ConfigurableJointMotion.Locked;
                            adesion.zMotion = ConfigurableJointMotion.Locked;
                            adesion.angularXMotion = ConfigurableJointMotion.Locked;
                            adesion.angularYMotion = ConfigurableJointMotion.Locked;
                            adesion.angularZMotion = ConfigurableJointMotion.Locked;
                            gancho_derecho?.Soltar_brazo_suave();
                        }
                        break;
                    // Grabbing a jugador-type target needs collider priority 0 instead of 1, and
                    // only position is locked, so the grabbed body can still rotate around the
                    // contact.
                    case 6 when tipo == "jugador":
                        if (adesion == null && other.collider.layerOverridePriority == 0 && activar)
                        {
                            adesion = gameObject.AddComponent<ConfigurableJoint>();
                            adesion.connectedBody = other.rigidbody;
                            adesion.xMotion = ConfigurableJointMotion.Locked;
                            adesion.yMotion = ConfigurableJointMotion.Locked;
                            adesion.zMotion = ConfigurableJointMotion.Locked;
                            Arma_generica arma_aj = other.gameObject.GetComponent<Arma_generica>();
                            // All freeze constraints on the grabbed body are cleared so it can
                            // move and turn freely while held.
                            adesion.connectedBody.constraints = RigidbodyConstraints.None;
                            if (arma_aj != null)
                            {
                                // Objects without an Arma_generica skip this call.
                                arma_aj.apagar_ajuste();
                            }

                            // Here the arm gets the plain Soltar_brazo rather than the gentle
                            // release used for walls.
                            gancho_derecho?.Soltar_brazo();
                        }
                        break;
                }
                break;
            // Grip targets: layer 7 also calls desactivar_seguir before the gentle release, while
            // layer 8 only releases.
            case "sujetarse/objeto":
                switch (capa_hit)
                {
                    case 7 when tipo == "sujetar":
                        if (adesion == null && other.collider.layerOverridePriority == 1 && activar)
                        {
                            adesion = gameObject.AddComponent<ConfigurableJoint>();
                            adesion.connectedBody = other.rigidbody;
                            adesion.xMotion = ConfigurableJointMotion.Locked;
                            adesion.yMotion = ConfigurableJointMotion.Locked;
                            adesion.zMotion = ConfigurableJointMotion.Locked;
                            adesion.angularXMotion = ConfigurableJointMotion.Locked;
                            adesion.angularYMotion = ConfigurableJointMotion.Locked;
                            adesion.angularZMotion = ConfigurableJointMotion.Locked;
                            // Following is switched off before the gentle release, and both calls
                            // are skipped when no hook is set.
                            gancho_derecho?.desactivar_seguir();
                            gancho_derecho?.Soltar_brazo_suave();
                        }
                        break;
                    case 8 when tipo == "sujetar":
                        if (adesion == null && other.collider.layerOverridePriority == 1 && activar)
                        {
                            adesion = gameObject.AddComponent<ConfigurableJoint>();
                            adesion.connectedBody = other.rigidbody;
                            adesion.xMotion = ConfigurableJointMotion.Locked;
                            adesion.yMotion = ConfigurableJointMotion.Locked;
                            adesion.zMotion = ConfigurableJointMotion.Locked;
                            adesion.angularXMotion = ConfigurableJointMotion.Locked;
                            adesion.angularYMotion = ConfigurableJointMotion.Locked;
                            adesion.angularZMotion = ConfigurableJointMotion.Locked;
                            gancho_derecho?.Soltar_brazo_suave();
                        }
                        break;
                }
                break;
            case "mano":
                switch (capa_hit)
                {
                    // A cabeza-type piece welds to a hand on layer 21 without any hook call.
                    case 21 when tipo == "cabeza":
                        if (adesion == null && other.collider.layerOverridePriority == 1 && activar)
                        {
                            adesion = gameObject.AddComponent<ConfigurableJoint>();
                            adesion.connectedBody = other.rigidbody;
                            adesion.xMotion = ConfigurableJointMotion.Locked;
                            adesion.yMotion = ConfigurableJointMotion.Locked;
                            adesion.zMotion = ConfigurableJointMotion.Locked;
                            adesion.angularXMotion = ConfigurableJointMotion.Locked;
                            adesion.angularYMotion = ConfigurableJointMotion.Locked;
                            adesion.angularZMotion = ConfigurableJointMotion.Locked;
                        }

                        break;
                }
                break;
            case "armas/palo":
                switch (capa_hit)
                {
                    // Weapon pickup: after the weld, the weapon's apagar_ajuste runs, then the
                    // hook stops following and releases the arm, in that order.
                    case 10 when tipo == "arma":
                        if (adesion == null && other.collider.layerOverridePriority == 1 && activar)
                        {
                            adesion = gameObject.AddComponent<ConfigurableJoint>();
                            adesion.connectedBody = other.rigidbody;
                            adesion.xMotion = ConfigurableJointMotion.Locked;
                            adesion.yMotion = ConfigurableJointMotion.Locked;
                            adesion.zMotion = ConfigurableJointMotion.Locked;
                            adesion.angularXMotion = ConfigurableJointMotion.Locked;
                            adesion.angularYMotion = ConfigurableJointMotion.Locked;
                            adesion.angularZMotion = ConfigurableJointMotion.Locked;
                            Arma_generica arma_aj = other.gameObject.GetComponent<Arma_generica>();
                            if (arma_aj != null) arma_aj.apagar_ajuste();
                            if (gancho_derecho != null)
                            {
                                gancho_derecho.desactivar_seguir();
                                gancho_derecho.Soltar_brazo();
                            } 
                        }
                        break;
                }
                break;
            case "armas/roca":
                switch (capa_hit)
                {
                    // Unlike the stick, angularYMotion is left free, so the rock can still spin
                    // about the joint's Y axis relative to this body.
                    case 10 when tipo == "roca":
                        if (adesion == null && other.collider.layerOverridePriority == 1 && activar)
                        {
                            adesion = gameObject.AddComponent<ConfigurableJoint>();
                            adesion.connectedBody = other.rigidbody;
                            adesion.xMotion = ConfigurableJointMotion.Locked;
                            adesion.yMotion = ConfigurableJointMotion.Locked;
                            adesion.zMotion = ConfigurableJointMotion.Locked;
                            adesion.angularXMotion = ConfigurableJointMotion.Locked;
                            adesion.angularZMotion = ConfigurableJointMotion.Locked;
                            Arma_generica arma_aj = other.gameObject.GetComponent<Arma_generica>();
                            // Freeze constraints on the rock are cleared so it can move with the
                            // joint.
                            adesion.connectedBody.constraints = RigidbodyConstraints.None;
                            if (arma_aj != null) arma_aj.apagar_ajuste();
                            if (gancho_derecho != null)  gancho_derecho.Soltar_brazo_suave();
                        }
                        break;
                }
                break;
            case "sujetarse/techo":
                switch (capa_hit)
                {
                    case 8 when tipo == "sujetar":
                        // Ceiling grips need priority 0, and only desactivar_seguir is called, so
                        // the arm is not released.
                        if (adesion == null && other.collider.layerOverridePriority == 0 && activar)
                        {
                            adesion = gameObject.AddComponent<ConfigurableJoint>();
                            adesion.connectedBody = other.rigidbody;
                            adesion.xMotion = ConfigurableJointMotion.Locked;
                            adesion.yMotion = ConfigurableJointMotion.Locked;
                            adesion.zMotion = ConfigurableJointMotion.Locked;
                            adesion.angularXMotion = ConfigurableJointMotion.Locked;
                            adesion.angularYMotion = ConfigurableJointMotion.Locked;
                            adesion.angularZMotion = ConfigurableJointMotion.Locked;
                            gancho_derecho?.desactivar_seguir();
                        }
                        break;
                }
                break;
            case "comida/coco":
                switch (capa_hit)
                {
                    // A coconut welds to a pared-type piece on layer 18 and loses its freeze
                    // constraints. Then the hook stops following and drops the arm, and finally
                    // Fruta_cortada runs on its Comida_generica if it has one.
                    case 18 when tipo == "pared":
                        if (adesion == null && other.collider.layerOverridePriority == 1 && activar)
                        {
                            adesion = gameObject.AddComponent<ConfigurableJoint>();
                            adesion.connectedBody = other.rigidbody;
                            adesion.xMotion = ConfigurableJointMotion.Locked;
                            adesion.yMotion = ConfigurableJointMotion.Locked;
                            adesion.zMotion = ConfigurableJointMotion.Locked;
                            adesion.angularXMotion = ConfigurableJointMotion.Locked;
                            adesion.angularYMotion = ConfigurableJointMotion.Locked;
                            adesion.angularZMotion = ConfigurableJointMotion.Locked;
                            other.rigidbody.constraints = RigidbodyConstraints.None;
                            if (gancho_derecho != null)
                            {
                                gancho_derecho.desactivar_seguir();
                                gancho_derecho.Soltar_brazo();
                            }
                            Comida_generica fruta = other.gameObject.GetComponent<Comida_generica>();
                            if (fruta != null) fruta.Fruta_cortada();
                        }
                        break;
                }
                break;
            case "plataformas":
                switch (capa_hit)
                {
                    case 7 when tipo == "pie":
                        // The only branch that accepts priority 0 or 1, requires son_pies and
                        // checks other.rigidbody for null, so a foot never welds to a platform
                        // collider without a body.
                        if (adesion == null && (other.collider.layerOverridePriority == 1 || other.collider.layerOverridePriority == 0) && activar && son_pies && other.rigidbody != null)
                        {
                            adesion = gameObject.AddComponent<ConfigurableJoint>();
                            adesion.connectedBody = other.rigidbody;
                            adesion.xMotion = ConfigurableJointMotion.Locked;
                            adesion.yMotion = ConfigurableJointMotion.Locked;
                            adesion.zMotion = ConfigurableJointMotion.Locked;
                            adesion.angularXMotion = ConfigurableJointMotion.Locked;
                            adesion.angularYMotion = ConfigurableJointMotion.Locked;
                            adesion.angularZMotion = ConfigurableJointMotion.Locked;
                        }
                        break;
                }
                break;
        }
    }
    // Llama a esta función para registrar con que objeto esta colicionando y poder crear correctamente el objeto
    public void Elegir_adesion(string a)
    {
        // The guards above accept pared, jugador, sujetar, cabeza, arma, roca or pie; any other
        // value matches no branch.
        Tipo_de_objeto = a;
    }
    // esta función hace que los puños se despeguen de golpe
    public void Soltarse()
    {
        // Does nothing when no joint exists.
        if (adesion != null)
        {
            // With a break force of 0, any load breaks the joint on the next physics step. Unity
            // then removes the joint component, which clears the adesion check for the next grab.
            adesion.breakForce = 0;
        }
    }
    // este campo permite que el puño se pueda pegar a algo o no 
    public void activador(bool a)
    {
        // Setting false stops new joints but leaves an existing one in place; Soltarse is what
        // detaches it.
        activar = a;
    }
}
