namespace atributos_de_objetos{
//Clase que se encarga de manejar el comportamiento del personaje principal en base a un estado de animo principal
    using UnityEngine;
    [System.Serializable]
    public  class Estado_de_animo{
        
        // <summary>
        // este estado de animo se encarga de analizar y promover peticiones para  los diferentes tipos de emociones que el personajes 
        // posee, posee un estado de animo del 0-6  
        // 0 es muerte -->familiar(si esta solo en el chacacteru)
        // 1 es cansado --> Personaje con sueño cae sobre el escenario y luego llega a la casa para dormirse
        // 2 es neutro  --> personaje en estado neutro
        // 3 enojado ---> personaje enojado
        // 4 feliz ----> personaje feliz
        // 5 ambriento ---> Personaje hambriento
        // 6 adolorido --> Personaje adolorido
        //</summary>
        public enum Animo{
           /// <summary>
           /// The cast in Devolver_animo depends on this order: muerto is 0 and adolorido is 6, so
           /// reordering changes the numbers callers receive.
           /// </summary>
           muerto,
           cansado,
           neutro,
           enojado,
           feliz,
           ambriento,
           adolorido
        };
        /// <summary>
        /// Public so it can be set from the inspector as well as through cambiar_estado_de_animo.
        /// </summary>
        public Animo estado_de_animo;//estado de animo principal del personaje
       
       //cambiar estado de animo del personaje al que se pide por la funcion
       public void cambiar_estado_de_animo(Animo ani){estado_de_animo=ani;}
       
       //devolver estado de animo actual
       public int  Devolver_animo(){return (int) estado_de_animo;}
       
    }

}
