/*
 * Test contract for anything with a read-only world position that takes float damage.
 */
using UnityEngine;

namespace Interfaces_NPC
{
    public interface I_Prueba
    {
       public Vector3 position { get;}
        public void Damage(float damage);
    }
}
