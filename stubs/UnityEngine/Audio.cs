// A stand-in for the Unity engine, not Unity's code: sound as clips of a given length that play in
// frame time, and sprites, with no sound or picture; written from what this game's scripts call.
namespace UnityEngine
{
    public class AudioClip : Object
    {
        /// <summary>Host-side: a clip with a name and a length in seconds.</summary>
        public AudioClip(string name, float length)
        {
            this.name = name;
            this.length = length;
        }

        public float length { get; }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool loop;
        bool playing;
        double playedAt;

        /// <summary>From Play until the clip's length has passed in frame time, not scaled, or Stop.</summary>
        public bool isPlaying => playing && (loop || Engine.realTime - playedAt < clip.length);

        public void Play()
        {
            playing = true;
            playedAt = Engine.realTime;
        }

        public void Stop()
        {
            playing = false;
        }
    }

    public class Sprite : Object
    {
    }
}
