// Stand-in for Unity's audio (AudioClip, AudioSource), used by UnitySounds and UnityMusic when the native audio
// object is off. A source records each clip it starts, so the host can print what was played.
using System.Collections.Generic;

namespace UnityEngine {
    public sealed class AudioClip : Object {
        public string name;
    }

    public sealed class AudioSource : Behaviour {
        static readonly List<string> played = new List<string>();

        public AudioClip clip;
        public bool loop;
        public bool mute;
        public bool isPlaying { get; private set; }

        public void Play() {
            isPlaying = true;
            if (!mute)
                lock (played)
                    played.Add(loop ? clip.name + " (loop)" : clip.name);
        }

        public void Stop() {
            isPlaying = false;
        }

        public void Pause() {
            isPlaying = false;
        }

        public void UnPause() {
            isPlaying = true;
        }

        /// <summary>The clips started since the last call, in order.</summary>
        public static List<string> TakePlayed() {
            lock (played) {
                var taken = new List<string>(played);
                played.Clear();
                return taken;
            }
        }
    }
}
