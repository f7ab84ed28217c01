namespace A {
    /// <summary>
    /// Plays the gameplay sounds, each under its id's name: RE plays one, QE stops it.
    /// </summary>
    public sealed class GameSounds {
        public enum SoundId {
            FuelWarning,
            FuelExhausted,
            BirdCrashed,
            BirdCrashedOnCow,
            BirdGotABonus,
            BirdTeleported
        }

        private readonly YE music;

        public GameSounds(YE music) {
            this.music = music;
        }

        public void RE(SoundId id) {
            this.music.ZB(id.ToString()).A(false);
        }

        public void QE(SoundId id) {
            this.music.ZB(id.ToString()).B();
        }
    }
}
