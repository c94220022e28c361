// Stand-in for the Unity engine (animation module): Animator as a store of parameters, layer weights and
// the current state per layer; clips and their events do not exist (the host's `evento` command calls
// what an event would). StateMachineBehaviour gets OnStateEnter/Exit when a state is set through Estado().
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    internal enum AnimatorCullingMode { AlwaysAnimate, CullUpdateTransforms, CullCompletely }
    internal enum AnimatorUpdateMode { Normal, AnimatePhysics, UnscaledTime }

    public struct AnimatorStateInfo
    {
        internal string nombre;
        internal float inicio;
        internal int fullPathHash => Animator.StringToHash(nombre ?? "");
    }

    internal class RuntimeAnimatorController : Object { }
    internal class Avatar : Object { }
    internal class AnimationClip : Object { }

    public class StateMachineBehaviour : ScriptableObject
    {
        public virtual void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<int, object> parametros = new Dictionary<int, object>();
        readonly Dictionary<int, string> nombres = new Dictionary<int, string>();
        readonly Dictionary<int, float> pesos = new Dictionary<int, float>();
        readonly Dictionary<int, AnimatorStateInfo> estados = new Dictionary<int, AnimatorStateInfo>();
        readonly List<StateMachineBehaviour> comportamientos = new List<StateMachineBehaviour>();
        public bool applyRootMotion { get; set; }

        internal static int StringToHash(string n)
        {
            unchecked { int h = 23; foreach (char c in n) h = h * 31 + c; return h; }
        }
        int Clave(string n) { int h = StringToHash(n); nombres[h] = n; return h; }
        /// <summary>
        /// A parameter that was never set silently reads as the type's default (false, 0), as does
        /// one read with a different type. Unity logs a warning for a parameter missing from the
        /// controller.
        /// </summary>
        T Leer<T>(int h) => parametros.TryGetValue(h, out var v) && v is T t ? t : default;

        public void SetBool(string n, bool v) => parametros[Clave(n)] = v;
        public bool GetBool(string n) => GetBool(Clave(n));
        internal bool GetBool(int h) => Leer<bool>(h);
        public void SetFloat(string n, float v) => parametros[Clave(n)] = v;
        internal void SetFloat(int h, float v, float amortiguar, float dt)
        {
            float actual = GetFloat(h);
            parametros[h] = amortiguar <= 0f ? v : actual + (v - actual) * Mathf.Clamp01(dt / amortiguar);
        }
        public float GetFloat(string n) => GetFloat(Clave(n));
        internal float GetFloat(int h) => Leer<float>(h);
        public void SetInteger(string n, int v) => parametros[Clave(n)] = v;
        public int GetInteger(string n) => GetInteger(Clave(n));
        internal int GetInteger(int h) => Leer<int>(h);
        /// <summary>A trigger stays set until ResetTrigger (nothing consumes it here); GetBool reads it.</summary>
        public void SetTrigger(string n) => parametros[Clave(n)] = true;

        public float GetLayerWeight(int capa) => pesos.TryGetValue(capa, out var p) ? p : (capa == 0 ? 1f : 0f);
        public void SetLayerWeight(int capa, float peso) => pesos[capa] = peso;

        internal AnimatorStateInfo GetCurrentAnimatorStateInfo(int capa) => estados.TryGetValue(capa, out var e) ? e : new AnimatorStateInfo { nombre = "" };

        /// <summary>Sets the current state of a layer (the host or a test plays the state machine's part).</summary>
        public void Estado(string nombre, int capa = 0)
        {
            var antes = GetCurrentAnimatorStateInfo(capa);
            if (!string.IsNullOrEmpty(antes.nombre)) foreach (var c in comportamientos.ToList()) c.OnStateExit(this, antes, capa);
            var nuevo = new AnimatorStateInfo { nombre = nombre, inicio = Time.time };
            estados[capa] = nuevo;
            // Every added behaviour gets enter and exit calls for every state on every layer. In
            // Unity, a StateMachineBehaviour gets them only for the state or state machine it is
            // attached to.
            foreach (var c in comportamientos.ToList()) c.OnStateEnter(this, nuevo, capa);
        }
        public void AgregarComportamiento(StateMachineBehaviour c) => comportamientos.Add(c);
    }

    internal enum HumanBodyBones { Hips, Spine, Chest, Neck, Head, LeftHand, RightHand, LeftFoot, RightFoot, LeftEye, RightEye, LastBone }

    public class Animation : Behaviour
    {
        internal bool isPlaying { get; private set; }
    }
}
