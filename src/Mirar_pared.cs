/*
 * Connects wall-climbing movement to a set of detectors. Start faces movement, scaling and
 * rotation toward "abajo" and installs the callbacks; after that, FixedUpdate calls
 * Detectores.controlador every physics step, which runs the ray check. When the first ray reports
 * "palma" with code 8 or 18, the surface normal gives an angle that is used to push the body along
 * direccion and rotate it. desacer_accion repeats the push and rotation using the last computed
 * angle.
 */
using System.Security.Cryptography;
using UnityEngine;
using atributos_de_objetos;

public class Mirar_pared : MonoBehaviour
{
    [SerializeField] public Controlar_detectores Detectores;
    public ObjetoManipulable Objeto_fisico;
    Vector3 ultima_normal;
    public Vector2 direccion;
    [SerializeField] protected Girar_personaje _girar;
    [SerializeField] protected movimientos.Moverse Movimiento;
    float angulo;
    private void Start()
    {
        Movimiento.cambiar_direccion("abajo");
        _girar._definir_escalar("abajo");
        _girar.Girar_en_suelo("abajo");
        // Start runs before the first FixedUpdate, so controlador is already set when it is first
        // called.
        Detectores.controlador = ()=>
        {
            Detectores.rayo();
        };

        Detectores.N_rayo()[0].Accion_rayo = (a,e)=>
        {
            switch (a)
            {
                case "palma":
                    switch (e)
                    {
                        case 8:
                            Movimiento.Establecer_direccion(direccion);
                            angulo = _girar.Angulo_pared("abajo", Detectores.N_rayo()[0].normal_de_la_superficie());
                            // The force direction uses only direccion.x together with a fixed
                            // vertical part of 0.1, so the y component of direccion has no effect
                            // here.
                            Movimiento.Movimiento_escalar(Objeto_fisico.propiedad_fisica(), 1, Movimiento.Angulo_fuerza_automatico(new Vector2(direccion.x, 0.1f)), angulo);
                            _girar.Girar(Objeto_fisico.propiedad_fisica(), angulo, 0);
                            ultima_normal = Detectores.N_rayo()[0].normal_de_la_superficie();
                            break;

                        case 18:
                            Movimiento.Establecer_direccion(direccion);
                            angulo = _girar.Angulo_pared("abajo", Detectores.N_rayo()[0].normal_de_la_superficie());
                            Movimiento.Movimiento_escalar(Objeto_fisico.propiedad_fisica(), 1, Movimiento.Angulo_fuerza_automatico(new Vector2(direccion.x, 0.1f)), angulo);
                            _girar.Girar(Objeto_fisico.propiedad_fisica(), angulo, 0);
                            ultima_normal = Detectores.N_rayo()[0].normal_de_la_superficie();
                            break;
                    }
                break;
            }
        };
        
        // This callback does not recompute angulo: it reuses the value from the last ray hit, or 0
        // if no hit has happened yet.
        Detectores.N_rayo()[0].desacer_accion = ()=>
        {
            Movimiento.Establecer_direccion(direccion);
            Movimiento.Movimiento_escalar(Objeto_fisico.propiedad_fisica(), 1, Movimiento.Angulo_fuerza_automatico(new Vector2(direccion.x, 0.1f)), angulo);
            _girar.Girar(Objeto_fisico.propiedad_fisica(), angulo, 0);
            ultima_normal = Detectores.N_rayo()[0].normal_de_la_superficie();
        };
    }
    private void FixedUpdate() => Detectores.controlador();
}
