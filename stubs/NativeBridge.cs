// Stand-in for the native Android/iOS code that the game calls by name (AndroidBridge, IosBridge). It takes the
// calls and does nothing; its messages to the game come through Main.onMessageFromSystem.
namespace Native {
    public static class NativeBridge {
        public static void Call(string platform, string name, string[] args) {
        }
    }
}
