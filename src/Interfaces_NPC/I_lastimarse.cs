using UnityEngine;

namespace Interfaces_NPC
{
    public interface I_lastimarse
    {
        //Reproduce una animación de daño en lugar del objetivo donde este fue impactado
        public void Lastimarse(float a, Vector3 posicion);
    }
}
