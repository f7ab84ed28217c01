// Stand-in for the device's native audio engine behind NativeAudio (on a device it plays the clips).
// It records each clip started, so the host can print what was played.
using System.Collections.Generic;

namespace Native {
    public sealed class AudioOut {
        static readonly List<string> played = new List<string>();
        readonly HashSet<string> playing = new HashSet<string>();

        public void Play(string clip, bool loop) {
            lock (played) {
                played.Add(loop ? clip + " (loop)" : clip);
                playing.Add(clip);
            }
        }

        public void Stop(string clip) {
            lock (played)
                playing.Remove(clip);
        }

        public bool IsPlaying(string clip) {
            lock (played)
                return playing.Contains(clip);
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
