namespace Agentes_atributos{
    using UnityEngine;
    using UnityEngine.AI;

    //Manejo de agente IA en Nav_mesh, sirve para escalar superficies activando navmesh surface en superficies que soporta escalar y para que el personaje principal camine sin comandos por toda la superficie
    [System.Serializable]
    public class Agentes
    {
      /// <summary>
      /// Assigned in the inspector; Agente() returns it as it is and may give null.
      /// </summary>
      [SerializeField]
      protected NavMeshAgent Agente_base;
      
      public NavMeshAgent Agente(){
                return Agente_base;
      }
    }

}
