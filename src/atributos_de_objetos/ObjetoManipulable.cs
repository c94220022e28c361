/*
 * Drives a jointed physics body made of one main Rigidbody (impulso), a set of piece Rigidbodies,
 * ConfigurableJoints and colliders, all assigned in the Unity inspector because the class is
 * serializable and holds no MonoBehaviour lifecycle of its own. Callers first pick a gravity
 * direction with one of the activation methods, which swaps the atraccion delegate and toggles
 * impulso's built-in gravity. They then steer impulso toward a target with the movement methods,
 * using the matching direction string. Joint stiffness is switched between loose, medium and very
 * stiff drive settings. Animated poses are copied onto the joints through three index-aligned
 * lists.
 */
using System.Collections.Generic;
using UnityEngine;

namespace atributos_de_objetos
{
[System.Serializable]
public class ObjetoManipulable
{

  /// <summary>
  /// The single body that every gravity, steering and flight method acts on; the piece lists below
  /// are only touched by the gravity toggle, joint and collider methods.
  /// </summary>
  [SerializeField] protected Rigidbody impulso;
  [SerializeField] protected List<Rigidbody> cuerpos;
  /// <summary>
  /// Entry i must match huesos_imitar[i] and angulo_inicial[i]; Imitar_animacion pairs them purely
  /// by index.
  /// </summary>
  [SerializeField] protected List<ConfigurableJoint> Conexiones;
  /// <summary>
  /// Must have at least as many entries as huesos_imitar, or Registrar_angulo and Imitar_animacion
  /// throw when indexing.
  /// </summary>
  [SerializeField] protected List<Hueso_angulo> angulo_inicial;
  [SerializeField] protected List<Transform> huesos_imitar;
  [SerializeField] protected List<Collider> Colliciones_Cuerpo;
  [SerializeField] protected ConstantForce fuerza;
  /// <summary>
  /// Impulse magnitude used by activar_gravedad_artificial_variable; the fixed-direction version
  /// ignores it and uses 5.
  /// </summary>
  [SerializeField] [Range(0, 50)] protected float fuerza_de_gravedad_artificial;
  /// <summary>
  /// Gain for the proportional steering methods: velocity or impulse equals distance to the target
  /// times this value.
  /// </summary>
  [SerializeField] [Range(0, 20)] protected float velocidad_atraccion;
  /// <summary>
  /// Constant speed used by Dirigirse_a_punto_nadar, independent of distance.
  /// </summary>
  [SerializeField] [Range(0, 20)] protected float velocidad_normal;

  /// <summary>
  /// Holds only what registrar_velocidad_atraccion_default copied; until that runs, restoring sets
  /// velocidad_atraccion to 0.
  /// </summary>
  private float velocidad_atraccion_default;
  /// <summary>
  /// Scratch 2D direction reused by each case of Dirigirse_a_punto_nadar.
  /// </summary>
  private Vector2 dir;


  public ConstantForce impulso_constante()
  {
    return fuerza;
  }

  public Rigidbody propiedad_fisica()
  {
    return this.impulso;
  }

  //Crear explociones de objetos
  public void Explocion_zona(Vector3 posicion, Vector3 fuerza)
  {
    // Gathers every collider within a fixed radius of 5 units around the given position.
    Collider[] objetos_cercanos = Physics.OverlapSphere(posicion, 5);

    foreach (Collider obj in objetos_cercanos)
    {

      // Skips layer 6 and any collider with no Rigidbody; a body with several colliders in range
      // gets one impulse per collider.
      if (obj.gameObject.layer != 6 && obj.attachedRigidbody != null)
      {
        // The impulse points opposite to the argument and is scaled by 6, so fuerza (1,0,0) pushes
        // each body with (-6,0,0).
        obj.attachedRigidbody.AddForce(-fuerza * 6, ForceMode.Impulse);
      }

    }
  }

  //Desactivar lagravedad en las piezas
  public void Desactivar_gravedad_de_las_piezas(bool activado)
  {
    // The flag is written straight to useGravity, so passing true turns gravity on for every piece
    // and false turns it off.
    foreach (Rigidbody cuerpo in this.cuerpos)
    {
      cuerpo.useGravity = activado;
    }

  }
  
  //Gravedad artificial
  public Gravedad_artificial atraccion = (Rigidbody impulso) =>
    {
     

    };



  public delegate void Gravedad_artificial(Rigidbody impulso);



  //activar la gravedad artificial
  public void activar_gravedad_artificial(string direccion)
  {
    // Only impulso's gravity is toggled here, not the pieces in cuerpos; an unrecognized string
    // leaves both the delegate and gravity unchanged.
    switch (direccion)
    {
      // "abajo" restores Unity's built-in gravity and installs a delegate that does nothing.
      case "abajo":
        this.atraccion = (Rigidbody impulso) =>
        {

        };
        this.impulso.useGravity = true;
        break;
      case "arriba":
        // Every other direction turns off built-in gravity and installs a delegate adding a fixed
        // 5-unit impulse along that axis each time it is invoked.
        this.atraccion = (Rigidbody impulso) =>
        {
          impulso.AddForce(new Vector3(0, 5f, 0), ForceMode.Impulse);
        };

        this.impulso.useGravity = false;
        break;

      case "derecha":
        this.atraccion = (Rigidbody impulso) =>
        {
          impulso.AddForce(new Vector3(5f, 0, 0), ForceMode.Impulse);
        };

        this.impulso.useGravity = false;
        break;


      case "izquierda":
        this.atraccion = (Rigidbody impulso) =>
        {
          impulso.AddForce(new Vector3(-5f, 0, 0), ForceMode.Impulse);
        };

        this.impulso.useGravity = false;
        break;

      case "frente":
        this.atraccion = (Rigidbody impulso) =>
        {
          impulso.AddForce(new Vector3(0, 0, 5), ForceMode.Impulse);
        };

        this.impulso.useGravity = false;
        break;

      case "atras":
        this.atraccion = (Rigidbody impulso) =>
        {
          impulso.AddForce(new Vector3(0, 0, -5), ForceMode.Impulse);
        };

        this.impulso.useGravity = false;
        break;
    }

  }

  //acitvar la gravedad artificial variable
  public void activar_gravedad_artificial_variable(string direccion)
  {
    // Same direction cases as activar_gravedad_artificial, but the impulse size is
    // fuerza_de_gravedad_artificial.
    switch (direccion)
    {
      case "abajo":
        this.atraccion = (Rigidbody impulso) =>
        {

        };
        this.impulso.useGravity = true;
        break;
      case "arriba":
        this.atraccion = (Rigidbody impulso) =>
        {
          // The lambda reads the field when invoked, not when created, so changing
          // fuerza_de_gravedad_artificial later changes the pull without re-activating.
          impulso.AddForce(new Vector3(0, fuerza_de_gravedad_artificial, 0), ForceMode.Impulse);
        };

        this.impulso.useGravity = false;
        break;

      case "derecha":
        this.atraccion = (Rigidbody impulso) =>
        {
          impulso.AddForce(new Vector3(fuerza_de_gravedad_artificial, 0, 0), ForceMode.Impulse);
        };

        this.impulso.useGravity = false;
        break;


      case "izquierda":
        this.atraccion = (Rigidbody impulso) =>
        {
          impulso.AddForce(new Vector3(-fuerza_de_gravedad_artificial, 0, 0), ForceMode.Impulse);
        };

        this.impulso.useGravity = false;
        break;

      case "frente":
        this.atraccion = (Rigidbody impulso) =>
        {
          impulso.AddForce(new Vector3(0, 0, fuerza_de_gravedad_artificial), ForceMode.Impulse);
        };

        this.impulso.useGravity = false;
        break;

      case "atras":
        this.atraccion = (Rigidbody impulso) =>
        {
          impulso.AddForce(new Vector3(0, 0, -fuerza_de_gravedad_artificial), ForceMode.Impulse);
        };

        this.impulso.useGravity = false;
        break;
    }
  }


  //devolucion de variables privadas
  public List<Rigidbody> cuerpo_partes()
  {
    return this.cuerpos;
  }

  //Desarmar
  public void Aflojar_conexiones()
  {
    // Clears all position and rotation locks and makes impulso kinematic, so physics no longer
    // moves it while the joints go slack.
    this.impulso.constraints = RigidbodyConstraints.None;
    this.impulso.isKinematic = true;

    foreach (ConfigurableJoint conexion in this.Conexiones)
    {

      // Only positionSpring is set; positionDamper and maximumForce stay at zero in the new
      // struct.
      conexion.angularXDrive = new JointDrive { positionSpring = 10 };
      conexion.angularYZDrive = new JointDrive { positionSpring = 10 };
      // Frees linear motion on all three axes.
      conexion.xMotion = ConfigurableJointMotion.Free;
      conexion.yMotion = ConfigurableJointMotion.Free;
      conexion.zMotion = ConfigurableJointMotion.Free;
    }
  }

  //Sconectar colliciones
  public void Atravesar_objetos()
  {
    foreach (Collider coll in this.Colliciones_Cuerpo)
    {
      // Turning each body collider into a trigger stops it from colliding physically while still
      // reporting overlaps.
      coll.isTrigger = true;
    }

  }

  // Generacion de la Estabilidad en la pelvis
  public void Desestabilizar_centro()
  {
   

      // Returns impulso to physics control, undoing the kinematic state Aflojar_conexiones sets.
      this.impulso.isKinematic = false;




      // A medium spring with no damping and unlimited force, so the joints pull toward their
      // targets but can still be pushed around.
      JointDrive jointDrive = new JointDrive
      {
          positionSpring = 1000,
          positionDamper = 0,
          maximumForce = Mathf.Infinity
      };

      foreach (ConfigurableJoint joint in Conexiones)
      {
          joint.angularXDrive = jointDrive;
          joint.angularYZDrive = jointDrive;
      }

    
  }
  

  // Reacomodamiento de las piezas
  public void reacomodar_partes()
  {
    
     // The same drive with a spring a thousand times stiffer than in Desestabilizar_centro, so the
     // joints snap back to their target rotations.
     JointDrive jointDrive = new JointDrive
      {
          positionSpring = 1000000,
          positionDamper = 0,
          maximumForce = Mathf.Infinity
      };

      foreach (ConfigurableJoint joint in Conexiones)
      {
          joint.angularXDrive = jointDrive;
          joint.angularYZDrive = jointDrive;
      }
    
    
  }

    //Registrar angulo inicial
  public void Registrar_angulo()
  {
    // Stores the current local rotation of each imitated bone as its starting angle; call this
    // before Imitar_animacion, which reads those stored values.
    for (int i = 0; i <= huesos_imitar.Count - 1; i++)
    {
      this.angulo_inicial[i].Registrar_angulo(this.huesos_imitar[i].localRotation);
    }
  }

  //Imitar la animacion
  public void Imitar_animacion()
  {

    //Copiar la rotacion de los huesos
    for (int i = 0; i <= huesos_imitar.Count - 1; i++)
    {
      // Gives joint i the bone's current local rotation together with the start rotation stored
      // for that bone; the loop is bounded by huesos_imitar, so Conexiones must be at least as
      // long.
      this.Conexiones[i].SetTargetRotationLocal(huesos_imitar[i].localRotation, angulo_inicial[i].Angulo_inicial);
    }

  }

  //Cambiar la velocidad de atraccion
  public void cambiar_velocidad_atraccion(float atraccion)
  {
    this.velocidad_atraccion = atraccion;
  }

  //Obtener la velocidad de atraccion
  public float Devolver_velocidad_atraccion()
  {
    return this.velocidad_atraccion;
  }

  //Reestablecer la velocidad de atraccion
  public void reestablecer_valocidad_atraccion()
  {
    // Pairs with registrar_velocidad_atraccion_default: record the value, change it with
    // cambiar_velocidad_atraccion, then restore it here.
    this.velocidad_atraccion = this.velocidad_atraccion_default;
  }

  //Registrar la velocidad de atraccion
  public void registrar_velocidad_atraccion_default()
  {
    this.velocidad_atraccion_default = this.velocidad_atraccion;
  }

  //velocidad al objetivo
  public void Dirigirse_a_punto(Vector3 objetivo, string direccion)
  {
    // The string names the gravity axis; that axis keeps its current velocity and the other two
    // are set toward the target. An unrecognized string changes nothing.
    switch (direccion)
    {
      case "arriba":
        // Proportional steering: target x 10, position x 6 and velocidad_atraccion 2 give x
        // velocity (10 - 6) * 2 = 8, shrinking to 0 on arrival.
        this.impulso.velocity = new Vector3((objetivo.x - this.impulso.position.x) * this.velocidad_atraccion, this.impulso.velocity.y, (objetivo.z - this.impulso.position.z) * this.velocidad_atraccion);
        break;
      case "abajo":
        this.impulso.velocity = new Vector3((objetivo.x - this.impulso.position.x) * this.velocidad_atraccion, this.impulso.velocity.y, (objetivo.z - this.impulso.position.z) * this.velocidad_atraccion);
        break;
      case "derecha":
        this.impulso.velocity = new Vector3(this.impulso.velocity.x, (objetivo.y - this.impulso.position.y) * this.velocidad_atraccion, (objetivo.z - this.impulso.position.z) * this.velocidad_atraccion);
        break;
      case "izquierda":
        this.impulso.velocity = new Vector3(this.impulso.velocity.x, (objetivo.y - this.impulso.position.y) * this.velocidad_atraccion, (objetivo.z - this.impulso.position.z) * this.velocidad_atraccion);
        break;
      case "frente":
        this.impulso.velocity = new Vector3((objetivo.x - this.impulso.position.x) * this.velocidad_atraccion, (objetivo.y - this.impulso.position.y) * this.velocidad_atraccion, this.impulso.velocity.z);
        break;
      case "atras":
        this.impulso.velocity = new Vector3((objetivo.x - this.impulso.position.x) * this.velocidad_atraccion, (objetivo.y - this.impulso.position.y) * this.velocidad_atraccion, this.impulso.velocity.z);
        break;
      case "salida":
        this.impulso.velocity = new Vector3((objetivo.x - this.impulso.position.x) * this.velocidad_atraccion, this.impulso.velocity.y, (objetivo.z - this.impulso.position.z) * this.velocidad_atraccion);
        break;
      case "punto":
        // "punto" steers on all three axes and keeps none of the current velocity.
        this.impulso.velocity = new Vector3((objetivo.x - this.impulso.position.x) * this.velocidad_atraccion, (objetivo.y - this.impulso.position.y) * this.velocidad_atraccion, (objetivo.z - this.impulso.position.z) * this.velocidad_atraccion);
        break;
    }


  }

  //a travez de fuerza
  public void Dirigirse_a_punto_fuerza(Vector3 objetivo, string direccion)
  {
    // Like Dirigirse_a_punto, but adds an impulse each call instead of setting velocity, so speed
    // builds up over repeated calls; the gravity axis gets 0 and there is no "punto" case.
    switch (direccion)
    {
      case "arriba":
        this.impulso.AddForce(new Vector3((objetivo.x - this.impulso.position.x) * this.velocidad_atraccion, 0, (objetivo.z - this.impulso.position.z) * this.velocidad_atraccion), ForceMode.Impulse);
        break;
      case "abajo":
        this.impulso.AddForce(new Vector3((objetivo.x - this.impulso.position.x) * this.velocidad_atraccion, 0, (objetivo.z - this.impulso.position.z) * this.velocidad_atraccion), ForceMode.Impulse);
        break;
      case "derecha":
        this.impulso.AddForce(new Vector3(0, (objetivo.y - this.impulso.position.y) * this.velocidad_atraccion, (objetivo.z - this.impulso.position.z) * this.velocidad_atraccion), ForceMode.Impulse);
        break;
      case "izquierda":
        this.impulso.AddForce(new Vector3(0, (objetivo.y - this.impulso.position.y) * this.velocidad_atraccion, (objetivo.z - this.impulso.position.z) * this.velocidad_atraccion), ForceMode.Impulse);
        break;
      case "frente":
        this.impulso.AddForce(new Vector3((objetivo.x - this.impulso.position.x) * this.velocidad_atraccion, (objetivo.y - this.impulso.position.y) * this.velocidad_atraccion, 0), ForceMode.Impulse);
        break;
      case "atras":
        this.impulso.AddForce(new Vector3((objetivo.x - this.impulso.position.x) * this.velocidad_atraccion, (objetivo.y - this.impulso.position.y) * this.velocidad_atraccion, 0), ForceMode.Impulse);
        break;
      case "salida":
        this.impulso.AddForce(new Vector3((objetivo.x - this.impulso.position.x) * this.velocidad_atraccion, 0, (objetivo.z - this.impulso.position.z) * this.velocidad_atraccion), ForceMode.Impulse);
        break;
    }


  }

  //nadar hacia el punto a velocidad normal
  public void Dirigirse_a_punto_nadar(Vector3 objetivo, string direccion)
  {
    switch (direccion)
    {
      case "arriba":
        // Direction on the plane perpendicular to the gravity axis; Unity sets a vector too small
        // to normalize to zero, so the body stops on that plane once it sits over the target.
        dir = new Vector2(objetivo.x - (this.impulso.position.x), objetivo.z - (this.impulso.position.z));
        dir.Normalize();
        // Normalizing gives a constant speed: an offset of (3, 4) becomes (0.6, 0.8), and
        // velocidad_normal 5 gives x velocity 3 and z velocity 4, while y is kept.
        this.impulso.velocity = new Vector3(dir.x * velocidad_normal, this.impulso.velocity.y, dir.y * velocidad_normal);
        break;
      case "abajo":
        dir = new Vector2(objetivo.x - (this.impulso.position.x), objetivo.z - (this.impulso.position.z));
        dir.Normalize();
        this.impulso.velocity = new Vector3(dir.x * velocidad_normal, this.impulso.velocity.y, dir.y * velocidad_normal);



        break;
      case "derecha":
        // For the sideways directions the plane is y-z, with dir.x holding the y offset and dir.y
        // the z offset.
        dir = new Vector2((objetivo.y - (this.impulso.position.y)), objetivo.z - (this.impulso.position.z));
        dir.Normalize();
        this.impulso.velocity = new Vector3(this.impulso.velocity.x, dir.x * velocidad_normal, dir.y * velocidad_normal);
        break;
      case "izquierda":
        dir = new Vector2((objetivo.y - (this.impulso.position.y)), objetivo.z - (this.impulso.position.z));
        dir.Normalize();
        this.impulso.velocity = new Vector3(this.impulso.velocity.x, dir.x * velocidad_normal, dir.y * velocidad_normal);

        break;
      case "frente":
        // For front and back the plane is x-y and the z velocity is kept.
        dir = new Vector2(objetivo.x - (this.impulso.position.x), (objetivo.y - (this.impulso.position.y)));
        dir.Normalize();
        this.impulso.velocity = new Vector3(dir.x * velocidad_normal, dir.y * velocidad_normal, this.impulso.velocity.z);
        break;
      case "atras":
        dir = new Vector2(objetivo.x - (this.impulso.position.x), (objetivo.y - (this.impulso.position.y)));
        dir.Normalize();
        this.impulso.velocity = new Vector3(dir.x * velocidad_normal, dir.y * velocidad_normal, this.impulso.velocity.z);
        break;
      case "salida":
        dir = new Vector2(objetivo.x - (this.impulso.position.x), objetivo.z - (this.impulso.position.z));
        dir.Normalize();
        this.impulso.velocity = new Vector3(dir.x * velocidad_normal, this.impulso.velocity.y, dir.y * velocidad_normal);
        break;
    }


  }


  //Hacer un vuelo al punto
  public void Volar_a_punto(string direccion, Transform posicion, float fuerza_volar)
  {
    switch (direccion)
    {
      case "arriba":
        // Acts only once impulso is at or past the target along the gravity axis, on the side the
        // direction names; otherwise nothing happens.
        if (this.impulso.position.y >= posicion.position.y)
        {
          // A small 0.4 impulse along impulso's local axis, then steering toward the target on the
          // other two axes as in Dirigirse_a_punto.
          this.impulso.AddRelativeForce(new Vector3(0, 0.4f, 0), ForceMode.Impulse);
          this.impulso.velocity = new Vector3((posicion.position.x - this.impulso.position.x) * this.velocidad_atraccion, this.impulso.velocity.y, (posicion.position.z - this.impulso.position.z) * this.velocidad_atraccion);
          // Pushes back toward the target with an impulse of size fuerza_volar, applied at a world
          // point that keeps only the target's y coordinate.
          this.impulso.AddForceAtPosition(new Vector3(0, -1f, 0) * fuerza_volar, new Vector3(0, posicion.position.y, 0), ForceMode.Impulse);
        }
        break;
      case "abajo":
        if (this.impulso.position.y <= posicion.position.y)
        {

          this.impulso.AddRelativeForce(new Vector3(0, 0.4f, 0), ForceMode.Impulse);
          this.impulso.velocity = new Vector3((posicion.position.x - this.impulso.position.x) * this.velocidad_atraccion, this.impulso.velocity.y, (posicion.position.z - this.impulso.position.z) * this.velocidad_atraccion);
          this.impulso.AddForceAtPosition(new Vector3(0, 1f, 0) * fuerza_volar, new Vector3(0, posicion.position.y, 0), ForceMode.Impulse);
        }
        break;
      case "derecha":
        if (this.impulso.position.x >= posicion.position.x)
        {
          // Here the push-back comes first, then the local impulse and the y-z steering.
          this.impulso.AddForceAtPosition(new Vector3(-1f, 0, 0) * fuerza_volar, new Vector3(posicion.position.x, 0, 0), ForceMode.Impulse);
          this.impulso.AddRelativeForce(new Vector3(0, 0.4f, 0), ForceMode.Impulse);
          this.impulso.velocity = new Vector3(this.impulso.velocity.x, (posicion.position.y - this.impulso.position.y) * this.velocidad_atraccion, (posicion.position.z - this.impulso.position.z) * this.velocidad_atraccion);
        }
        break;
      case "izquierda":
        if (this.impulso.position.x <= posicion.position.x)
        {
          this.impulso.AddForceAtPosition(new Vector3(1f, 0, 0) * fuerza_volar, new Vector3(posicion.position.x, 0, 0), ForceMode.Impulse);
          // Unlike the "derecha" case, the local impulse here is negative, -0.4 on the local y
          // axis.
          this.impulso.AddRelativeForce(new Vector3(0, -0.4f, 0), ForceMode.Impulse);

          this.impulso.velocity = new Vector3(this.impulso.velocity.x, (posicion.position.y - this.impulso.position.y) * this.velocidad_atraccion, (posicion.position.z - this.impulso.position.z) * this.velocidad_atraccion);
        }

        break;
      case "frente":
        if (this.impulso.position.z >= posicion.position.z)
        {
          // For the z-axis cases the local impulse is along the local z axis rather than y.
          this.impulso.AddForceAtPosition(new Vector3(0, 0, -1f) * fuerza_volar, new Vector3(0, 0, posicion.position.z), ForceMode.Impulse);
          this.impulso.AddRelativeForce(new Vector3(0, 0, 0.4f), ForceMode.Impulse);
          this.impulso.velocity = new Vector3((posicion.position.x - this.impulso.position.x) * this.velocidad_atraccion, (posicion.position.y - this.impulso.position.y) * this.velocidad_atraccion, this.impulso.velocity.z);

        }
        break;
      case "atras":
        if (this.impulso.position.z <= posicion.position.z)
        {
          this.impulso.AddForceAtPosition(new Vector3(0, 0, 1f) * fuerza_volar, new Vector3(0, 0, posicion.position.z), ForceMode.Impulse);
          this.impulso.AddRelativeForce(new Vector3(0, 0, -0.4f), ForceMode.Impulse);
          // Steering on x and y keeps the current z velocity, so only the push-back and local
          // impulse act along z.
          this.impulso.velocity = new Vector3((posicion.position.x - this.impulso.position.x) * this.velocidad_atraccion, (posicion.position.y - this.impulso.position.y) * this.velocidad_atraccion, this.impulso.velocity.z);

        }

        break;
    }
  }



}

}
