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
        public static float unscaledDeltaTime { get; private set; }
        static float delta;
        public static float deltaTime => enFijo ? fixedDeltaTime : delta;
        public static float smoothDeltaTime => deltaTime;
        public static float fixedDeltaTime { get; set; } = 0.02f;
        public static float fixedUnscaledDeltaTime => fixedDeltaTime;
        public static float time { get; private set; }
        public static float timeSinceLevelLoad => time - cargaNivel;
        internal static float cargaNivel;
        public static float fixedTime => time;
        public static float unscaledTime { get; private set; }
        public static float realtimeSinceStartup => unscaledTime;
        public static double timeAsDouble => time;
        public static int frameCount { get; private set; }
        public static float maximumDeltaTime { get; set; } = 0.3333333f;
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

    public enum LogType { Error, Assert, Warning, Log, Exception }

    public static class Debug
    {
        /// <summary>Every line logged, kept for whoever reads it back (the host prints them as they come).</summary>
        public static readonly List<string> Registro = new List<string>();
        public static Action<string> Salida = Console.WriteLine;
        static void Escribir(string s) { Registro.Add(s); Salida?.Invoke(s); }
        public static bool isDebugBuild => true;
        public static void Log(object m) => Escribir(m?.ToString() ?? "Null");
        public static void Log(object m, Object contexto) => Log(m);
        public static void LogFormat(string f, params object[] a) => Log(string.Format(f, a));
        public static void LogWarning(object m) => Escribir("Advertencia: " + m);
        public static void LogWarning(object m, Object c) => LogWarning(m);
        public static void LogError(object m) => Escribir("Error: " + m);
        public static void LogError(object m, Object c) => LogError(m);
        public static void LogErrorFormat(string f, params object[] a) => LogError(string.Format(f, a));
        public static void LogException(Exception e) => Escribir("Excepcion: " + e);
        public static void LogException(Exception e, Object c) => LogException(e);
        public static void Assert(bool c) { if (!c) LogError("Assertion failed"); }
        public static void Assert(bool c, object m) { if (!c) LogError("Assertion failed: " + m); }
        public static void DrawRay(Vector3 o, Vector3 d) { }
        public static void DrawRay(Vector3 o, Vector3 d, Color c) { }
        public static void DrawRay(Vector3 o, Vector3 d, Color c, float t) { }
        public static void DrawRay(Vector3 o, Vector3 d, Color c, float t, bool z) { }
        public static void DrawLine(Vector3 a, Vector3 b) { }
        public static void DrawLine(Vector3 a, Vector3 b, Color c) { }
        public static void DrawLine(Vector3 a, Vector3 b, Color c, float t) { }
        public static void Break() { }
    }

    public enum RuntimePlatform { WindowsPlayer, WindowsEditor, LinuxPlayer, LinuxEditor, Android, IPhonePlayer }
    public enum SystemLanguage { English = 10, Spanish = 34, Unknown = 43 }

    public static class Application
    {
        static string Datos()
        {
            string d = Environment.GetEnvironmentVariable("JUEGO_DATOS");
            if (string.IsNullOrEmpty(d)) d = Path.Combine(Directory.GetCurrentDirectory(), "datos");
            Directory.CreateDirectory(d);
            return d;
        }
        /// <summary>The folder that the setting JUEGO_DATOS names, else datos/ under the working directory.</summary>
        public static string dataPath => Datos();
        public static string persistentDataPath => Datos();
        public static string streamingAssetsPath => Path.Combine(Datos(), "StreamingAssets");
        public static string temporaryCachePath => Path.GetTempPath();
        public static int targetFrameRate { get; set; } = -1;
        public static bool isPlaying => true;
        public static bool isEditor => false;
        public static bool isFocused => true;
        public static bool runInBackground { get; set; }
        public static string version => "1.0";
        public static string productName => "Juego";
        public static RuntimePlatform platform => RuntimePlatform.LinuxPlayer;
        public static SystemLanguage systemLanguage => SystemLanguage.Spanish;
        /// <summary>Set when a script asks to quit; the host ends then.</summary>
        public static bool Salio { get; internal set; }
        public static event Action quitting;
        public static void Quit() { Salio = true; Debug.Log("Application.Quit"); quitting?.Invoke(); }
        public static void Quit(int codigo) => Quit();
        public static void OpenURL(string url) { }
    }

    [Serializable]
    public struct Resolution { public int width, height; public int refreshRate; public override string ToString() => width + " x " + height; }
    public enum FullScreenMode { ExclusiveFullScreen, FullScreenWindow, MaximizedWindow, Windowed }

    public static class Screen
    {
        public static int width { get; private set; } = 1920;
        public static int height { get; private set; } = 1080;
        public static bool fullScreen { get; set; } = true;
        public static FullScreenMode fullScreenMode { get; set; } = FullScreenMode.FullScreenWindow;
        public static float dpi => 96f;
        public static Resolution currentResolution => new Resolution { width = width, height = height, refreshRate = 60 };
        public static Resolution[] resolutions => new[] { new Resolution { width = 1280, height = 720, refreshRate = 60 }, new Resolution { width = 1920, height = 1080, refreshRate = 60 } };
        public static void SetResolution(int w, int h, bool completa) { width = w; height = h; fullScreen = completa; Debug.Log("Screen.SetResolution " + w + "x" + h); }
        public static void SetResolution(int w, int h, FullScreenMode m) { width = w; height = h; fullScreenMode = m; Debug.Log("Screen.SetResolution " + w + "x" + h); }
        public static void SetResolution(int w, int h, bool completa, int hz) => SetResolution(w, h, completa);
    }

    public enum ShadowQuality { Disable, HardOnly, All }
    public static class QualitySettings
    {
        public static int vSyncCount { get; set; }
        public static ShadowQuality shadows { get; set; } = ShadowQuality.All;
        public static float shadowDistance { get; set; } = 150f;
        public static int antiAliasing { get; set; }
        static int nivel = 2;
        public static int GetQualityLevel() => nivel;
        public static void SetQualityLevel(int n) => nivel = n;
        public static void SetQualityLevel(int n, bool aplicar) => nivel = n;
        public static string[] names => new[] { "Low", "Medium", "High" };
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> valores = new Dictionary<string, object>();
        public static void SetInt(string k, int v) => valores[k] = v;
        public static void SetFloat(string k, float v) => valores[k] = v;
        public static void SetString(string k, string v) => valores[k] = v;
        public static int GetInt(string k, int d = 0) => valores.TryGetValue(k, out var v) && v is int i ? i : d;
        public static float GetFloat(string k, float d = 0) => valores.TryGetValue(k, out var v) && v is float f ? f : d;
        public static string GetString(string k, string d = "") => valores.TryGetValue(k, out var v) && v is string s ? s : d;
        public static bool HasKey(string k) => valores.ContainsKey(k);
        public static void DeleteKey(string k) => valores.Remove(k);
        public static void DeleteAll() => valores.Clear();
        public static void Save() { }
    }

    public static class Resources
    {
        /// <summary>Assets the host registers by path (there is no Resources folder here).</summary>
        public static readonly Dictionary<string, Object> Registrados = new Dictionary<string, Object>();
        public static Object Load(string path) => Registrados.TryGetValue(path, out var o) ? o : null;
        public static T Load<T>(string path) where T : Object => Load(path) as T;
        public static AsyncOperation UnloadUnusedAssets() { var a = new AsyncOperation(); a.Terminar(); return a; }
    }
}
