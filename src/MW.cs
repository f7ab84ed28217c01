/*
 * Links eight event names on the world event source to the GameSounds service: A subscribes one
 * handler per name, and B unsubscribes the same eight pairs. Each handler ignores its sender and
 * args and passes one fixed SoundId to the service, which is fetched once in the constructor.
 */
using UnityEngine;

namespace A {
    public sealed class MW {
        private UR events;

        private GameSounds sounds;

        // Constructors

        public MW(UR events) {
            this.events = events;
            this.sounds = Services.A<GameSounds>();
        }

        public void A() {
            this.events.CB<TR>(FBB.A(18841), this.OnFuelWarning);
            this.events.CB<TR>(FBB.A(16327), this.OnFuelExhausted);
            this.events.CB<TR>(FBB.A(16725), this.OnBonus);
            this.events.CB<TR>(FBB.A(16820), this.OnCowCrash);
            this.events.CB<TR>(FBB.A(16851), this.OnCrashed);
            this.events.CB<TR>(FBB.A(16421), this.OnCollided);
            this.events.CB<TR>(FBB.A(16458), this.OnStopFuelSound);
            this.events.CB<TR>(FBB.A(15762), this.OnTeleported);
        }

        /// <summary>
        /// B must list the same names and handlers as A for each removal to match.
        /// </summary>
        public void B() {
            this.events.DB<TR>(FBB.A(18841), this.OnFuelWarning);
            this.events.DB<TR>(FBB.A(16327), this.OnFuelExhausted);
            this.events.DB<TR>(FBB.A(16725), this.OnBonus);
            this.events.DB<TR>(FBB.A(16820), this.OnCowCrash);
            this.events.DB<TR>(FBB.A(16851), this.OnCrashed);
            this.events.DB<TR>(FBB.A(16421), this.OnCollided);
            this.events.DB<TR>(FBB.A(16458), this.OnStopFuelSound);
            this.events.DB<TR>(FBB.A(15762), this.OnTeleported);
        }

        private void OnFuelWarning(object sender, TR args) {
            this.sounds.RE(GameSounds.SoundId.FuelWarning);
        }

        private void OnFuelExhausted(object sender, TR args) {
            this.sounds.RE(GameSounds.SoundId.FuelExhausted);
        }

        private void OnCrashed(object sender, TR args) {
            // OnCrashed and OnCollided both pass BirdCrashed, so two event names give the same
            // sound id.
            this.sounds.RE(GameSounds.SoundId.BirdCrashed);
        }

        private void OnCollided(object sender, TR args) {
            this.sounds.RE(GameSounds.SoundId.BirdCrashed);
        }

        private void OnCowCrash(object sender, TR args) {
            this.sounds.RE(GameSounds.SoundId.BirdCrashedOnCow);
        }

        private void OnBonus(object sender, TR args) {
            this.sounds.RE(GameSounds.SoundId.BirdGotABonus);
        }

        private void OnTeleported(object sender, TR args) {
            this.sounds.RE(GameSounds.SoundId.BirdTeleported);
        }

        private void OnStopFuelSound(object sender, TR args) {
            // Unlike the other handlers this calls QE, not RE, with FuelExhausted, the same id
            // OnFuelExhausted passes to RE.
            this.sounds.QE(GameSounds.SoundId.FuelExhausted);
        }
    }
}
