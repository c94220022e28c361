/*
 * A serializable holder that lets the Unity inspector edit a list of movement mechanics for a
 * character. The add and remove methods are empty. The per-frame hooks are virtual with empty
 * bodies, so a subclass overrides only the ones it needs.
 */
using System;
using System.Collections.Generic;
using Unity.Mathematics;
using UnityEngine;

namespace mecanicas
{
    [Serializable]
    public class Asignar_Mecanica
    {
        protected enum Mecanicas { caminar, correr, caminar_por_paredes, escalar, nadar, flotar, sumergirse, agarrar }
        [Tooltip("son las macenicas que tendra el personaje")]
        [SerializeField]protected List<Mecanicas> Mecanicas_adquiridas;
        List<Mecanicas> propiedades { get; set; }

        public void agregar_mecanica()
        {
        
        }

        public void Quitar_mecanica()
        {
        
        }

        /// <summary>
        /// Virtual hooks with empty bodies. The code that owns this object calls them from its
        /// FixedUpdate, Update or LateUpdate.
        /// </summary>
        public virtual void funciones_en_fixedUpdate()
        {
        
        }

        public virtual void Funciones_en_Update()
        {
        
        }

        public virtual void Funciones_en_LateUpdate()
        {
        
        }
    }
}
