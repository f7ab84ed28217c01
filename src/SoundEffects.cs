namespace A {
    /// <summary>
    /// Sound-effect service over WE; nothing asks it for a sound, so it keeps nothing.
    /// </summary>
    public sealed class SoundEffects {
        public SoundEffects(WE sounds) {
        }
    }
}
