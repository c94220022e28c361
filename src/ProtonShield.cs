/*
 * Minimal damage target: Damage subtracts the amount from hitPoints, which starts at 10 and has no
 * floor.
 */
using UnityEngine;

public class ProtonShield : Interfaces_NPC.I_Prueba
{
    public float hitPoints = 10f;

    public Vector3 position { get; }


    public void Damage(float damage)
    {
        hitPoints -= damage;
    }
}
