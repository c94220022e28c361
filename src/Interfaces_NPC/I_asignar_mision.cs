/*
 * Declares an interface whose only member is a static event, On_invocar.
 */
using System;
using UnityEngine;
using UnityEngine.InputSystem;

namespace Interfaces_NPC
{
    public interface I_asignar_mision 
    {
        public static event EventHandler On_invocar;
    }

    
}
