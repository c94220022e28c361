/*
 * Holds the UI Image that shows life, which callers can set and read.
 */
using UnityEngine.UI;
using UnityEngine;
namespace Sistema_de_vida{
    [System.Serializable]
    public class Vida{
        [SerializeField] protected Image vida;
        public Image Estado_vida()=>vida;
        public void Asignar_vida(ref Image vi)=>vida = vi;
    }
}
