// Stand-in for the Unity engine (UnityEngine.Video): a VideoPlayer reaches loopPointReached after its
// clip's length of game time while playing; no picture is drawn.
namespace UnityEngine.Video
{
    public class VideoClip : Object
    {
        /// <summary>
        /// Every clip lasts 5 seconds of game time here unless a caller sets length. In Unity,
        /// VideoClip.length is read-only and comes from the imported video.
        /// </summary>
        public double length { get; set; } = 5.0;
    }

    internal enum VideoRenderMode { CameraFarPlane, CameraNearPlane, RenderTexture, MaterialOverride, APIOnly }

    public class VideoPlayer : Behaviour
    {
        public delegate void EventHandler(VideoPlayer source);
        public event EventHandler loopPointReached;
        internal event EventHandler started;
        internal event EventHandler prepareCompleted;
        public VideoClip clip;
        public bool playOnAwake = true;
        internal bool isLooping;
        [System.NonSerialized] bool sonando;
        [System.NonSerialized] double tiempo;
        public bool isPlaying => sonando;
        internal double length => clip != null ? clip.length : 0;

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
        public void Play() { if (!sonando) { sonando = true; started?.Invoke(this); } }
    }
}
