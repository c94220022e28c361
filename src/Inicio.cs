using System.Collections.Generic;
using TMPro;
using System.Collections;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System;
using UnityEngine.InputSystem;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Video;
public class Inicio : MonoBehaviour
{
    [SerializeField] private EventSystem oyente; //referencia al eventosystem
    [SerializeField] private string escena_principal;// nombre de la escena a cargar en el juego principal
    Stack<string> orden = new Stack<string>();//pila
    [SerializeField] private float CurrentParent; //cariable que guarda la progresion del loading bar
    private AsyncOperation escena_cargando;//operacion asyncorna sobre el cargado de la escena sin empezarla aun
    [SerializeField] private Slider progeso;//barra de progeso
    [SerializeField] private List<Button> botones;//botones del menu
    [SerializeField] private GameObject Fondo_negro;//fondo negro de el video cargando el juego
    [SerializeField] private VideoPlayer Video_pre;//reproductor de video
    [SerializeField] private Animator estado;//animator del ultimo video de la intro
    [SerializeField] private Canvas Plantilla_idioma;//referencia al Canvas de seleccionar idioma
    [SerializeField] private Button boton_idioma;
    public string archivo_guardado;//ruta del archivo de guardado
    Datos_Guardados _guardados = new Datos_Guardados();
    [SerializeField] private List<TextMeshProUGUI> letreros;//letreros a intercalar de lenguaje
    [SerializeField] private Dialogos intro_idioma;
    [SerializeField] private Canvas plantilla_Opciones;
    [SerializeField] private Canvas plantilla_partida;
    [SerializeField] private Button boton_resolucion;
    [SerializeField] private Button boton_opciones;
    [SerializeField] private Button boton_partida;
    [SerializeField] private Canvas Configuracion_;//canvas de la resolucion
    private bool atras_activado;//boolenando si activa el cancelar
    private Control_juego control;
    [SerializeField] private Intro_a_guego intro;
    [SerializeField] private List<string> lista;//lista de nombres de partidas que tenemos
    [SerializeField] private List<Material> lamparas;
    bool frames;
    public static event EventHandler Cargar;//evento estatico que se ealizará con otros scripts cuando se carge el idioma
    [Tooltip("texto del boton fpss")][SerializeField] private  TextMeshProUGUI Texto_fps; 
    private void Awake()
    {
        atras_activado = false;
        control = new Control_juego();
        control.Menu.Atras.performed += ctx =>//siempre se ponen parentesis
        {
            if (atras_activado)
            {
                if (orden.Count > 0)
                {
                    switch (orden.Peek())
                    {
                        case "Seleccionar partida":
                            orden.Pop();//quitamos ultimo elemento
                            botones[0].Select();
                            atras_activado = false;
                            plantilla_partida.enabled = false;
                            break;
                        case "Opciones":
                            orden.Pop();//quitamos ultimo elemento
                            botones[1].Select();
                            atras_activado = false;
                            Configuracion_.enabled = false;
                            break;
                        case "Opciones Resolucion":
                            orden.Pop();//quitamos ultimo elemento
                            boton_opciones.Select();
                            plantilla_Opciones.enabled = false;
                            break;
                    }
                }
            }
        };
        archivo_guardado = Application.persistentDataPath + "/datosjuego.json";//la variable guarda la ruta compartida de el archivo de guardado 
        if (Video_pre != null)
        {
            Video_pre.Play();//comienza la intro
            Video_pre.loopPointReached += Fin_video;//cuando termine el video evento
        }
        else
        {
            Invoke("Funcion_inicial", 1.0f);
            Fondo_negro.SetActive(false);//desactivar fondo para que de de comienzo la seccion de niveles
            estado.enabled = true;
        }
    } 
    private void Update()
    {
        progeso.value = Mathf.MoveTowards(progeso.value, CurrentParent, 10 * Time.deltaTime);//en segundos la barra llega a currentparent
        if (escena_cargando != null && CurrentParent >= 99f)//si la operacion existe
            escena_cargando.allowSceneActivation = true;//como la operacion esta empezada podemos joder hasta que este acabada
    }
    private void OnEnable()
    {
        control.Menu.Atras.Enable();
    }
    private void OnDisable()
    {
        control = null;
    }
    public IEnumerator Iiniciar()
    {
        escena_cargando = SceneManager.LoadSceneAsync(escena_principal);//metodo que empieza el cargado de la escena dejando el control manual
        escena_cargando.allowSceneActivation = false;//si esta bool esta en falso no comienza el siguiente frame entonces esperas a que acabe de cargar el carrgado.
        while (!escena_cargando.isDone)
        {
            float suma = escena_cargando.progress * 100f / 0.9f;//como la operacion dura 0,...;1,...;2 hay que convertirlo a valido 0,45=?125/x
            CurrentParent = suma;
            yield return null;
        }
    }
    public void partida()
    {
        plantilla_partida.enabled = false;
        botones[0].gameObject.SetActive(false);
        botones[1].gameObject.SetActive(false);
        botones[2].gameObject.SetActive(false);
        progeso.gameObject.SetActive(true);
        Time.timeScale = 1;//por defecto esta paraoda en el menu de inicio
        control?.Menu.Atras.Disable();
        control = null;
        oyente.enabled = false;
        var partida = Iiniciar();//guardo la corutina en una variable a parte
        StartCoroutine(partida);//inicia de corutina llamada iiniciar
    }
    public void opciones()
    {
        Configuracion_.enabled = true;
        boton_opciones.Select();
        orden.Push(Configuracion_.gameObject.name);
        atras_activado = true;
    } 
    public void salir()
    {
        Application.Quit();//salir de la aplicacion
    }
    public void Funcion_inicial() //Activa el Texto inicial
    {
        if (File.Exists(archivo_guardado))//si existe un archivo de guardado
        {
            FileStream file = new FileStream(archivo_guardado, FileMode.Open);
            var bf = new BinaryFormatter();
            bf.Binder = new Cargar_datos.Enlazador_datos();
            _guardados = (Datos_Guardados)bf.Deserialize(file);//capado de la clase interna
            oyente.enabled = true;//activo el oyente del input
            Elegir_idioma(_guardados.lenguaje);//utilizamos metodo elejir_idioma
            file.Close();//cerrar el stream
        }
        else//sino existe opta por un nuevo guardado
        {
            if (Plantilla_idioma != null) //sino esta vacia el canvas idiomas
            {
                Plantilla_idioma.enabled = true;//activa el canvas
                oyente.enabled = true;
                boton_idioma.Select();//activar seleccion del primer boton
                if (intro != null)
                intro.enabled = true;
            }
            else 
                oyente.enabled = true;
        }
    }
    public void Fin_video(VideoPlayer a) //metodo llamado por el evento loopPointReached
    {
        Fondo_negro.SetActive(false);
        Video_pre.gameObject.SetActive(false);
        estado.enabled = true;//esto es como darle al play
        Invoke("Funcion_inicial", 1.0f);
    }
    public void Elegir_idioma(int a) //metodos cuando pulsas los botones de idioma
    {
        Datos.idioma = (sbyte)a;//en el guardado es de 8 bits
        for (int i = 0; i < letreros.Count; i++)//mientras no se acabe de cojer los recuadros de gente
        {
            letreros[i].SetText(intro_idioma.Obtener_dialogo_idioma()[i]);
        }
        if (Plantilla_idioma != null) Plantilla_idioma.enabled = false;
        botones[0].Select();//activar seleccion para jugar por defecto el seleccinar el boton_start
        Cargar?.Invoke((sbyte)a, System.EventArgs.Empty);//evento que usaran los otros scripts
    } 
    public void Velocidad_de_frames()
    {
       if (frames)//si frames esta en true
        {
            Application.targetFrameRate = 30;//ajuste a 30 la velocidad de frames que va a verse en pantalla (maximo)
            Texto_fps.SetText("FPS'S=30");
        }
       else
        {
            Application.targetFrameRate = 60;//ajuste a 60 la velocidad de frames que va a verse en pantalla (maximo)
            Texto_fps.SetText("FPS'S=60");
        }
       frames = !frames ;//negacion Para el booleano    
    }
    public void Cambiar_resolucion(int reslucion)
    {
        switch (reslucion)
        {
            default:
                break;
            case 0:
                Screen.SetResolution(860, 360, true);
                break;
            case 1:
                Screen.SetResolution(1600, 700, true);
                break;
            case 2:
                Screen.SetResolution(3840, 1760, true);
                break;
            case 3:
                Screen.SetResolution(1920, 1080, true);
                break;
            case 4:
                Screen.SetResolution(1366, 768, true);
                break;
            case 5:
                Screen.SetResolution(3840, 2160, true);
                break;
            case 6:
                Screen.SetResolution(2560, 1440, true);
                break;
        }
    }
    public void Opciones()
    {
        plantilla_Opciones.enabled = true;
        boton_resolucion.Select();
        orden.Push(plantilla_Opciones.gameObject.name);
    }
    public void Eliminar_partida()
    {
        string ruta = Application.persistentDataPath + "/datosjuego.json";
        if (File.Exists(ruta))
        {
            File.Delete(ruta);
        }
        foreach (string a in lista)
        {
            ruta = Application.persistentDataPath + a;
            if (File.Exists(ruta))
            {
                File.Delete(ruta);
            }
        }
        oyente.enabled = false;
        plantilla_partida.enabled = false;
        Invoke("partida", 3f);//simple delay de los paneles 
    }
    public void Escojer_partida()//metodo que activa el panel de eligir partida
    {
        plantilla_partida.enabled = true;//activar panel
        orden.Push(plantilla_partida.gameObject.name);
        boton_partida.Select();
        atras_activado = true;
    }
    [ContextMenu("encender lamparas")]
    public void encender_lamparas()
    {
        foreach (Material material in lamparas)//cojer materiales
        {
            material.EnableKeyword("_EMISSION");
        }
    }
}
