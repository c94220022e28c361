/*
 * Turns a passable object solid: Activar_collicion enables the base collider, disables the
 * pass-through one, and gives the solid material to render1, or to render2 when render1 is
 * unassigned.
 */
using UnityEngine;

public class Roca_T : MonoBehaviour
{
    [SerializeField] Collider colicion_base;
    [SerializeField] Collider collicion_atravesada;
    [SerializeField] MeshRenderer render1;
    [SerializeField] SkinnedMeshRenderer render2;
    [SerializeField] Material textura_solida;

    private void Awake()
    {
    }

    public void Activar_collicion()
    {
        colicion_base.enabled = true;
        collicion_atravesada.enabled = false;
        if (render1 != null)
            render1.material = textura_solida;
        else
            render2.material = textura_solida;
    }
}
