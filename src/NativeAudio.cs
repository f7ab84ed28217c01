/*
 * Plays named sounds through an AudioOut taken from the host's handle. Clips are cached by name,
 * so YB and ZB hand back the same Clip object for a name, whether it is used as a VE or an XE.
 * Each Clip keeps its loop flag, whether a pause caught it playing, and whether it is muted;
 * AudioOut is only asked to play, stop or report playing.
 */
using System.Collections.Generic;
using Native;

namespace A {
    /// <summary>
    /// Sounds and music through the native audio object: one clip per name, made on first use.
    /// </summary>
    public sealed class NativeAudio : WE, YE {
        private readonly AudioOut output;

        private readonly Dictionary<string, Clip> clips = new Dictionary<string, Clip>();

        public NativeAudio(object nativeHandle) {
            // A handle of any other type throws InvalidCastException here.
            this.output = (AudioOut) nativeHandle;
        }

        public VE YB(string name) {
            return this.ClipOf(name);
        }

        public XE ZB(string name) {
            return this.ClipOf(name);
        }

        private Clip ClipOf(string name) {
            Clip clip;
            if(!this.clips.TryGetValue(name, out clip)) {
                clip = new Clip(this.output, name);
                this.clips.Add(name, clip);
            }
            return clip;
        }

        /// <summary>
        /// A(loop) plays, B stops, C pauses, D resumes what C paused, E(true) mutes; F tells
        /// whether it plays, G whether it is muted.
        /// </summary>
        private sealed class Clip : VE, XE {
            private readonly AudioOut output;

            private readonly string name;

            private bool looping;

            private bool paused;

            private bool muted;

            public Clip(AudioOut output, string name) {
                this.output = output;
                this.name = name;
            }

            public void A(bool value) {
                this.looping = value;
                this.paused = false;
                // While muted, A still stores the loop flag and clears the pause but plays
                // nothing.
                if(!this.muted) {
                    this.output.Play(this.name, value);
                }
            }

            public void B() {
                this.paused = false;
                this.output.Stop(this.name);
            }

            public void C() {
                // A pause is only remembered if the sound was playing: C and then D on a stopped
                // clip plays nothing.
                this.paused = this.F();
                this.output.Stop(this.name);
            }

            public void D() {
                if(this.paused) {
                    // Plays again through A with the saved loop flag: A(true), C, D plays it
                    // looping; a B between C and D clears the flag, and D then does nothing.
                    this.A(this.looping);
                }
            }

            public void E(bool value) {
                this.muted = value;
                // Unmuting does not restart a sound; it plays again only on the next A or D.
                if(value) {
                    this.output.Stop(this.name);
                }
            }

            public bool F() {
                return this.output.IsPlaying(this.name);
            }

            public bool G() {
                return this.muted;
            }
        }
    }
}
