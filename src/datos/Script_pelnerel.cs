/*
 * A MonoBehaviour with serialized sample fields and an inventory of comida items. The context-menu
 * entry on funcion appends one comida named "mi lista" and prints a message. Method a passes its
 * two floats to a Compare delegate and discards the int result.
 */
namespace datos{
    using System.Collections.Generic;
    using UnityEngine;
    using System;
    using Unity.VisualScripting;

    public class Script_pelnerel : MonoBehaviour
    {
        
      /// <summary>
      /// SerializeReference stores entries by reference, so a cosa2 and its cosa link can nest.
      /// </summary>
      [SerializeReference] List<cosa2> lista;

      [SerializeField] cosa2 nin;

      [SerializeField] casita lil;

      [SerializeField] float dato;

      public List<comida> inventario = new List<comida>();
       
       [ContextMenu("agregar funcion")]

       public void funcion(){
          
           inventario.Add(new comida{Inombre="mi lista"});
           print("mensaje");
       }

       public void a(Compare<float> comparar,float a,float b){
           comparar(a,b);
       }

       public delegate int Compare<T>(T x, T y); 

    }
     public class Data
     {
       
       public string  Inombre;
        
     }
    

     [System.Serializable]
     public class comida:Data{

       public int e;
     }

    
     [System.Serializable]
     public class casita
     {

       [SerializeField] Vector2 a;

     }

      [System.Serializable]
      public class cosa{

         [SerializeReference]  public cosa2 esse_lol;

      }
     
     public class cosa2{
      [SerializeReference] public cosa l;
     }


}
