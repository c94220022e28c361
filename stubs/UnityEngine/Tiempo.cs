// Stand-in for the Unity engine (UnityEngine core): Time, Debug, Application, Screen, QualitySettings, PlayerPrefs, Resources.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Time
    {
        static float escala = 1f;
        internal static bool enFijo;
        public static float timeScale { get => escala; set { if (value < 0f) throw new ArgumentException("Time.timeScale can't be negative"); escala = value; } }
        internal static float unscaledDeltaTime { get; private set; }
        static float delta;
        public static float deltaTime => enFijo ? fixedDeltaTime : delta;
        public static float fixedDeltaTime { get; set; } = 0.02f;
        internal static float time { get; private set; }
        internal static float cargaNivel;
        internal static float unscaledTime { get; private set; }
        internal static float realtimeSinceStartup => unscaledTime;
        internal static int frameCount { get; private set; }
        internal static void Avanzar(float dt)
        {
            frameCount++;
            unscaledDeltaTime = dt;
            unscaledTime += dt;
            delta = dt * escala;
            time += delta;
        }
        internal static void Reiniciar() { escala = 1f; time = unscaledTime = delta = cargaNivel = 0f; frameCount = 0; fixedDeltaTime = 0.02f; }
    }

    internal enum LogType { Error, Assert, Warning, Log, Exception }

    public static class Debug
    {
        /// <summary>Every line logged, kept for whoever reads it back (the host prints them as they come).</summary>
        internal static readonly List<string> Registro = new List<string>();
        internal static Action<string> Salida = Console.WriteLine;
        static void Escribir(string s) { Registro.Add(s); Salida?.Invoke(s); }
        public static void Log(object m) => Escribir(m?.ToString() ?? "Null");
        /// <summary>
        /// Unlike Unity, which logs a warning's text as is, this stub prefixes it with
        /// "Advertencia: ", as LogError and LogException add their own prefixes.
        /// </summary>
        internal static void LogWarning(object m) => Escribir("Advertencia: " + m);
        public static void LogError(object m) => Escribir("Error: " + m);
        internal static void LogException(Exception e) => Escribir("Excepcion: " + e);
        /// <summary>
        /// Unlike Unity, which draws the ray in the Scene view, this stub's empty body draws
        /// nothing.
        /// </summary>
        public static void DrawRay(Vector3 o, Vector3 d, Color c) { }
    }

    internal enum RuntimePlatform { WindowsPlayer, WindowsEditor, LinuxPlayer, LinuxEditor, Android, IPhonePlayer }
    internal enum SystemLanguage { English = 10, Spanish = 34, Unknown = 43 }

    public static class Application
    {
        static string Datos()
        {
            string d = Environment.GetEnvironmentVariable("JUEGO_DATOS");
            // Unity gives a fixed per-platform user data folder, while this stub creates and
            // returns a datos folder under the working directory.
            if (string.IsNullOrEmpty(d)) d = Path.Combine(Directory.GetCurrentDirectory(), "datos");
            Directory.CreateDirectory(d);
            return d;
        }
        /// <summary>The folder that the setting JUEGO_DATOS names, else datos/ under the working directory.</summary>
        public static string persistentDataPath => Datos();
        public static int targetFrameRate { get; set; } = -1;
        /// <summary>Set when a script asks to quit; the host ends then.</summary>
        public static bool Salio { get; internal set; }
        internal static event Action quitting;
        /// <summary>
        /// Unlike a Unity player, which closes, this stub only sets Salio, logs and raises
        /// quitting.
        /// </summary>
        public static void Quit() { Salio = true; Debug.Log("Application.Quit"); quitting?.Invoke(); }
    }

    [Serializable]
    internal struct Resolution { public int width, height; public int refreshRate; public override string ToString() => width + " x " + height; }
    internal enum FullScreenMode { ExclusiveFullScreen, FullScreenWindow, MaximizedWindow, Windowed }

    public static class Screen
    {
        internal static int width { get; private set; } = 1920;
        internal static int height { get; private set; } = 1080;
        internal static bool fullScreen { get; set; } = true;
        internal static FullScreenMode fullScreenMode { get; set; } = FullScreenMode.FullScreenWindow;
        public static void SetResolution(int w, int h, bool completa) { width = w; height = h; fullScreen = completa; Debug.Log("Screen.SetResolution " + w + "x" + h); }
    }

    internal enum ShadowQuality { Disable, HardOnly, All }
    internal static class QualitySettings
    {
        static int nivel = 2;
    }

    internal static class PlayerPrefs
    {
        static readonly Dictionary<string, object> valores = new Dictionary<string, object>();
    }

    internal static class Resources
    {
        /// <summary>Assets the host registers by path (there is no Resources folder here).</summary>
        public static readonly Dictionary<string, Object> Registrados = new Dictionary<string, Object>();
        public static Object Load(string path) => Registrados.TryGetValue(path, out var o) ? o : null;
    }
}
