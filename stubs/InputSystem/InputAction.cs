// Stand-in for the Unity package Input System 1.x: InputAction, its phases and callback context.
// There is no hardware: the host is the device. It calls Simular/Soltar on an action (or the static
// InputActionAsset.Pulsar/Soltar on every live action of a name), and the action raises
// started/performed/canceled only while it is enabled, as a real control would.
using System;
using System.Globalization;

namespace UnityEngine.InputSystem
{
    public enum InputActionType { Value, Button, PassThrough }
    internal enum InputActionPhase { Disabled, Waiting, Started, Performed, Canceled }

    public sealed class InputAction
    {
        internal const float puntoDePresion = 0.5f;

        internal string name { get; }
        internal InputActionType type { get; }
        internal string expectedControlType { get; }
        internal Guid id { get; } = Guid.NewGuid();
        internal InputActionMap actionMap { get; set; }
        internal InputActionPhase phase { get; private set; } = InputActionPhase.Disabled;
        public bool enabled => phase != InputActionPhase.Disabled;
        internal bool inProgress => phase == InputActionPhase.Started || phase == InputActionPhase.Performed;
        /// <summary>"Mapa/Accion", the name the host uses for this action.</summary>
        internal string ruta => actionMap == null ? name : actionMap.name + "/" + name;

        internal event Action<CallbackContext> started;
        public event Action<CallbackContext> performed;
        public event Action<CallbackContext> canceled;

        readonly bool digital;   // a 2D vector composite in Digital mode: each axis is -1, 0 or 1
        object valor;            // current value of the bound control (null: at rest)
        double inicio;

        internal InputAction(string name = null, InputActionType type = InputActionType.Value, string binding = null,
            string interactions = null, string processors = null, string expectedControlType = null)
        {
            this.name = name;
            this.type = type;
            this.expectedControlType = expectedControlType ?? (type == InputActionType.Button ? "Button" : null);
            digital = binding != null && binding.Replace(" ", "").Contains("mode=2");
        }

        bool EsVector => expectedControlType == "Vector2";

        public void Enable()
        {
            if (enabled) return;
            if (actionMap?.asset is InputActionAsset a && !a) return;
            phase = InputActionPhase.Waiting;
            // Value actions check their control's state at the next input update (a stick already held).
            if (type != InputActionType.Button)
                Motor.finDeFrame.Add(() => { if (enabled && !inProgress && InputActionAsset.Sostenido(ruta, out var v)) Simular(v); });
        }

        public void Disable()
        {
            if (!enabled) return;
            if (inProgress) Cancelar();
            valor = null;
            phase = InputActionPhase.Disabled;
        }

        public bool IsPressed() => enabled && Magnitud(valor) >= puntoDePresion;
        public override string ToString() => ruta;

        // ---------- the host is the device ----------
        /// <summary>Actuates the bound control with a value (a button's is 1f). Returns false if the action is disabled.</summary>
        internal bool Simular(object valor)
        {
            if (!enabled) return false;
            var nuevo = Normalizar(valor);
            if (Magnitud(nuevo) <= 0f) { Soltar(); return true; }
            if (type == InputActionType.Button && inProgress) Soltar();   // a second press: release, then press
            if (!enabled) return true;
            this.valor = nuevo;
            if (!inProgress)
            {
                inicio = Time.realtimeSinceStartup;
                phase = InputActionPhase.Started;
                Lanzar(started);
                if (!enabled || this.valor == null) return true;
            }
            phase = InputActionPhase.Performed;
            Lanzar(performed);
            return true;
        }

        /// <summary>Releases the bound control: the value goes back to default and canceled is raised.</summary>
        internal bool Soltar()
        {
            if (!enabled) return false;
            if (inProgress) Cancelar(); else valor = null;
            return true;
        }

        void Cancelar()
        {
            valor = null;
            phase = InputActionPhase.Canceled;
            Lanzar(canceled);
            if (phase == InputActionPhase.Canceled) phase = InputActionPhase.Waiting;
        }

        void Lanzar(Action<CallbackContext> evento)
        {
            if (evento == null) return;
            var ctx = new CallbackContext(this, phase, valor, Time.realtimeSinceStartup, inicio);
            foreach (Action<CallbackContext> d in evento.GetInvocationList())
            {
                try { d(ctx); }
                catch (Exception ex) { Motor.Reportar(ex); }
            }
        }

        /// <summary>A host value as a float, a Vector2 or null: strings "x y", arrays, numbers, bools, Vector3.</summary>
        internal static object Leer(object v)
        {
            if (v is string s)
            {
                var partes = s.Split(new[] { ' ', ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
                v = partes.Length == 0 ? null : partes.Length == 1
                    ? (object)float.Parse(partes[0], CultureInfo.InvariantCulture)
                    : new Vector2(float.Parse(partes[0], CultureInfo.InvariantCulture), float.Parse(partes[1], CultureInfo.InvariantCulture));
            }
            switch (v)
            {
                case float[] f: return f.Length >= 2 ? new Vector2(f[0], f[1]) : f.Length == 1 ? (object)f[0] : null;
                case double[] d: return d.Length >= 2 ? new Vector2((float)d[0], (float)d[1]) : d.Length == 1 ? (object)(float)d[0] : null;
                case Vector3 v3: return new Vector2(v3.x, v3.y);
                case bool b: return b ? 1f : 0f;
                case double d1: return (float)d1;
                case int i: return (float)i;
                default: return v;
            }
        }

        object Normalizar(object v)
        {
            v = Leer(v);
            if (EsVector)
            {
                var r = v is Vector2 w ? w : v is float x ? new Vector2(x, 0f) : Vector2.zero;
                if (digital) r = new Vector2(Eje(r.x), Eje(r.y));
                return r;
            }
            if (v == null) return 1f;               // a button pressed
            if (v is Vector2 u) return u.magnitude;
            return v;
        }

        static float Eje(float c) => Math.Abs(c) < puntoDePresion ? 0f : Math.Sign(c);

        internal static float Magnitud(object v) => v switch
        {
            null => 0f,
            float f => Math.Abs(f),
            Vector2 w => w.magnitude,
            _ => 1f,
        };

        internal static T Convertir<T>(object v, InputAction a) where T : struct
        {
            if (v == null) return default;
            if (v is T t) return t;
            if (typeof(T) == typeof(float) && v is Vector2 w) return (T)(object)w.magnitude;
            if (typeof(T) == typeof(bool)) return (T)(object)(Magnitud(v) >= puntoDePresion);
            throw new InvalidOperationException("Cannot read value of type '" + typeof(T).Name + "' from action '" + a?.ruta
                + "' (its control's value type is '" + v.GetType().Name + "')");
        }

        public struct CallbackContext
        {
            readonly object valor;
            internal InputAction action { get; }
            internal InputActionPhase phase { get; }
            internal double time { get; }
            internal double startTime { get; }

            internal CallbackContext(InputAction a, InputActionPhase f, object v, double t, double inicio)
            { action = a; phase = f; valor = v; time = t; startTime = inicio; }

            public TValue ReadValue<TValue>() where TValue : struct => Convertir<TValue>(valor, action);
            public override string ToString() => "{ action=" + action + " phase=" + phase + " value=" + valor + " }";
        }
    }
}
