// Stand-in for the Unity engine (audio module and UnityEngine.Audio): sources, clips, listener and mixers
// keep their state; no sound is made. A source plays for its clip's length of game time unless it loops.
using System.Collections.Generic;

namespace UnityEngine
{
    public class AudioClip : Object
    {
        public float length { get; private set; }
        internal int samples { get; private set; }
        internal int frequency { get; private set; }
        internal int channels { get; private set; }
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream) =>
            new AudioClip { name = name, samples = lengthSamples, channels = channels, frequency = frequency, length = frequency > 0 ? (float)lengthSamples / frequency : 0f };
    }

    public class AudioSource : Behaviour
    {
        [System.NonSerialized] float fin = -1f;
        [System.NonSerialized] bool sonando, pausado;
        public AudioClip clip;
        public bool loop;
        public bool playOnAwake = true;
        public bool isPlaying => sonando && !pausado;
        /// <summary>Clips played with PlayOneShot, last one at the end (kept so the host can show them).</summary>
        [System.NonSerialized] internal readonly List<AudioClip> Disparos = new List<AudioClip>();

        void Awake() { if (playOnAwake && clip != null) Play(); }
        void Update()
        {
            if (sonando && !pausado && !loop && fin >= 0f && Time.time >= fin) sonando = false;
        }
        public void Play() { sonando = true; pausado = false; fin = clip != null ? Time.time + clip.length : Time.time; }
        public void Stop() { sonando = false; pausado = false; }
        public void Pause() { pausado = true; }
    }

    public class AudioListener : Behaviour
    {
    }

    public class AudioReverbZone : Behaviour { }

    public static class AudioSettings
    {
    }
}

namespace UnityEngine.Audio
{
    internal class AudioMixerGroup : Object { public AudioMixer audioMixer { get; internal set; } }

    /// <summary>Keeps the value of each exposed parameter.</summary>
    public class AudioMixer : Object
    {
        readonly Dictionary<string, float> valores = new Dictionary<string, float>();
        public bool SetFloat(string n, float v) { valores[n] = v; return true; }
    }
}
