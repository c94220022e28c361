// Stand-in for the Unity engine (audio module and UnityEngine.Audio): sources, clips, listener and mixers
// keep their state; no sound is made. A source plays for its clip's length of game time unless it loops.
using System.Collections.Generic;

namespace UnityEngine
{
    public class AudioClip : Object
    {
        public float length { get; private set; }
        public int samples { get; private set; }
        public int frequency { get; private set; }
        public int channels { get; private set; }
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream) =>
            new AudioClip { name = name, samples = lengthSamples, channels = channels, frequency = frequency, length = frequency > 0 ? (float)lengthSamples / frequency : 0f };
    }

    public class AudioSource : Behaviour
    {
        [System.NonSerialized] float fin = -1f;
        [System.NonSerialized] bool sonando, pausado;
        public AudioClip clip;
        public float volume = 1f;
        public float pitch = 1f;
        public bool loop;
        public bool mute;
        public bool playOnAwake = true;
        public float spatialBlend;
        public float time { get; set; }
        public float minDistance = 1f, maxDistance = 500f;
        public Audio.AudioMixerGroup outputAudioMixerGroup;
        public bool isPlaying => sonando && !pausado;
        /// <summary>Clips played with PlayOneShot, last one at the end (kept so the host can show them).</summary>
        [System.NonSerialized] public readonly List<AudioClip> Disparos = new List<AudioClip>();

        void Awake() { if (playOnAwake && clip != null) Play(); }
        void Update()
        {
            if (sonando && !pausado && !loop && fin >= 0f && Time.time >= fin) sonando = false;
        }
        public void Play() { sonando = true; pausado = false; fin = clip != null ? Time.time + clip.length : Time.time; }
        public void Play(ulong retraso) => Play();
        public void PlayDelayed(float t) { Play(); fin += t; }
        public void PlayOneShot(AudioClip c) { Disparos.Add(c); }
        public void PlayOneShot(AudioClip c, float escala) { Disparos.Add(c); }
        public void Stop() { sonando = false; pausado = false; }
        public void Pause() { pausado = true; }
        public void UnPause() { pausado = false; }
        public static void PlayClipAtPoint(AudioClip c, Vector3 p) { }
        public static void PlayClipAtPoint(AudioClip c, Vector3 p, float v) { }
    }

    public class AudioListener : Behaviour
    {
        public static float volume { get; set; } = 1f;
        public static bool pause { get; set; }
    }

    public class AudioReverbZone : Behaviour { public float minDistance = 10f, maxDistance = 15f; }

    public static class AudioSettings
    {
        public static int outputSampleRate => 48000;
        public static double dspTime => Time.unscaledTime;
    }
}

namespace UnityEngine.Audio
{
    public class AudioMixerGroup : Object { public AudioMixer audioMixer { get; internal set; } }
    public class AudioMixerSnapshot : Object { public void TransitionTo(float t) { } }

    /// <summary>Keeps the value of each exposed parameter.</summary>
    public class AudioMixer : Object
    {
        readonly Dictionary<string, float> valores = new Dictionary<string, float>();
        public bool SetFloat(string n, float v) { valores[n] = v; return true; }
        public bool GetFloat(string n, out float v) => valores.TryGetValue(n, out v);
        public bool ClearFloat(string n) => valores.Remove(n);
        public AudioMixerGroup[] FindMatchingGroups(string ruta) => new[] { new AudioMixerGroup { name = ruta, audioMixer = this } };
    }
}
