// Stand-in for the Unity engine (UnityEngine.Video): a VideoPlayer reaches loopPointReached after its
// clip's length of game time while playing; no picture is drawn.
namespace UnityEngine.Video
{
    public class VideoClip : Object
    {
        public double length { get; set; } = 5.0;
    }

    public enum VideoRenderMode { CameraFarPlane, CameraNearPlane, RenderTexture, MaterialOverride, APIOnly }

    public class VideoPlayer : Behaviour
    {
        public delegate void EventHandler(VideoPlayer source);
        public event EventHandler loopPointReached;
        public event EventHandler started;
        public event EventHandler prepareCompleted;
        public VideoClip clip;
        public string url;
        public bool playOnAwake = true;
        public bool isLooping;
        public VideoRenderMode renderMode;
        public RenderTexture targetTexture;
        [System.NonSerialized] bool sonando;
        [System.NonSerialized] double tiempo;
        public bool isPlaying => sonando;
        public bool isPrepared => true;
        public double time { get => tiempo; set => tiempo = value; }
        public long frame => (long)(tiempo * 30);
        public double length => clip != null ? clip.length : 0;

        void Start() { if (playOnAwake && !sonando) Play(); }
        void Update()
        {
            if (!sonando) return;
            tiempo += Time.deltaTime;
            if (tiempo >= length)
            {
                if (isLooping) tiempo = 0; else sonando = false;
                loopPointReached?.Invoke(this);
            }
        }
        public void Prepare() { prepareCompleted?.Invoke(this); }
        public void Play() { if (!sonando) { sonando = true; started?.Invoke(this); } }
        public void Pause() { sonando = false; }
        public void Stop() { sonando = false; tiempo = 0; }
    }
}
