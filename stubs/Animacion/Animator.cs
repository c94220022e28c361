// Stand-in for the Unity engine (animation module): Animator as a store of parameters, layer weights and
// the current state per layer; clips and their events do not exist (the host's `evento` command calls
// what an event would). StateMachineBehaviour gets OnStateEnter/Exit when a state is set through Estado().
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public enum AnimatorCullingMode { AlwaysAnimate, CullUpdateTransforms, CullCompletely }
    public enum AnimatorUpdateMode { Normal, AnimatePhysics, UnscaledTime }

    public struct AnimatorStateInfo
    {
        internal string nombre;
        internal float inicio;
        public bool IsName(string n) => nombre == n || (nombre != null && nombre.EndsWith("." + n));
        public int shortNameHash => Animator.StringToHash(nombre ?? "");
        public int fullPathHash => Animator.StringToHash(nombre ?? "");
        public int nameHash => fullPathHash;
        public float length => 1f;
        public float speed => 1f;
        public bool loop => false;
        public float normalizedTime => Time.time - inicio;
        public bool IsTag(string t) => false;
    }

    public class RuntimeAnimatorController : Object { }
    public class Avatar : Object { }
    public class AnimationClip : Object { public float length { get; set; } = 1f; }

    public class StateMachineBehaviour : ScriptableObject
    {
        public virtual void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateMove(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<int, object> parametros = new Dictionary<int, object>();
        readonly Dictionary<int, string> nombres = new Dictionary<int, string>();
        readonly Dictionary<int, float> pesos = new Dictionary<int, float>();
        readonly Dictionary<int, AnimatorStateInfo> estados = new Dictionary<int, AnimatorStateInfo>();
        readonly List<StateMachineBehaviour> comportamientos = new List<StateMachineBehaviour>();
        public float speed { get; set; } = 1f;
        public bool applyRootMotion { get; set; }
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public Avatar avatar { get; set; }
        public AnimatorCullingMode cullingMode { get; set; }
        public AnimatorUpdateMode updateMode { get; set; }
        public int layerCount => Math.Max(1, pesos.Count == 0 ? 1 : pesos.Keys.Max() + 1);
        public bool isInitialized => true;
        public bool hasBoundPlayables => true;

        public static int StringToHash(string n)
        {
            unchecked { int h = 23; foreach (char c in n) h = h * 31 + c; return h; }
        }
        int Clave(string n) { int h = StringToHash(n); nombres[h] = n; return h; }
        T Leer<T>(int h) => parametros.TryGetValue(h, out var v) && v is T t ? t : default;

        public void SetBool(string n, bool v) => parametros[Clave(n)] = v;
        public void SetBool(int h, bool v) => parametros[h] = v;
        public bool GetBool(string n) => GetBool(Clave(n));
        public bool GetBool(int h) => Leer<bool>(h);
        public void SetFloat(string n, float v) => parametros[Clave(n)] = v;
        public void SetFloat(int h, float v) => parametros[h] = v;
        public void SetFloat(string n, float v, float amortiguar, float dt) => SetFloat(Clave(n), v, amortiguar, dt);
        public void SetFloat(int h, float v, float amortiguar, float dt)
        {
            float actual = GetFloat(h);
            parametros[h] = amortiguar <= 0f ? v : actual + (v - actual) * Mathf.Clamp01(dt / amortiguar);
        }
        public float GetFloat(string n) => GetFloat(Clave(n));
        public float GetFloat(int h) => Leer<float>(h);
        public void SetInteger(string n, int v) => parametros[Clave(n)] = v;
        public void SetInteger(int h, int v) => parametros[h] = v;
        public int GetInteger(string n) => GetInteger(Clave(n));
        public int GetInteger(int h) => Leer<int>(h);
        /// <summary>A trigger stays set until ResetTrigger (nothing consumes it here); GetBool reads it.</summary>
        public void SetTrigger(string n) => parametros[Clave(n)] = true;
        public void SetTrigger(int h) => parametros[h] = true;
        public void ResetTrigger(string n) => parametros[Clave(n)] = false;
        public void ResetTrigger(int h) => parametros[h] = false;
        public bool IsParameterControlledByCurve(string n) => false;

        public float GetLayerWeight(int capa) => pesos.TryGetValue(capa, out var p) ? p : (capa == 0 ? 1f : 0f);
        public void SetLayerWeight(int capa, float peso) => pesos[capa] = peso;
        public int GetLayerIndex(string n) => -1;
        public string GetLayerName(int i) => "Layer " + i;

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int capa) => estados.TryGetValue(capa, out var e) ? e : new AnimatorStateInfo { nombre = "" };
        public AnimatorStateInfo GetNextAnimatorStateInfo(int capa) => new AnimatorStateInfo { nombre = "" };
        public bool IsInTransition(int capa) => false;

        /// <summary>Sets the current state of a layer (the host or a test plays the state machine's part).</summary>
        public void Estado(string nombre, int capa = 0)
        {
            var antes = GetCurrentAnimatorStateInfo(capa);
            if (!string.IsNullOrEmpty(antes.nombre)) foreach (var c in comportamientos.ToList()) c.OnStateExit(this, antes, capa);
            var nuevo = new AnimatorStateInfo { nombre = nombre, inicio = Time.time };
            estados[capa] = nuevo;
            foreach (var c in comportamientos.ToList()) c.OnStateEnter(this, nuevo, capa);
        }
        public void AgregarComportamiento(StateMachineBehaviour c) => comportamientos.Add(c);
        public T GetBehaviour<T>() where T : StateMachineBehaviour => comportamientos.OfType<T>().FirstOrDefault();
        public T[] GetBehaviours<T>() where T : StateMachineBehaviour => comportamientos.OfType<T>().ToArray();

        public void Play(string estado) => Estado(estado);
        public void Play(string estado, int capa) => Estado(estado, capa < 0 ? 0 : capa);
        public void Play(string estado, int capa, float t) => Estado(estado, capa < 0 ? 0 : capa);
        public void CrossFade(string estado, float t) => Estado(estado);
        public void CrossFade(string estado, float t, int capa) => Estado(estado, capa < 0 ? 0 : capa);
        public void CrossFadeInFixedTime(string estado, float t) => Estado(estado);
        public void Rebind() { parametros.Clear(); estados.Clear(); }
        public void Update(float dt) { }
        public Transform GetBoneTransform(HumanBodyBones hueso) => null;
    }

    public enum HumanBodyBones { Hips, Spine, Chest, Neck, Head, LeftHand, RightHand, LeftFoot, RightFoot, LeftEye, RightEye, LastBone }

    public class Animation : Behaviour
    {
        public AnimationClip clip { get; set; }
        public bool isPlaying { get; private set; }
        public bool Play() { isPlaying = true; return true; }
        public bool Play(string n) { isPlaying = true; return true; }
        public void Stop() { isPlaying = false; }
    }
}
