using System.Collections.Generic;
using UnityEngine;

namespace A {
    /// <summary>
    /// Sounds through Unity audio: one source per clip name, its clip loaded from "sounds/" + name.
    /// </summary>
    public sealed class UnitySounds : WE {
        private readonly Dictionary<string, Clip> clips = new Dictionary<string, Clip>();

        public VE YB(string name) {
            return UnitySounds.ClipOf(this.clips, name);
        }

        internal static Clip ClipOf(Dictionary<string, Clip> clips, string name) {
            Clip clip;
            if(!clips.TryGetValue(name, out clip)) {
                AudioSource source = new GameObject().AddComponent<AudioSource>();
                source.clip = Resources.Load<AudioClip>("sounds/" + name);
                clip = new Clip(source);
                clips.Add(name, clip);
            }
            return clip;
        }

        /// <summary>
        /// A(loop) plays, B stops, C pauses, D resumes, E(true) mutes; F tells whether it plays, G
        /// whether it is muted.
        /// </summary>
        internal sealed class Clip : VE, XE {
            private readonly AudioSource source;

            public Clip(AudioSource source) {
                this.source = source;
            }

            public void A(bool value) {
                this.source.loop = value;
                this.source.Play();
            }

            public void B() {
                this.source.Stop();
            }

            public void C() {
                this.source.Pause();
            }

            public void D() {
                this.source.UnPause();
            }

            public void E(bool value) {
                this.source.mute = value;
            }

            public bool F() {
                return this.source.isPlaying;
            }

            public bool G() {
                return this.source.mute;
            }
        }
    }
}
