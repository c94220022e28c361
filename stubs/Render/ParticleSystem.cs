// Stand-in for the Unity engine (particle module): a ParticleSystem keeps its playing state and its
// modules' settings (modules write back to the system, as the engine's do); no particle is drawn.
namespace UnityEngine
{
    public enum ParticleSystemStopBehavior { StopEmittingAndClear, StopEmitting }
    public enum ParticleSystemSimulationSpace { Local, World, Custom }

    public class ParticleSystem : Component
    {
        public struct MinMaxCurve
        {
            public float constant;
            public MinMaxCurve(float c) { constant = c; }
            public static implicit operator MinMaxCurve(float c) => new MinMaxCurve(c);
        }
        public struct MinMaxGradient
        {
            public Color color;
            public MinMaxGradient(Color c) { color = c; }
            public static implicit operator MinMaxGradient(Color c) => new MinMaxGradient(c);
        }

        public class Ajustes
        {
            public bool loop = true, playOnAwake = true, emisionActiva = true;
            public float duration = 5f, simulationSpeed = 1f, rate = 10f, gravityModifier;
            public MinMaxCurve startLifetime = 5f, startSpeed = 5f, startSize = 1f;
            public MinMaxGradient startColor = Color.white;
            public ParticleSystemSimulationSpace simulationSpace;
            public int maxParticles = 1000;
        }
        [System.NonSerialized] bool sonando, emitiendo;
        [System.NonSerialized] int particulas;
        public Ajustes ajustes = new Ajustes();

        public struct MainModule
        {
            readonly ParticleSystem s;
            internal MainModule(ParticleSystem s) { this.s = s; }
            public bool loop { get => s.ajustes.loop; set => s.ajustes.loop = value; }
            public bool playOnAwake { get => s.ajustes.playOnAwake; set => s.ajustes.playOnAwake = value; }
            public float duration { get => s.ajustes.duration; set => s.ajustes.duration = value; }
            public float simulationSpeed { get => s.ajustes.simulationSpeed; set => s.ajustes.simulationSpeed = value; }
            public MinMaxCurve startLifetime { get => s.ajustes.startLifetime; set => s.ajustes.startLifetime = value; }
            public MinMaxCurve startSpeed { get => s.ajustes.startSpeed; set => s.ajustes.startSpeed = value; }
            public MinMaxCurve startSize { get => s.ajustes.startSize; set => s.ajustes.startSize = value; }
            public MinMaxGradient startColor { get => s.ajustes.startColor; set => s.ajustes.startColor = value; }
            public MinMaxCurve gravityModifier { get => s.ajustes.gravityModifier; set => s.ajustes.gravityModifier = value.constant; }
            public ParticleSystemSimulationSpace simulationSpace { get => s.ajustes.simulationSpace; set => s.ajustes.simulationSpace = value; }
            public int maxParticles { get => s.ajustes.maxParticles; set => s.ajustes.maxParticles = value; }
        }
        public struct EmissionModule
        {
            readonly ParticleSystem s;
            internal EmissionModule(ParticleSystem s) { this.s = s; }
            public bool enabled { get => s.ajustes.emisionActiva; set => s.ajustes.emisionActiva = value; }
            public MinMaxCurve rateOverTime { get => s.ajustes.rate; set => s.ajustes.rate = value.constant; }
        }
        public MainModule main => new MainModule(this);
        public EmissionModule emission => new EmissionModule(this);
        public bool isPlaying => sonando;
        public bool isEmitting => sonando && emitiendo;
        public bool isStopped => !sonando;
        public bool isPaused { get; private set; }
        public int particleCount => particulas;
        public float time { get; set; }

        void Awake() { if (ajustes.playOnAwake) Play(); }
        public void Play() => Play(true);
        public void Play(bool hijos)
        {
            sonando = emitiendo = true; isPaused = false;
            if (hijos) foreach (var p in GetComponentsInChildren<ParticleSystem>()) if (p != this) p.Play(false);
        }
        public void Stop() => Stop(true);
        public void Stop(bool hijos) => Stop(hijos, ParticleSystemStopBehavior.StopEmitting);
        public void Stop(bool hijos, ParticleSystemStopBehavior modo)
        {
            emitiendo = false; sonando = false;
            if (modo == ParticleSystemStopBehavior.StopEmittingAndClear) particulas = 0;
            if (hijos) foreach (var p in GetComponentsInChildren<ParticleSystem>()) if (p != this) p.Stop(false, modo);
        }
        public void Pause() { isPaused = true; }
        public void Pause(bool hijos) { isPaused = true; }
        public void Clear() { particulas = 0; }
        public void Clear(bool hijos) { particulas = 0; }
        public void Emit(int n) { particulas += n; }
        public bool IsAlive() => sonando || particulas > 0;
        public bool IsAlive(bool hijos) => IsAlive();
    }
}
