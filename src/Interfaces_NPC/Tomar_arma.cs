/*
 * Minimal I_tomar_arma holder: the weapon plus an armed flag that starts false.
 */
using UnityEngine;
using Interfaces_NPC;

namespace Interfaces_NPC
{
    public class Tomar_arma : I_tomar_arma
    {
        public bool esta_armado { get; set; } = false;
        public Arma_generica arma { get; set; }

        public Tomar_arma(){ }
    }
}
