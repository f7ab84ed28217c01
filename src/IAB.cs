namespace A {
    /// <summary>
    /// Takes the messages the native side sends to the game (Main.onMessageFromSystem).
    /// </summary>
    public interface IAB {
        void JE(string message);
    }
}
