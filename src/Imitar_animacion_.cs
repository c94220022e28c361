/*
 * Each LateUpdate runs after the Animator has posed the bone and passes the bone's local rotation
 * to the ConfigurableJoint, together with an angle recorded from the editor context menu.
 */
using UnityEngine;

public class Imitar_animacion_ : MonoBehaviour
{
    #region variables
    [SerializeField] private Transform hueso;
    [SerializeField] private ConfigurableJoint joint;
    [SerializeField] private Hueso_angulo angulo_inicial;
    #endregion
    private void LateUpdate()
    {
        joint.SetTargetRotationLocal(hueso.localRotation,angulo_inicial.Angulo_inicial);
    }
    #region metodos
    [ContextMenu("Registrar angulo de hueso")]
    public void Registrar_angulo()
    {
        // Records this object's own local rotation, not hueso's.
        angulo_inicial.Registrar_angulo(transform.localRotation);
    }
    #endregion
}
