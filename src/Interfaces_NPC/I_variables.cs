/*
 * Contract exposing, as a bool query, whether the implementer is currently fighting.
 */
using UnityEngine;

namespace Interfaces_NPC
{
    public interface I_variables 
    {
        public bool Esta_peleando();
    }
}
