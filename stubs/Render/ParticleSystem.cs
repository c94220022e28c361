// Stand-in for the Unity engine (particle module): a ParticleSystem keeps its playing state and its
// modules' settings (modules write back to the system, as the engine's do); no particle is drawn.
namespace UnityEngine
{
    internal enum ParticleSystemStopBehavior { StopEmittingAndClear, StopEmitting }
    internal enum ParticleSystemSimulationSpace { Local, World, Custom }

    public class ParticleSystem : Component
    {
        public struct MinMaxCurve
        {
            internal float constant;
            internal MinMaxCurve(float c) { constant = c; }
            public static implicit operator MinMaxCurve(float c) => new MinMaxCurve(c);
        }
        public struct MinMaxGradient
        {
            internal Color color;
            internal MinMaxGradient(Color c) { color = c; }
            public static implicit operator MinMaxGradient(Color c) => new MinMaxGradient(c);
        }

        public class Ajustes
        {
            public bool loop = true, playOnAwake = true, emisionActiva = true;
            internal float duration = 5f, simulationSpeed = 1f, rate = 10f, gravityModifier;
            internal MinMaxCurve startLifetime = 5f, startSpeed = 5f, startSize = 1f;
            internal MinMaxGradient startColor = Color.white;
            internal ParticleSystemSimulationSpace simulationSpace;
            internal int maxParticles = 1000;
        }
        [System.NonSerialized] bool sonando, emitiendo;
        [System.NonSerialized] int particulas;
        public Ajustes ajustes = new Ajustes();

        internal struct MainModule
        {
            readonly ParticleSystem s;
            internal MainModule(ParticleSystem s) { this.s = s; }
        }
        internal struct EmissionModule
        {
            readonly ParticleSystem s;
            internal EmissionModule(ParticleSystem s) { this.s = s; }
        }
        public bool isPlaying => sonando;
        internal bool isPaused { get; private set; }

        void Awake() { if (ajustes.playOnAwake) Play(); }
        public void Play() => Play(true);
        internal void Play(bool hijos)
        {
            sonando = emitiendo = true; isPaused = false;
            if (hijos) foreach (var p in GetComponentsInChildren<ParticleSystem>()) if (p != this) p.Play(false);
        }
        public void Stop() => Stop(true);
        internal void Stop(bool hijos) => Stop(hijos, ParticleSystemStopBehavior.StopEmitting);
        internal void Stop(bool hijos, ParticleSystemStopBehavior modo)
        {
            emitiendo = false; sonando = false;
            if (modo == ParticleSystemStopBehavior.StopEmittingAndClear) particulas = 0;
            if (hijos) foreach (var p in GetComponentsInChildren<ParticleSystem>()) if (p != this) p.Stop(false, modo);
        }
        /// <summary>
        /// No particle is ever counted here, so right after Stop this is false, whereas in Unity a
        /// system stopped with StopEmitting stays alive until its remaining particles die.
        /// </summary>
        internal bool IsAlive() => sonando || particulas > 0;
    }
}
