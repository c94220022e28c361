/*
 * Spawns the player character and a rabbit when the object is enabled. If the save file exists,
 * positions, rotation and water direction come from a binary save in the persistent data folder;
 * otherwise the character starts at the initial position and the intro scene may be loaded. The
 * spawned character is published through static fields for other scripts. Directly, or through the
 * object it returns, it also becomes source 0 of the sea's ParentConstraint. Timed calls close the
 * save file 4 s after loading and unload the additive intro scene 17 s after it starts loading.
 */
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Animations;

public class Cargar_datos : MonoBehaviour
{
    #region campos
    [SerializeField] private bool activado;
    [SerializeField] private GameObject Rae_P;
    [SerializeField] private GameObject conejo;
    public static GameObject Rea_posicion;
    public static Transform con;
    [SerializeField] private Transform conejo_posicion;
    [Tooltip("es el agua principal que se encuentra en el centro del mundo")]
    [SerializeField] private Transform agua;
    public string archivo_guardado;
    public Vector3 posicion;
    private Quaternion rotacion;
    public static Datos_Guardados Datos;
    private FileStream archivo;
    [SerializeField] [Tooltip("es si ya se tiene una Rea en la escena")]
    private GameObject Rae_Exixtente;

    [Tooltip("ponla en true para cargar la escena si es la primera vez que uno juega")]
    [SerializeField] bool Escena_inicial;

    public static bool primera_vez_en_en_juego;
    [SerializeField] Transform posicion_inicial;

    [SerializeField] private ParentConstraint mar;
    private ConstraintSource pieza;
    private GameObject personaje;
    [SerializeField] private sbyte escena;
    #endregion
    public static Rae rae_base;
    // cargar las variables de las posiciones a Rea
    public void Cargar_datos_rae()
    {
        if (File.Exists(archivo_guardado))
        {
            // The stream stays open after reading; Cerrar_archivo closes it through the timed
            // Invoke further down.
            archivo = new FileStream(archivo_guardado, FileMode.Open);
            BinaryFormatter binary = new BinaryFormatter();
            // The binder limits deserialization to Datos_Guardados; any other type named in the
            // stream throws a SerializationException.
            binary.Binder = new Enlazador_datos();
            Datos = (Datos_Guardados)binary.Deserialize(archivo);

            primera_vez_en_en_juego = false;

            posicion.x = Datos.posicion_raeX;
            posicion.y = Datos.posicion_raeY;
            posicion.z = Datos.posicion_raeZ;

            // All four quaternion components are copied, so the rotation is exactly the saved one
            // rather than one rebuilt from angles.
            rotacion.x = Datos.rotacion_raeX;
            rotacion.y = Datos.rotacion_raeY;
            rotacion.z = Datos.rotacion_raeZ;
            rotacion.w = Datos.rotacion_raeW;

            // Moves the serialized spawn Transform itself to the saved rabbit coordinates; that
            // Transform's own rotation is kept for the rabbit.
            conejo_posicion.position = new Vector3(Datos.co_x, Datos.co_y, Datos.co_z);
            con = Instantiate(conejo, conejo_posicion.position, conejo_posicion.rotation).transform;
            Rea_posicion = personaje = Instantiate(Rae_P, posicion, rotacion);

            rae_base = personaje.GetComponent<Rae>();

            rae_base.Establecer_direccion_agua(ref agua, Datos.direccion);

            pieza.sourceTransform = rae_base.Devolver_objeto_seguir().transform;

            pieza.weight = 1;
            // Overwrites the constraint source at index 0 with weight 1, so the sea follows the
            // object Rae reports to follow.
            mar.SetSource(0, pieza);

            // Invoke looks the method up by name, so renaming Cerrar_archivo makes this call fail
            // only at run time.
            Invoke("Cerrar_archivo", 4);
        }
        else
        {
            
            pausa.nivel_del_juego = 1;
            primera_vez_en_en_juego = true;
            con = Instantiate(conejo, conejo_posicion.position, conejo_posicion.rotation).transform;
            // New game: the character spawns at posicion_inicial turned 180 degrees about Y, and
            // its water direction is set to "abajo".
            Rea_posicion = personaje = Instantiate(Rae_P, posicion_inicial.position, Quaternion.Euler(0, 180, 0));

            rae_base = personaje.GetComponent<Rae>();
            rae_base.Establecer_direccion_agua(ref agua, "abajo");

            pieza.sourceTransform = personaje.transform ;
            pieza.weight = 1;
            mar.SetSource(0, pieza);

            if (Escena_inicial) 
            {
                SceneManager.LoadSceneAsync(escena, LoadSceneMode.Additive);
                // After 17 s, Cargar_Personaje unloads the same scene index that was just loaded
                // additively.
                Invoke("Cargar_Personaje", 17);
            }
        }
    }

    #region eventos
    public static event System.EventHandler On_cambiar_escena;

    private void OnEnable()
    {
        // The path is rebuilt on each enable, before loading, so Cargar_datos_rae reads from the
        // platform's persistent data folder.
        archivo_guardado = Application.persistentDataPath + "/datosjuego.json";
        // Non-short-circuit &: both flags are evaluated, and loading happens only when no Rea is
        // assigned and activado is true.
        if (Rae_Exixtente == null & activado)
        {
            Cargar_datos_rae();
        }
    }
    public void Cargar_Personaje()
    {
        Eliminar_escena_inicial();
    }
    public void Cerrar_archivo()
    {
        archivo.Close();
    }
    public void Eliminar_escena_inicial()
    {
        SceneManager.UnloadSceneAsync(escena);
    }
    #endregion

    // solo permite el tipo de los datos guardados al leer el archivo
    internal sealed class Enlazador_datos : SerializationBinder
    {
        public override System.Type BindToType(string assemblyName, string typeName)
        {
            // Matches on the full type name alone; assemblyName is ignored.
            if (typeName == typeof(Datos_Guardados).FullName)
                return typeof(Datos_Guardados);
            throw new SerializationException(typeName);
        }
    }
}
