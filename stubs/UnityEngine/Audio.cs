// Stand-in for the Unity engine's audio and art: there is no sound device here, so a source plays
// its clip for the clip's length in game time, which stands still while AudioListener.pause is set.
// Clips and sprites are blank placeholders: a name, and a length for a clip.
namespace UnityEngine
{
    public class AudioClip : Object
    {
        public float length;
    }

    public class Sprite : Object
    {
    }

    public static class AudioListener
    {
        public static bool pause;
    }

    public class AudioSource : Component
    {
        public AudioClip clip;
        public float volume = 1f;
        bool played;
        float startedAt;

        public bool isPlaying
        {
            get { return played && Scene.audioTime - startedAt < clip.length; }
        }

        public void Play()
        {
            played = true;
            startedAt = Scene.audioTime;
        }
    }
}
