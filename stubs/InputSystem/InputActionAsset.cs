// Stand-in for the Unity package Input System 1.x: action maps, the actions asset, control schemes,
// the action-collection interfaces, and the registry of live assets through which the host acts as the device.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.InputSystem.Utilities;

namespace UnityEngine.InputSystem
{
    public interface IInputActionCollection : IEnumerable<InputAction>
    {
        ReadOnlyArray<InputControlScheme> controlSchemes { get; }
        bool Contains(InputAction action);
        void Enable();
        void Disable();
    }

    public interface IInputActionCollection2 : IInputActionCollection
    {
        InputAction FindAction(string actionNameOrId, bool throwIfNotFound = false);
    }

    public struct InputControlScheme : IEquatable<InputControlScheme>
    {
        internal string name { get; }
        internal string bindingGroup { get; }
        internal InputControlScheme(string name, string bindingGroup = null) { this.name = name; this.bindingGroup = bindingGroup ?? name; }
        public bool Equals(InputControlScheme o) => string.Equals(name, o.name, StringComparison.OrdinalIgnoreCase);
        public override bool Equals(object o) => o is InputControlScheme s && Equals(s);
        public override int GetHashCode() => name?.ToLowerInvariant().GetHashCode() ?? 0;
        public override string ToString() => name;
    }

    /// <summary>
    /// Keeps only a serialized action; the real struct can also hold an action reference and
    /// exposes both through its action and reference properties.
    /// </summary>
    [Serializable]
    public struct InputActionProperty
    {
        [SerializeField] InputAction accion;
    }

    public sealed class InputActionMap : IInputActionCollection2
    {
        readonly List<InputAction> lista = new List<InputAction>();
        internal string name { get; }
        internal Guid id { get; } = Guid.NewGuid();
        internal InputActionAsset asset { get; set; }
        public bool enabled => lista.Any(a => a.enabled);
        public ReadOnlyArray<InputControlScheme> controlSchemes => asset != null ? asset.controlSchemes : default;

        internal InputActionMap(string name = null) { this.name = name; }

        public InputAction AddAction(string name, InputActionType type = InputActionType.Value, string binding = null,
            string interactions = null, string processors = null, string groups = null, string expectedControlType = null)
        {
            if (FindAction(name) != null) throw new InvalidOperationException("Cannot add action with duplicate name '" + name + "' to set '" + this.name + "'");
            var a = new InputAction(name, type, binding, interactions, processors, expectedControlType) { actionMap = this };
            lista.Add(a);
            return a;
        }

        public InputAction FindAction(string actionNameOrId, bool throwIfNotFound = false)
        {
            var a = lista.FirstOrDefault(x => string.Equals(x.name, actionNameOrId, StringComparison.OrdinalIgnoreCase) || x.id.ToString() == actionNameOrId);
            if (a == null && throwIfNotFound) throw new ArgumentException("No action '" + actionNameOrId + "' in map '" + name + "'");
            return a;
        }

        public void Enable() { foreach (var a in lista) a.Enable(); }
        public void Disable() { foreach (var a in lista) a.Disable(); }
        public bool Contains(InputAction action) => action != null && action.actionMap == this;
        public IEnumerator<InputAction> GetEnumerator() => lista.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        public override string ToString() => (asset != null ? asset.name + ":" : "") + name;
    }

    public class InputActionAsset : ScriptableObject, IInputActionCollection2
    {
        readonly List<InputActionMap> mapas = new List<InputActionMap>();
        readonly List<InputControlScheme> esquemas = new List<InputControlScheme>();

        public ReadOnlyArray<InputControlScheme> controlSchemes => new ReadOnlyArray<InputControlScheme>(esquemas.ToArray());
        internal bool enabled => mapas.Any(m => m.enabled);

        /// <summary>
        /// Every asset created joins Vivos, which the host-driven Pulsar and Soltar search;
        /// OnDestroy takes it out again.
        /// </summary>
        internal InputActionAsset() { Vivos.Add(this); }

        public InputActionMap AddActionMap(string name)
        {
            if (FindActionMap(name) != null) throw new InvalidOperationException("An action map called '" + name + "' already exists in the asset");
            var m = new InputActionMap(name) { asset = this };
            mapas.Add(m);
            return m;
        }

        public InputControlScheme AddControlScheme(string name, string bindingGroup = null)
        {
            var s = new InputControlScheme(name, bindingGroup);
            esquemas.Add(s);
            return s;
        }

        internal InputActionMap FindActionMap(string nameOrId, bool throwIfNotFound = false)
        {
            var m = mapas.FirstOrDefault(x => string.Equals(x.name, nameOrId, StringComparison.OrdinalIgnoreCase) || x.id.ToString() == nameOrId);
            if (m == null && throwIfNotFound) throw new ArgumentException("Cannot find action map '" + nameOrId + "' in '" + name + "'");
            return m;
        }

        /// <summary>An action by "Map/Action", or by its bare name (first map that has it), or by id.</summary>
        public InputAction FindAction(string actionNameOrId, bool throwIfNotFound = false)
        {
            InputAction a = null;
            if (actionNameOrId != null)
            {
                int barra = actionNameOrId.IndexOf('/');
                if (barra > 0) a = FindActionMap(actionNameOrId.Substring(0, barra))?.FindAction(actionNameOrId.Substring(barra + 1));
                else foreach (var m in mapas) if ((a = m.FindAction(actionNameOrId)) != null) break;
            }
            if (a == null && throwIfNotFound) throw new ArgumentException("No action '" + actionNameOrId + "' in '" + name + "'");
            return a;
        }

        public void Enable() { foreach (var m in mapas) m.Enable(); }
        public void Disable() { foreach (var m in mapas) m.Disable(); }
        public bool Contains(InputAction action) => action?.actionMap != null && action.actionMap.asset == this;
        public IEnumerator<InputAction> GetEnumerator() => mapas.SelectMany(m => m).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        void OnDestroy() { Disable(); Vivos.Remove(this); }

        // ---------- the host is the device ----------
        /// <summary>Assets alive in the player, oldest first (destroyed ones leave the list).</summary>
        internal static readonly List<InputActionAsset> Vivos = new List<InputActionAsset>();
        static readonly Dictionary<string, object> sostenidos = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Every enabled action "Mapa/Accion" of the live assets, newest first.</summary>
        internal static List<InputAction> Todas(string mapaAccion)
        {
            var l = new List<InputAction>();
            for (int i = Vivos.Count - 1; i >= 0; i--)
            {
                var a = Vivos[i].FindAction(mapaAccion);
                if (a != null && a.enabled) l.Add(a);
            }
            return l;
        }

        /// <summary>The device: presses (and holds) the control bound to "Mapa/Accion", reaching every
        /// enabled action with that name, as one physical control reaches every asset. Returns how many.</summary>
        public static int Pulsar(string mapaAccion, object valor = null)
        {
            // In the real package, devices feed actions through the input system's event queue;
            // here the host drives them instead. A value with zero or negative magnitude counts as
            // a release. Any other value is kept in sostenidos and passed to every enabled
            // matching action, newest asset first.
            var v = InputAction.Leer(valor);
            if (v != null && InputAction.Magnitud(v) <= 0f) return Soltar(mapaAccion);   // a control back at rest
            sostenidos[mapaAccion] = v;
            int n = 0;
            foreach (var a in Todas(mapaAccion)) if (a.Simular(valor)) n++;
            return n;
        }

        /// <summary>The device: releases the control bound to "Mapa/Accion". Returns how many enabled actions it reached.</summary>
        public static int Soltar(string mapaAccion)
        {
            sostenidos.Remove(mapaAccion);
            int n = 0;
            foreach (var a in Todas(mapaAccion)) if (a.Soltar()) n++;
            return n;
        }

        internal static bool Sostenido(string mapaAccion, out object valor) => sostenidos.TryGetValue(mapaAccion, out valor);

        /// <summary>A new start of the player: forget live assets and held controls.</summary>
        internal static void Reiniciar() { Vivos.Clear(); sostenidos.Clear(); }
    }
}

namespace UnityEngine.InputSystem.Utilities
{
    public readonly struct ReadOnlyArray<TValue> : IReadOnlyList<TValue>
    {
        readonly TValue[] datos;
        internal ReadOnlyArray(TValue[] array) { datos = array; }
        public int Count => datos?.Length ?? 0;
        /// <summary>
        /// A default array throws IndexOutOfRangeException here, as does an out-of-range index
        /// through the backing array; the real ReadOnlyArray checks the index against its length
        /// and throws ArgumentOutOfRangeException.
        /// </summary>
        public TValue this[int index] => datos == null ? throw new IndexOutOfRangeException() : datos[index];
        internal int IndexOf(Predicate<TValue> predicate) => datos == null ? -1 : Array.FindIndex(datos, predicate);
        public IEnumerator<TValue> GetEnumerator() => ((IEnumerable<TValue>)(datos ?? new TValue[0])).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
