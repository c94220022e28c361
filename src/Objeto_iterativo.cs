/*
 * Makes a physics object float while in water triggers, hands layer-9 trigger tags to its gravity
 * control, and lets it be removed after its own destroy action runs.
 */
using UnityEngine;
using mecanicas;
using atributos_de_objetos;



public class Objeto_iterativo : MonoBehaviour
{
    [SerializeField]
    private Rigidbody impulso;
    [SerializeField]
    protected control_de_direccion_en_Objetos Gravedad;
    [SerializeField]
    mecanicas.Flotar Flotar;
    [SerializeField]
    string Funcion_del_objeto;
    [SerializeField]
    Comida nom;
    [SerializeField]
    Objetos_acciones accion;

    private void FixedUpdate() {
        Flotar.flotar_en_el_agua(impulso);
    }
    
    private void OnTriggerEnter(Collider other) {
        switch (other.gameObject.layer)
        {
            case 4:             //agua
            // Layer 4 is water: higher drag damps motion, the water's tag gives the flow
            // direction, and re-enabling the component resumes floating in FixedUpdate.
            impulso.drag = 0.9f;
            impulso.angularDrag = 0.9f;
            
            Flotar.elegir_direccion(other.gameObject.tag);
            Flotar.elegir_agua(other.transform);
            this.enabled = true;
            break;
            case 9:
            Gravedad.Definir_gravedad(other.tag, ref impulso);
            break;
            default:
            break;
        }
    }
    private void OnTriggerExit(Collider other) {
            if(other.gameObject.layer == 4)
            {
            // Leaving water restores low drag and clears the chosen water.
            impulso.drag = 0f;
            impulso.angularDrag = 0.08f;
            
            Flotar.elegir_direccion_objeto("");
            Flotar.elegir_agua(null);
            }
    }
    public string Devolver_nombre_idioma(){
        return nom.dar_bombre_idioma();
        }

    public void Destruir_objeto(){
        accion.Destruirse();
        // Destruirse runs first and the GameObject is destroyed half a second later.
        Invoke("destruir",0.5f);
    }
        
    
    void destruir(){
        Destroy(gameObject);
    }
}
