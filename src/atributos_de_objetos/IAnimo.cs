using UnityEngine;

//Usada para exclusivamente para recibir informacion de los scripts nativos del valor de atributos del anillo
namespace atributos_de_objetos {
    internal interface IAnimo 
    {
        /// <summary>
        /// Has the (object, EventArgs) shape so it can be subscribed to a .NET event; the interface
        /// is internal.
        /// </summary>
        public void Estado(System.Object a, System.EventArgs e);
    }
}
