using System.Collections.Generic;
using UnityEngine;
using System.IO;
using System;
using Interfaces_NPC;

/// <summary>
/// Save record for a scene; positions and rotations are split into parallel float lists, one entry
/// per object, and all lists share the same index.
/// </summary>
[Serializable]//esto nos da que toda esta clase va a ser serializada 
public class Datos_Progresion
{
    //para que sea mas facil hacer el guardado y la carga input de datos hacemos este script donde instanciamos
    //todos las clases y valores que queremos guardar, que es la mision que quieres guardar
    public List<bool> mision;

    public List<string> misiones_nombre;

    /// <summary>
    /// Whether the scene's NPC followed the player when the file was written.
    /// </summary>
    public bool Siguiendo_a_rea;

    public List<bool> Objeto_destruido;

    public List<float> Posicion_x;
    public List<float> Posicion_y;
    public List<float> Posicion_z;

    public List<float> Rotacion_x;
    public List<float> Rotacion_y;
    public List<float> Rotacion_z;
    public List<float> Rotacion_w;
    //hay que recordar que todo serializamos es igual en cada archivo, ya que cada uno se comportara como un bloque
    //ciertamente no nadamas es guardar los datos sino que tambien saber como se organiza ya que el script no sabra como se 
    //trabajan los datos

    public Datos_Progresion(Progresion m)
    {
        //en este caso, se ponen los datos que se quieren serializar o directamente modificar cuando se crea esta clase
        mision = m.misiones_de_escena.MissionCumplida;
        misiones_nombre = m.misiones_de_escena.Missiones;
        Siguiendo_a_rea = m.estas_siguiendo_a_rea;

        // When the object list is null, the position, rotation and destroyed lists stay null in
        // the saved data.
        if (m.objetos_ != null)
        {
            Posicion_x = new List<float>();
            Posicion_y = new List<float>();
            Posicion_z = new List<float>();
            Rotacion_x = new List<float>();
            Rotacion_y = new List<float>();
            Rotacion_z = new List<float>();
            Rotacion_w = new List<float>();

            // Rotations are read with the same index, so both lists must be at least as long as
            // the position list.
            for (int i = 0; i < m.Posicion().Count; i++)
            {
                Posicion_x.Add(m.Posicion()[i].x);
                Posicion_y.Add(m.Posicion()[i].y);
                Posicion_z.Add(m.Posicion()[i].z);

                Rotacion_x.Add(m.Rotaciones()[i].x);
                Rotacion_y.Add(m.Rotaciones()[i].y);
                Rotacion_z.Add(m.Rotaciones()[i].z);
                Rotacion_w.Add(m.Rotaciones()[i].w);
            }
            Objeto_destruido = m.Objetos_destruidos();
        }
    }

    public bool Estas_siguiendo_a_rea() { return Siguiendo_a_rea; }

 

}
/// <summary>
/// Per NPC save record; the constructor fills nothing, and the caller copies every field in by
/// hand.
/// </summary>
[Serializable]
public class Datos_progresion_NPC
{
    public string direccion;
    public bool Siguiendo_rea;
    public bool Quiere_pelear;
    public bool acciones;
    public sbyte indice;

    public float Px; public float Py; public float Pz;
    public float Rx; public float Ry; public float Rz; public float Rw;

    public sbyte estado_animo;

    public int num_mision;

    public Datos_progresion_NPC(Progresion m)
    {
    }
}
/// <summary>
/// Raises static events with the scene name first and then the object index; handlers read the
/// index as an int and compare it to the last name they received.
/// </summary>
public class Objetos_acciones : MonoBehaviour
{
    //este sistema hace un evento, este script es especifico para asignarse mejor que esten todos los objetos disponibles a cambiarse 
    //simulemne solo deve estar en objetos que se mueven, para empezar
    [SerializeField]int indice_progreso;
    [Tooltip("ninguna escena debe tener la id lil")]
    [SerializeField] Escena_datos escena;
    bool cambio_de_escena;

    //creamos evento para que se muevan.
    public static event EventHandler On_Moverse;
    public static event EventHandler On_destruirse;
    public static event EventHandler On_id;
    public void Cambiar_posicion()
    {       

        if (escena != null)
        {
            On_id?.Invoke(escena.Escena_Nombre, EventArgs.Empty);
            On_Moverse?.Invoke(indice_progreso, EventArgs.Empty);
        }
    }
    public void Destruirse()
    {
        if (escena != null)
        {
            On_id?.Invoke(escena.Escena_Nombre, EventArgs.Empty);
            On_destruirse?.Invoke(indice_progreso, EventArgs.Empty);
        }
    }
    public void Anular_destruccion()
    {
        if (escena != null) {
            // Sends a different scene name, so receivers whose scene does not match store the
            // object as not destroyed.
            On_id?.Invoke("lil", EventArgs.Empty);
            On_destruirse?.Invoke(indice_progreso, EventArgs.Empty);
        }
    }
}
//podrias decir, que su hacer un slot de juego como rayman 2, donde queremos guardar nuestros datos
//de ese slo, el inventario y dinero vienen siendo las misiones
public class Progresion : MonoBehaviour, I_asignar_mision
{
    public zona_misiones misiones_de_escena;
    [Tooltip("el archivo deve tener la siguiente estructura para funcionar = /mision_n.save")]
    [SerializeField] string nombre_del_archivo;
    [Tooltip("son los objetos que una vez que ya superaste una mision, se desaran de x conjunto")]
    public List<GameObject> objetos_;
    [Tooltip("rango donde la lista de objetos ya son frutas, si es 0 no se registran en el guardado")]
    [Range(0, 300)]
    [SerializeField] int indice_frutas;
    [SerializeField] GameObject pez_base;
    [SerializeField] List<Transform> puntos_instanciar;

    [SerializeField] Cargar_NPC Carga;

    public static event EventHandler On_guardar_datos;

    [SerializeField] List<Vector3> posiciones;
    [SerializeField] List<Quaternion> rotaciones;
    [SerializeField] List<bool> Destruido;
    internal bool estas_siguiendo_a_rea;
    [SerializeField] Escena_datos id;

    string Id_escena;

    [SerializeField] List<Planta_generica> plantas;
    [SerializeField] bool es_npc;
    [SerializeField] List<Cloth> telas;

    sbyte indice_dialogo;
    sbyte animo;
    bool pelear;
    bool seguir_rea;
    int mision;


    /// <summary>
    /// Loading is delayed two seconds, and NPC state is applied two seconds after that, presumably
    /// so other objects in the scene exist first.
    /// </summary>
    private void OnEnable()
    {
        Invoke("Cargar_mision", 2);
        NPC_Base.On_progreso += Progreso_npc;//suscribirse a evento tipo on en el progreso de npc
        Objetos_acciones.On_destruirse += Destruir_objeto;
        Objetos_acciones.On_Moverse += Mover_objeto;
        Objetos_acciones.On_id += Obtener_id;
        pausa.On_guardar_datos_escena += Guardar_Auto;
    }
    private void OnDestroy()
    {
        NPC_Base.On_progreso -= Progreso_npc;             
        Objetos_acciones.On_destruirse -= Destruir_objeto;
        Objetos_acciones.On_Moverse -= Mover_objeto;
        pausa.On_guardar_datos_escena -= Guardar_Auto;
        Objetos_acciones.On_id -= Obtener_id;
        // The day-night subscription is added in the load step, and removed here along with the
        // rest.
        Sistema_de_dia_noche.On_Dar_estado_del_dia -= Restaurar_objetos;
    }
    public List<bool> Objetos_destruidos() { return Destruido; }

    public int numero_escena()
    {
        return id.Escena;
    }


    //en este caso seria, como comprar con rey noah, todo depende si guardas

    public void Asignar_nueva_mision(int a) {
        mision = a;
        Carga.Devolver_npc().Elegir_mision(a);
    }

   

    public List<Vector3> Posicion() { return posiciones; }
    public List<Quaternion> Rotaciones() { return rotaciones; }


    public void Progreso_npc(object a, EventArgs e)
    {        
    }

    public void Cargar_mision()
    {
        if (es_npc)
        {
            Cargar_datos_NPC();
        }

        else {
            Cargar_datos_mision();
            //una vez cargada asigna sus datos, en este caso las misiones         

            for (int i = 0; i < objetos_.Count; i++)
            {
                rotaciones[i] = objetos_[i].transform.rotation;
                posiciones[i] = objetos_[i].transform.position;
            }
        }

        Sistema_de_dia_noche.On_Dar_estado_del_dia += Restaurar_objetos;
        Cargar_coll_telas();

        if (Carga != null) {
            Carga.enabled = true;
            Invoke("asignar_estado_npc", 2);
        }
    }

    public  void asignar_estado_npc() {
        // The values applied here are only set when the save file exists, so without the file
        // nothing is applied.
        if (File.Exists(Application.persistentDataPath + nombre_del_archivo))
        {           
            Carga.Devolver_npc().Datos_base().Asignar_Dialogo(indice_dialogo);
            Carga.Devolver_npc().Cambiar_animo(animo);
            //si quiere pelear le asigno la mejor voluntad de la frase
            if (!seguir_rea && pelear) {                
                Carga.Devolver_npc().proteger_instantaneo(Cargar_datos.Rea_posicion.transform);
            }
            //si quiere seguir que tambien use su mejoe voluntad consigo mismo nadamas que no ponga el es prioridad
            Carga.Devolver_npc().Seguir_personaje = seguir_rea;
            Carga.Devolver_npc().Quiere_pelear = pelear;
            Carga.Devolver_npc().Asignar_accion_inicial();
        }
    }

    public void Cargar_coll_telas() {
        foreach (Cloth prenda in telas)
        {
            prenda.capsuleColliders = Cargar_datos.rae_base.devolver_collisiones_ropa();
            prenda.sphereColliders = Cargar_datos.rae_base.devolver_collisiones_esphera_ropa();
        }
    }

    public void Cargar_datos_NPC()
    {
        // The file name is added straight to the data path, so it must start with a separator, as
        // in "/mision_n.save".
        string direccion = Application.persistentDataPath + nombre_del_archivo;

        if (File.Exists(direccion))
        {
            Datos_progresion_NPC datos = JsonUtility.FromJson<Datos_progresion_NPC>(File.ReadAllText(direccion));



            // This flag is only set by the mission data's load and save, so in NPC mode it keeps
            // its default unless those ran earlier.
            if (estas_siguiendo_a_rea)
            {
                Carga.Cambiar_posicion_rea(Carga.Devolver_npc().transform.position);
            }

            else
            {
                Carga.Cambiar_posicion_inicial(1);
            }
            //por lo general se usaria una funcion para la direccion
            //pero en este caso es para aplicar directamente los datos

            Carga.cambiar_posicion_inicial(new Vector3(datos.Px, datos.Py, datos.Pz), new Vector4(datos.Rx, datos.Ry, datos.Rz, datos.Rw));
            indice_dialogo = datos.indice;
            animo = datos.estado_animo;
            seguir_rea = datos.Siguiendo_rea;
            pelear = datos.Quiere_pelear;
            mision = datos.num_mision;

            print("se cerro archivo npc");



        }
        else {

            // When there is no save file, plants are enabled instead of restored.
            foreach (Planta_generica planta in plantas)
            {
                planta.enabled = true;
            }
            
        }
        // The mission is picked two seconds later, after the loaded values are in place.
        Invoke("Asignar_mision_inicial",2);
    }

    public void Asignar_mision_inicial() {
        if (Carga != null)
        {
            if (File.Exists(Application.persistentDataPath + nombre_del_archivo))
            {
                Carga.Devolver_npc()?.Elegir_mision(mision);
                print("se eligio mision guardada");
            }
            else
            {
                //para evitar bugs
                Carga.Devolver_npc()?.Elegir_mision(0);
            }
            // Not null-guarded like the calls above; this throws if the loader has no NPC.
            Carga.Devolver_npc().Asignar_progresion(this);
        }
    }

    public void Cargar_datos_mision() {
        string direccion = Application.persistentDataPath + nombre_del_archivo;

        if (File.Exists(direccion))
        {
            Datos_Progresion datos = JsonUtility.FromJson<Datos_Progresion>(File.ReadAllText(direccion));

            // The loaded list replaces the asset's list by reference, so changes to it modify the
            // shared asset list.
            misiones_de_escena.Asignar_misiones(datos.mision);

            if (Carga != null)
            {
                estas_siguiendo_a_rea = datos.Estas_siguiendo_a_rea();

                if (estas_siguiendo_a_rea)
                {
                    Carga.Cambiar_posicion_rea(Cargar_datos.Rea_posicion.transform.position);
                }

                else
                {
                    Carga.Cambiar_posicion_inicial(1);
                }
            }          

            #region desinstanciado de objetos instanciados
            if (objetos_.Count != 0)
            {
                foreach (Planta_generica planta in plantas)
                {                    
                    planta.Guardado();
                }
                // The destroyed flags from the file become the live list, which later saves write
                // back.
                Destruido = datos.Objeto_destruido;
                //este codigo no siempre va afectar a los archivos que nacieron a partir del codigo anterior
                //en este caso, no encuentra la posicion de los archivos, (no guardado base) y si es que intenta aplicar esos datos a sus NPC
                //gameObjet se re-iniciaran

                for (int i = 0; i < datos.Objeto_destruido.Count; i++)
                {
                    objetos_[i].transform.position = new Vector3(datos.Posicion_x[i], datos.Posicion_y[i], datos.Posicion_z[i]);
                    objetos_[i].transform.rotation = new Quaternion(datos.Rotacion_x[i], datos.Rotacion_y[i], datos.Rotacion_z[i], datos.Rotacion_w[i]);

                    if (Destruido[i])
                    {
                        // Objects are only ever deactivated here, never reactivated.
                        objetos_[i].SetActive(!Destruido[i]);
                    }

                }            
            }
           
            #endregion
        }
        else {
            if (Carga != null) {
                Carga.Devolver_npc().Elegir_mision(0);
            }
            foreach (Planta_generica planta in plantas)
            {
                planta.enabled = true;
            }           
            
        }
        
    }
   

    public void Guardar_Auto(object a, EventArgs e) { 
        

        if (!es_npc)
        {
            // Fruit entries run from the fruit index to the end of the object list; a removed
            // object counts as destroyed. The destroyed list must be at least as long as the
            // object list.
            if (plantas.Count > 0 && indice_frutas != 0)
            {
                print("se registraron las frutas");
                for (int i = indice_frutas; i < objetos_.Count ; i++)
                {
                    if (objetos_[i] != null)
                    {
                        Destruido[i] = !objetos_[i].activeInHierarchy;
                    }
                    else
                    {
                        Destruido[i] = true;
                    }
                }
            }
            if (Carga != null) estas_siguiendo_a_rea = Carga.Devolver_npc().Siguiendo_jugador();
            // The snapshot takes the positions and rotations cached in the lists, not the objects'
            // current transforms.
            Datos_Progresion datos = new Datos_Progresion(this);
            //cuando se guarda, si el archivo ya esta creado se sobre escribe, sino entonces se crea uno nuevo
            File.WriteAllText(Application.persistentDataPath + nombre_del_archivo, JsonUtility.ToJson(datos));
        }

        else {

            if (plantas.Count > 0 && indice_frutas != 0)
            {
                print("se registraron las frutas");
                for (int i = indice_frutas; i < objetos_.Count ; i++)
                {
                    if (objetos_[i] != null)
                    {
                        Destruido[i] = !objetos_[i].activeInHierarchy;
                    }
                    else
                    {
                        Destruido[i] = true;
                    }
                }
            }

            // The NPC record starts empty, and every field it needs is filled below.
            Datos_progresion_NPC datos = new Datos_progresion_NPC(this);
                       
            // Mood is narrowed to sbyte; values outside -128 to 127 wrap.
            datos.estado_animo = (sbyte)Carga.Devolver_npc().animo.Devolver_animo();
            datos.indice = Carga.Devolver_npc().Datos_base().devolver_indice_dialogo();
            datos.Px = Carga.Devolver_npc().transform.position.x;
            datos.Py = Carga.Devolver_npc().transform.position.y;
            datos.Pz = Carga.Devolver_npc().transform.position.z;

            datos.Rx = Carga.Devolver_npc().transform.rotation.x;
            datos.Ry = Carga.Devolver_npc().transform.rotation.y;
            datos.Rz = Carga.Devolver_npc().transform.rotation.z;
            datos.Rw = Carga.Devolver_npc().transform.rotation.w;

            datos.num_mision = mision;

            // Fight and follow values are also cached here, so the next state apply uses what was
            // saved last.
            pelear = Carga.Devolver_npc().Esta_peleando();
            seguir_rea = Carga.Devolver_npc().Siguiendo_jugador();
            datos.Quiere_pelear = pelear;
            datos.Siguiendo_rea = seguir_rea;

            File.WriteAllText(Application.persistentDataPath + nombre_del_archivo, JsonUtility.ToJson(datos));

        }

    }
 
    public void concluir_mision(int a) {
        // Marks the mission done in memory only; it is kept once a save runs.
        misiones_de_escena.MissionCumplida[a] = true;
    }
    

    public void guardar_estado_de_mision()
    {
    }

    //este codigo es para comprobar los estados de la misiones para saber si las cargamos o no
    public void cargar_misiones()
    {
        // Completion of mission 0 alone decides whether every listed object is destroyed.
        if (misiones_de_escena.MissionCumplida[0])
        {
            foreach (GameObject objeto in objetos_)
            {
               
                Destroy(objeto);
                
            }
        }
    }

    [ContextMenu("eliminar archivo")]
    public void Eliminar_archivo_guardado()
    {
        string Aux = Application.persistentDataPath + nombre_del_archivo;
        if (File.Exists(Aux))
        {
            File.Delete(Aux);
        }
    }

    

    public void Mover_objeto(object a, EventArgs ea) 
    {
        //de esta forma el objeto que busquemos, sera guardado
        if ((int)a < Destruido.Count && Id_escena == id.Escena_Nombre) 
        {
            int ia = (int)a;
            posiciones[ia] = objetos_[ia].transform.position;
            rotaciones[ia] = objetos_[ia].transform.rotation;

        }
    }

    public void Destruir_objeto(object a, EventArgs ea)
    {
        //de esta forma el objeto que busquemos, sera guardado
        if ((int)a < Destruido.Count )
        {
            // A scene name that does not match marks the entry as not destroyed, which is how the
            // cancel event restores it.
            if (Id_escena == id.Escena_Nombre)
            {
                Destruido[(int)a] = true;
            }
            else{
                Destruido[(int)a] = false;
            }
        }
    }

    public void Obtener_id(object a, EventArgs e)
    {
        Id_escena = (string)a;
    }

    public void Restaurar_objetos(object a, EventArgs ea)
    {
        print("se puso este mensaje porque aun ahi que estructurar mejor la restauracion de objetos");
    }

}//fin de la clase Progresion
