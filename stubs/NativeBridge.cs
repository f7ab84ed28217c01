// Stand-in for the native Android/iOS code that the game calls by name (OAB, QAB). It keeps the
// calls it received; its messages to the game come through Main.onMessageFromSystem.
using System.Collections.Generic;

namespace Native {
    public static class NativeBridge {
        public static readonly List<string> calls = new List<string>();

        public static void Call(string platform, string name, string[] args) {
            lock (calls)
                calls.Add(platform + " " + name + "(" + string.Join(", ", args) + ")");
        }
    }
}
