// The host: plays the Unity player's part. It registers the scenes (its build settings), loads "Inicio",
// steps the player loop at a fixed dt and turns typed commands into input, clicks and animation events.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.SceneManagement;

namespace Juego
{
    public static class Anfitrion
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        /// <summary>A new start of the player: the engine reset, the scenes registered, "Inicio" loaded.</summary>
        public static void Iniciar()
        {
            Motor.Reiniciar();
            EstadoInicial();
            Escenas.Registrar();
            SceneManager.LoadScene("Inicio");
            Motor.Paso();
        }

        static System.Collections.Generic.List<(FieldInfo campo, object valor)> estaticos;

        /// <summary>The game's static fields as a new process has them (a new start keeps no subscriber or value of the last run).</summary>
        static void EstadoInicial()
        {
            if (estaticos == null)
            {
                estaticos = new System.Collections.Generic.List<(FieldInfo, object)>();
                foreach (var t in typeof(Rae).Assembly.GetTypes())
                    if (!t.ContainsGenericParameters)
                        foreach (var f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                            if (!f.IsLiteral && !f.IsInitOnly) estaticos.Add((f, f.GetValue(null)));
            }
            else foreach (var (f, v) in estaticos) f.SetValue(null, v);
        }

        public static int Main(string[] args)
        {
            Iniciar();
            string linea;
            while (!Application.Salio && (linea = Console.ReadLine()) != null)
            {
                try { if (!Ejecutar(linea)) break; }
                catch (Exception ex) { Console.WriteLine("Error: " + ex); }
            }
            return 0;
        }

        /// <summary>Runs one typed command; false when the host should end.</summary>
        public static bool Ejecutar(string linea)
        {
            var p = linea.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (p.Length == 0 || p[0].StartsWith("#")) return true;
            string resto = string.Join(" ", p.Skip(1));
            switch (p[0])
            {
                case "esperar":
                    Motor.Avanzar(p.Length > 1 ? float.Parse(p[1], Inv) : Motor.dt);
                    break;
                case "accion":
                    object valor = p.Length > 3 ? new Vector2(float.Parse(p[2], Inv), float.Parse(p[3], Inv)) : null;
                    if (InputActionAsset.Pulsar(p[1], valor) == 0) Console.WriteLine("Sin accion activa: " + p[1]);
                    Motor.Paso();
                    break;
                case "soltar":
                    InputActionAsset.Soltar(p[1]);
                    Motor.Paso();
                    break;
                case "clic":
                    // the Button on the object so named (a scene object may share a menu button's name)
                    var boton = Motor.Todos(false).Concat(Motor.Todos(true)).Where(g => g.name == resto)
                        .Select(g => g.GetComponent<UnityEngine.UI.Button>()).FirstOrDefault(b => b != null);
                    if (boton == null) Console.WriteLine("Sin boton: " + resto);
                    else boton.Clic();
                    Motor.Paso();
                    break;
                case "evento":
                    var go = Buscar(p[1]);
                    if (go == null) { Console.WriteLine("Sin objeto: " + p[1]); break; }
                    if (p.Length > 3) go.SendMessage(p[2], Argumento(p[3]));
                    else go.SendMessage(p[2]);
                    Motor.Paso();
                    break;
                case "navegar":
                    // the stick or arrow keys on the selected UI control (a slider moves a tenth of its range)
                    if (!Enum.TryParse(p.Length > 1 ? p[1] : "", true, out UnityEngine.EventSystems.MoveDirection dir) || UnityEngine.EventSystems.EventSystem.current?.Mover(dir) != true)
                        Console.WriteLine("Sin navegacion: " + resto);
                    Motor.Paso();
                    break;
                case "poner":
                    // the name is everything before the three coordinates (names with spaces too)
                    string nom = string.Join(" ", p.Skip(1).Take(p.Length - 4)); int k = p.Length - 3;
                    var obj = Buscar(nom);
                    if (obj == null) { Console.WriteLine("Sin objeto: " + nom); break; }
                    obj.transform.position = new Vector3(float.Parse(p[k], Inv), float.Parse(p[k + 1], Inv), float.Parse(p[k + 2], Inv));
                    Motor.Paso();
                    break;
                case "ver":
                    Console.WriteLine(p.Length > 1 ? Ver(resto) : VerEscena());
                    break;
                case "salir":
                    return false;
                default:
                    Console.WriteLine("Orden desconocida: " + p[0]);
                    break;
            }
            return !Application.Salio;
        }

        static object Argumento(string s)
        {
            if (int.TryParse(s, NumberStyles.Integer, Inv, out int i)) return i;
            if (float.TryParse(s, NumberStyles.Float, Inv, out float f)) return f;
            if (bool.TryParse(s, out bool b)) return b;
            return s;
        }

        /// <summary>A loaded object by name, active ones first.</summary>
        public static GameObject Buscar(string nombre) =>
            Motor.Todos(false).FirstOrDefault(g => g.name == nombre) ?? Motor.Todos(true).FirstOrDefault(g => g.name == nombre);

        public static string VerEscena()
        {
            var escenas = string.Join(", ", Enumerable.Range(0, SceneManager.sceneCount).Select(i => SceneManager.GetSceneAt(i).name));
            return "Escenas: " + escenas + " timeScale=" + Time.timeScale + "\n" + string.Join("\n", Motor.Todos(false).Select(g => new string(' ', Profundidad(g.transform) * 2) + g.name));
        }

        static int Profundidad(Transform t) { int n = 0; for (; t.parent != null; t = t.parent) n++; return n; }

        public static string Ver(string nombre)
        {
            var g = Buscar(nombre);
            if (g == null) return "Sin objeto: " + nombre;
            var t = g.transform;
            var s = $"{g.name} activo={g.activeInHierarchy} pos={t.position} rot={t.eulerAngles}";
            foreach (var c in g.GetComponents<Component>())
            {
                if (c is Transform) continue;
                if (c is Behaviour b && !b.enabled) { s += $"\n  {c.GetType().Name} (apagado)"; continue; }
                if (c is Collider co && !co.enabled) { s += $"\n  {c.GetType().Name} (apagado)"; continue; }
                s += "\n  " + c.GetType().Name;
                foreach (var nom in new[] { "text", "value", "isOn", "isPlaying", "interactable", "fillAmount", "sharedMaterial" })
                {
                    var pr = c.GetType().GetProperty(nom, BindingFlags.Public | BindingFlags.Instance);
                    if (pr != null && pr.GetIndexParameters().Length == 0) s += $" {nom}={pr.GetValue(c)}";
                }
                // the Animator's parameters by name (estado, Nadas, the bed's Fin, the palm's caer...)
                if (c is Animator an)
                {
                    var nombres = (System.Collections.Generic.Dictionary<int, string>)typeof(Animator).GetField("nombres", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(an);
                    foreach (var kv in (System.Collections.Generic.Dictionary<int, object>)typeof(Animator).GetField("parametros", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(an))
                        s += $" {(nombres.TryGetValue(kv.Key, out var n) ? n : "#" + kv.Key)}={kv.Value}";
                }
                // water: a body's drag and velocity, the fog a camera sees
                if (c is Rigidbody cu) s += $" drag={cu.drag:0.##} velocity={cu.velocity}";
                if (c is Camera) s += $" fogDensity={RenderSettings.fogDensity}";
                // the clip a source holds; a light's intensity and colour, and with the sun's the fog and ambient colours
                if (c is AudioSource au && au.clip != null) s += " clip=" + au.clip.name;
                if (c is Light lu) s += $" intensity={lu.intensity:0.##} color={lu.color}"
                    + (lu.type == LightType.Directional ? $"\n    RenderSettings: fogColor={RenderSettings.fogColor} ambientLight={RenderSettings.ambientLight}" : "");
                // the AudioMixers it names, with the floats set on them
                foreach (var f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => f.FieldType == typeof(UnityEngine.Audio.AudioMixer)))
                    if (f.GetValue(c) is UnityEngine.Audio.AudioMixer m)
                        s += $"\n    {f.Name}: " + string.Join(" ", ((System.Collections.Generic.Dictionary<string, float>)typeof(UnityEngine.Audio.AudioMixer).GetField("valores", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m)).Select(kv => $"{kv.Key}={kv.Value:0.##}"));
            }
            return s;
        }
    }
}
