// Stand-in for the Unity engine (UnityEngine core): the player loop. The host steps it frame by frame:
// Awake/OnEnable on activation, Start before the first Update, FixedUpdate + physics, Update,
// Invoke timers, coroutines, LateUpdate, end of frame, deferred Destroy, scene loads.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

// the tests read what the stand-in keeps for them (exceptions, the log); nothing of the game's or the host's does
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Tests")]

namespace UnityEngine
{
    public static class Motor
    {
        /// <summary>Length of one frame of real time, in seconds.</summary>
        public static float dt = 0.02f;
        /// <summary>Exceptions thrown by scripts (logged, as the engine does, and kept for whoever asks).</summary>
        internal static readonly List<Exception> Excepciones = new List<Exception>();
        internal static int creandoPrefabs, diferidos;
        static readonly List<GameObject> pendientesActivar = new List<GameObject>();
        static readonly List<(Object obj, float t)> porDestruir = new List<(Object, float)>();
        static readonly List<Coroutine> corrutinas = new List<Coroutine>();
        class Programa { public MonoBehaviour mb; public string metodo; public float t; public float repetir; }
        static readonly List<Programa> programas = new List<Programa>();
        static readonly Dictionary<(Type, string, int), MethodInfo> metodos = new Dictionary<(Type, string, int), MethodInfo>();
        internal static readonly List<Action> finDeFrame = new List<Action>();
        static float acumuladoFijo;
        static bool enFixed;

        sealed class Ambito : IDisposable { readonly Action fin; public Ambito(Action f) { fin = f; } public void Dispose() => fin(); }

        /// <summary>GameObjects created inside this scope are prefabs: kept outside every scene, never run.</summary>
        public static IDisposable Prefabs() { creandoPrefabs++; return new Ambito(() => creandoPrefabs--); }

        /// <summary>Awake/OnEnable wait until the scope ends (as when a scene or a clone is deserialized).</summary>
        internal static IDisposable Diferir()
        {
            diferidos++;
            return new Ambito(() =>
            {
                if (--diferidos > 0) return;
                var l = pendientesActivar.ToList(); pendientesActivar.Clear();
                foreach (var g in l) Activar(g);
            });
        }

        /// <summary>Resets the engine's state (a new start of the player).</summary>
        public static void Reiniciar()
        {
            // as when the player quits: every loaded object gets OnDisable and OnDestroy
            foreach (var g in Todos(true).Where(g => g.transform.parent == null).ToList()) DestruirAhora(g);
            pendientesActivar.Clear(); porDestruir.Clear(); corrutinas.Clear(); programas.Clear(); finDeFrame.Clear(); Excepciones.Clear();
            creandoPrefabs = diferidos = 0; acumuladoFijo = 0;
            Time.Reiniciar();
            Application.Salio = false;
            Application.targetFrameRate = -1;
            SceneManagement.SceneManager.Reiniciar();
            Physics.Reiniciar();
            InputSystem.InputActionAsset.Reiniciar();
        }

        // ---------- messages ----------
        internal static MethodInfo BuscarMetodo(Type t, string nombre, int args)
        {
            var clave = (t, nombre, args);
            if (metodos.TryGetValue(clave, out var m)) return m;
            for (var x = t; x != null && m == null; x = x.BaseType)
                m = x.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                     .FirstOrDefault(mi => mi.Name == nombre && mi.GetParameters().Length == args && !mi.IsGenericMethod);
            if (m == null && args == 1) m = BuscarMetodo(t, nombre, 0);
            metodos[clave] = m;
            return m;
        }

        /// <summary>Calls a message method by name, as the engine does; returns whether one was found.</summary>
        internal static bool Mensaje(object obj, string nombre, object arg, bool conArg)
        {
            var m = BuscarMetodo(obj.GetType(), nombre, conArg ? 1 : 0);
            if (m == null) return false;
            try
            {
                var r = m.Invoke(obj, m.GetParameters().Length == 1 ? new[] { arg } : null);
                if (r is IEnumerator e && obj is MonoBehaviour mb) IniciarCorrutina(mb, e, nombre);
            }
            catch (TargetInvocationException ex) { Reportar(ex.InnerException); }
            catch (ArgumentException ex) { Reportar(ex); }
            return true;
        }

        internal static void Reportar(Exception ex)
        {
            Excepciones.Add(ex);
            Debug.LogException(ex);
        }

        // ---------- activation ----------
        internal static void Activar(GameObject g)
        {
            if (g.esPrefab) return;
            if (diferidos > 0) { pendientesActivar.Add(g); return; }
            foreach (var o in g.Jerarquia(false).ToList())
                foreach (var c in o.componentes.OfType<Behaviour>().ToList())
                {
                    if (!o.activeInHierarchy) break;
                    if (c.destruido) continue;
                    if (!c.despierto) { c.despierto = true; Mensaje(c, "Awake", null, false); }
                    if (c.enabled && !c.onEnableHecho && o.activeInHierarchy) { c.onEnableHecho = true; Mensaje(c, "OnEnable", null, false); }
                }
        }

        internal static void Desactivar(GameObject g)
        {
            foreach (var o in g.Jerarquia(true).ToList())
                foreach (var c in o.componentes.OfType<Behaviour>().ToList())
                {
                    if (c.onEnableHecho) { c.onEnableHecho = false; Mensaje(c, "OnDisable", null, false); }
                    if (c is MonoBehaviour mb) DetenerCorrutinas(mb, x => true);
                }
        }

        internal static void CambioHabilitado(Behaviour b)
        {
            if (b.gameObject.esPrefab) return;
            if (b.enabled)
            {
                if (!b.despierto) { Activar(b.gameObject); return; }
                if (!b.onEnableHecho) { b.onEnableHecho = true; Mensaje(b, "OnEnable", null, false); }
            }
            else if (b.onEnableHecho) { b.onEnableHecho = false; Mensaje(b, "OnDisable", null, false); }
        }

        // ---------- queries ----------
        internal static IEnumerable<GameObject> ObjetosActivos() => Todos(false);
        public static IEnumerable<GameObject> Todos(bool inactivos) =>
            SceneManagement.SceneManager.Cargadas().SelectMany(e => e.raices.ToList()).SelectMany(r => r.Jerarquia(inactivos));
        internal static IEnumerable<Object> Buscar(Type t, bool inactivos)
        {
            if (typeof(GameObject).IsAssignableFrom(t)) return Todos(inactivos).Cast<Object>();
            return Todos(inactivos).SelectMany(g => g.componentes).Where(c => !c.destruido && t.IsInstanceOfType(c)
                && (inactivos || !(c is Behaviour b) || b.enabled || true)).Cast<Object>();
        }

        // ---------- destruction ----------
        internal static void Destruir(Object o, float t)
        {
            if (t > 0f) { porDestruir.Add((o, Time.time + t)); return; }
            if (o.destruccionPendiente) return;
            o.destruccionPendiente = true;
            porDestruir.Add((o, -1f));
        }

        internal static void DestruirAhora(Object o)
        {
            if (o.destruido) return;
            if (o is Transform) { Debug.LogError("Destroying the transform component is not permitted."); return; }
            if (o is GameObject g)
            {
                if (g.activeInHierarchy) Desactivar(g);
                foreach (var x in g.Jerarquia(true).ToList())
                    foreach (var c in x.componentes.ToList())
                    {
                        if (c is Behaviour b && b.despierto) Mensaje(c, "OnDestroy", null, false);
                        c.destruido = true;
                        if (c is MonoBehaviour mb) { DetenerCorrutinas(mb, y => true); Cancelar(mb, null); }
                    }
                var p = g.transform.parent;
                if (p != null) p.hijos.Remove(g.transform);
                else g.escenaRaiz?.raices.Remove(g);
                foreach (var x in g.Jerarquia(true).ToList()) x.destruido = true;
                g.destruido = true;
            }
            else if (o is Component c)
            {
                if (c is Behaviour b)
                {
                    if (b.onEnableHecho) { b.onEnableHecho = false; Mensaje(b, "OnDisable", null, false); }
                    if (b.despierto) Mensaje(b, "OnDestroy", null, false);
                }
                if (c is MonoBehaviour mb) { DetenerCorrutinas(mb, y => true); Cancelar(mb, null); }
                c.gameObject?.componentes.Remove(c);
                c.destruido = true;
            }
            else
            {
                Mensaje(o, "OnDestroy", null, false);
                o.destruido = true;
            }
        }

        // ---------- coroutines ----------
        internal static Coroutine IniciarCorrutina(MonoBehaviour mb, IEnumerator rutina, string metodo)
        {
            if (rutina == null) return null;
            if (!mb.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + mb.name + "' is inactive!");
                return null;
            }
            var c = new Coroutine { duenio = mb, metodo = metodo, Raiz = rutina };
            c.pila.Push(rutina);
            corrutinas.Add(c);
            Avanzar(c);
            return c;
        }

        internal static void DetenerCorrutinas(MonoBehaviour mb, Func<Coroutine, bool> cual)
        {
            foreach (var c in corrutinas) if (c.duenio == (object)mb && cual(c)) c.detenida = true;
        }

        static void Avanzar(Coroutine c)
        {
            while (!c.detenida && c.pila.Count > 0)
            {
                var e = c.pila.Peek();
                bool sigue;
                try { sigue = e.MoveNext(); }
                catch (Exception ex) { Reportar(ex); c.detenida = true; break; }
                if (c.detenida) break;
                if (!sigue) { c.pila.Pop(); continue; }
                var y = e.Current;
                c.espera = y;
                if (y is WaitForSeconds w) { c.hasta = Time.time + w.segundos; return; }
                if (y is CustomYieldInstruction || y is Coroutine || y is AsyncOperation || y is WaitForFixedUpdate || y is WaitForEndOfFrame) return;
                if (y is IEnumerator anidada) { c.espera = null; c.pila.Push(anidada); continue; }
                c.espera = null; c.hasta = Time.frameCount;
                return;
            }
            c.terminada = true;
        }

        static bool Lista(Coroutine c, string fase)
        {
            var y = c.espera;
            switch (y)
            {
                case WaitForSeconds _: return fase == "update" && Time.time >= c.hasta;
                case WaitForFixedUpdate _: return fase == "fixed";
                case WaitForEndOfFrame _: return fase == "fin";
                case CustomYieldInstruction cy: return fase == "update" && !cy.keepWaiting;
                case Coroutine otra: return fase == "update" && (otra.terminada || otra.detenida);
                case AsyncOperation op: return fase == "update" && op.isDone;
                default: return fase == "update" && Time.frameCount > c.hasta;
            }
        }

        static void CorrerCorrutinas(string fase)
        {
            foreach (var c in corrutinas.ToList())
            {
                if (c.detenida || c.terminada) continue;
                if (!c.duenio || !c.duenio.gameObject.activeInHierarchy) { c.detenida = true; continue; }
                if (Lista(c, fase)) Avanzar(c);
            }
            corrutinas.RemoveAll(c => c.detenida || c.terminada);
        }

        // ---------- Invoke ----------
        internal static void Programar(MonoBehaviour mb, string metodo, float t, float repetir) =>
            programas.Add(new Programa { mb = mb, metodo = metodo, t = Time.time + t, repetir = repetir });
        internal static void Cancelar(MonoBehaviour mb, string metodo) => programas.RemoveAll(p => p.mb == (object)mb && (metodo == null || p.metodo == metodo));
        internal static bool Programado(MonoBehaviour mb, string metodo) => programas.Any(p => p.mb == (object)mb && (metodo == null || p.metodo == metodo));

        static void CorrerProgramas()
        {
            foreach (var p in programas.ToList())
            {
                if (!programas.Contains(p)) continue;
                if (!p.mb) { programas.Remove(p); continue; }
                if (Time.time < p.t) continue;
                if (p.repetir > 0f) p.t += p.repetir; else programas.Remove(p);
                if (p.mb.gameObject.activeInHierarchy || p.repetir <= 0f)
                    if (!Mensaje(p.mb, p.metodo, null, false)) Debug.LogError("Trying to Invoke method: " + p.mb.GetType().Name + "." + p.metodo + " couldn't be called.");
            }
        }

        // ---------- the frame ----------
        static List<Behaviour> Vivos() =>
            ObjetosActivos().SelectMany(g => g.componentes).OfType<Behaviour>().Where(b => b.enabled && b.despierto && !b.destruido).ToList();

        static void Llamar(string mensaje)
        {
            foreach (var b in Vivos())
                if (b.iniciado && b.isActiveAndEnabled && !b.destruido) Mensaje(b, mensaje, null, false);
        }

        /// <summary>Runs one frame of the player loop.</summary>
        public static void Paso()
        {
            Time.Avanzar(dt);
            foreach (var b in Vivos())
                if (!b.iniciado && b.isActiveAndEnabled) { b.iniciado = true; Mensaje(b, "Start", null, false); }
            acumuladoFijo += Time.deltaTime;
            while (acumuladoFijo >= Time.fixedDeltaTime && Time.fixedDeltaTime > 0f)
            {
                acumuladoFijo -= Time.fixedDeltaTime;
                Time.enFijo = true;
                Llamar("FixedUpdate");
                Physics.Simular(Time.fixedDeltaTime);
                Time.enFijo = false;
                CorrerCorrutinas("fixed");
            }
            Llamar("Update");
            CorrerProgramas();
            CorrerCorrutinas("update");
            Llamar("LateUpdate");
            CorrerCorrutinas("fin");
            foreach (var a in finDeFrame.ToList()) { finDeFrame.Remove(a); a(); }
            foreach (var d in porDestruir.ToList())
                if (d.t < 0f || Time.time >= d.t) { porDestruir.Remove(d); if (!d.obj.destruido) DestruirAhora(d.obj); }
            SceneManagement.SceneManager.PasoDeCarga();
        }

        /// <summary>Runs frames for the given seconds of real time.</summary>
        public static void Avanzar(float segundos)
        {
            int n = Math.Max(1, (int)Math.Round(segundos / dt));
            for (int i = 0; i < n; i++) Paso();
        }
    }
}
