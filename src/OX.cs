namespace A {
    /// <summary>
    /// Holder of the sound service for sound effects.
    /// </summary>
    public sealed class OX {
        private readonly WE sounds;

        public OX(WE sounds) {
            this.sounds = sounds;
        }
    }
}
