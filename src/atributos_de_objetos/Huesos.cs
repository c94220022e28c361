namespace atributos_de_objetos{
   //Clase que controla los pesos de los rig de la malla del personaje, permite ajustar la posicion y propiedades de los huesos de una manera general
    using UnityEngine;
    using System.Collections.Generic;
    using UnityEngine.Animations.Rigging;

    [System.Serializable]
    public class Huesos
    {
       
        /// <summary>
        /// Rig list set in the inspector; nothing in this class reads or changes it yet.
        /// </summary>
        [SerializeField]
        protected List <Rig> huesos;//todos los rigs de la malla del personaje

    }

}
