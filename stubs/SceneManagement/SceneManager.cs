// Stand-in for the Unity engine (UnityEngine.SceneManagement): scenes built in code by the host,
// registered by name and build index (its build settings), loaded single or additive, sync or async.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }
    internal enum UnloadSceneOptions { None, UnloadAllEmbeddedSceneObjects }

    /// <summary>A loaded scene: its root objects.</summary>
    internal sealed class Escena
    {
        static int siguiente = 1;
        internal readonly int handle = siguiente++;
        public string nombre;
        public int indice = -1;
        public bool cargada;
        public readonly List<GameObject> raices = new List<GameObject>();
    }

    internal struct LoadSceneParameters { public LoadSceneMode loadSceneMode; }

    public struct Scene : IEquatable<Scene>
    {
        internal readonly Escena e;
        internal Scene(Escena e) { this.e = e; }
        public string name => e?.nombre;
        public bool IsValid() => e != null;
        public bool Equals(Scene o) => e == o.e;
        public override bool Equals(object o) => o is Scene s && Equals(s);
        public override int GetHashCode() => e?.handle ?? 0;
    }

    public static class SceneManager
    {
        class Registro { public string nombre; public int indice; public Action constructor; }
        static readonly List<Registro> registros = new List<Registro>();
        static readonly List<Escena> cargadas = new List<Escena>();
        internal static Escena escenaPermanente = new Escena { nombre = "DontDestroyOnLoad", cargada = true };
        static Escena activa, enConstruccion;
        class Carga { public AsyncOperation op; public Registro r; public LoadSceneMode modo; public bool descarga; public Escena escena; }
        static readonly List<Carga> cargas = new List<Carga>();

        internal static event Action<Scene, LoadSceneMode> sceneLoaded;
        internal static event Action<Scene> sceneUnloaded;
        internal static event Action<Scene, Scene> activeSceneChanged;

        /// <summary>The host's build settings: a scene's name, build index and the code that builds it.</summary>
        public static void Registrar(string nombre, int indice, Action constructor)
        {
            registros.RemoveAll(r => r.nombre == nombre);
            registros.Add(new Registro { nombre = nombre, indice = indice, constructor = constructor });
        }

        internal static void Reiniciar()
        {
            cargadas.Clear(); cargas.Clear(); activa = enConstruccion = null;
            escenaPermanente = new Escena { nombre = "DontDestroyOnLoad", cargada = true };
        }

        internal static IEnumerable<Escena> Cargadas() => cargadas.Concat(escenaPermanente.raices.Count > 0 ? new[] { escenaPermanente } : new Escena[0]).ToList();

        internal static Escena EscenaParaNuevos()
        {
            if (enConstruccion != null) return enConstruccion;
            if (activa == null) { activa = new Escena { nombre = "Sin titulo", cargada = true }; cargadas.Add(activa); }
            return activa;
        }

        internal static void MoverAEscena(GameObject g, Escena e)
        {
            if (g.transform.parent != null || g.escenaRaiz == e) return;
            g.escenaRaiz?.raices.Remove(g);
            g.escenaRaiz = e;
            e.raices.Add(g);
        }

        public static int sceneCount => cargadas.Count;
        public static Scene GetActiveScene() => new Scene(activa);
        public static Scene GetSceneAt(int i) => new Scene(cargadas[i]);
        public static Scene GetSceneByBuildIndex(int i) => new Scene(cargadas.FirstOrDefault(e => e.indice == i));
        public static void MoveGameObjectToScene(GameObject g, Scene s) { if (s.e != null) MoverAEscena(g, s.e); }

        static Registro Buscar(string nombre)
        {
            var r = registros.FirstOrDefault(x => x.nombre == nombre || x.nombre == System.IO.Path.GetFileNameWithoutExtension(nombre ?? ""));
            if (r == null) Debug.LogError("Scene '" + nombre + "' couldn't be loaded because it has not been added to the build settings");
            return r;
        }
        static Registro Buscar(int i)
        {
            var r = registros.FirstOrDefault(x => x.indice == i);
            if (r == null) Debug.LogError("Scene with build index: " + i + " couldn't be loaded because it has not been added to the build settings");
            return r;
        }

        public static void LoadScene(string n) => LoadScene(n, LoadSceneMode.Single);
        internal static void LoadScene(string n, LoadSceneMode m) { var r = Buscar(n); if (r != null) Motor.finDeFrame.Add(() => Construir(r, m)); }
        internal static void LoadScene(int i, LoadSceneMode m) { var r = Buscar(i); if (r != null) Motor.finDeFrame.Add(() => Construir(r, m)); }
        public static AsyncOperation LoadSceneAsync(string n) => LoadSceneAsync(n, LoadSceneMode.Single);
        public static AsyncOperation LoadSceneAsync(string n, LoadSceneMode m) => Encolar(Buscar(n), m);
        public static AsyncOperation LoadSceneAsync(int i, LoadSceneMode m) => Encolar(Buscar(i), m);

        static AsyncOperation Encolar(Registro r, LoadSceneMode m)
        {
            if (r == null) return null;
            var op = new AsyncOperation();
            cargas.Add(new Carga { op = op, r = r, modo = m });
            return op;
        }

        internal static AsyncOperation UnloadSceneAsync(string n) => Descargar(cargadas.FirstOrDefault(e => e.nombre == n));
        public static AsyncOperation UnloadSceneAsync(int i) => Descargar(cargadas.FirstOrDefault(e => e.indice == i));
        internal static AsyncOperation UnloadSceneAsync(Scene s) => Descargar(s.e);

        static AsyncOperation Descargar(Escena e)
        {
            // Unity refuses to unload the only loaded scene and returns null; this stub queues it
            // like any other, which can leave no scene loaded.
            if (e == null || !e.cargada) return null;
            var op = new AsyncOperation();
            cargas.Add(new Carga { op = op, descarga = true, escena = e });
            return op;
        }

        /// <summary>Each frame: async loads make progress (to 0.9 over about two seconds), then activate.</summary>
        internal static void PasoDeCarga()
        {
            foreach (var c in cargas.ToList())
            {
                if (c.descarga) { cargas.Remove(c); Quitar(c.escena); c.op.Terminar(); continue; }
                // Progress grows a fixed 0.01 per frame, reaching 0.9 after 90 frames whatever the
                // frame time; in Unity it follows the real load.
                if (c.op.progreso < 0.9f) { c.op.progreso = Math.Min(0.9f, c.op.progreso + 0.01f); continue; }
                if (!c.op.allowSceneActivation) continue;
                cargas.Remove(c);
                Construir(c.r, c.modo);
                c.op.Terminar();
            }
        }

        static void Quitar(Escena e)
        {
            foreach (var g in e.raices.ToList()) Motor.DestruirAhora(g);
            e.cargada = false;
            cargadas.Remove(e);
            if (activa == e) activa = cargadas.FirstOrDefault();
            sceneUnloaded?.Invoke(new Scene(e));
        }

        static void Construir(Registro r, LoadSceneMode modo)
        {
            if (modo == LoadSceneMode.Single)
                foreach (var e in cargadas.ToList()) Quitar(e);
            var nueva = new Escena { nombre = r.nombre, indice = r.indice, cargada = true };
            cargadas.Add(nueva);
            var antes = activa;
            if (modo == LoadSceneMode.Single || activa == null) activa = nueva;
            using (Motor.Diferir())
            {
                enConstruccion = nueva;
                try { r.constructor(); }
                finally { enConstruccion = null; }
                foreach (var g in nueva.raices.ToList()) Motor.Activar(g);
            }
            if (modo == LoadSceneMode.Single) Time.cargaNivel = Time.time;
            sceneLoaded?.Invoke(new Scene(nueva), modo);
            if (activa != antes) activeSceneChanged?.Invoke(new Scene(antes), new Scene(activa));
        }
    }
}
