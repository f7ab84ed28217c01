// Stand-in for the native text prompt (the OS dialog with a keyboard) that the alert providers
// open. The host types a line into it with Type(text) while it is open.
namespace Native {
    public static class TextPrompt {
        public static bool supported = true;
        public static bool done { get; private set; }
        public static string text { get; private set; }

        public static void Open(string title, string text) {
            TextPrompt.text = text;
            done = false;
        }

        public static void Type(string text) {
            TextPrompt.text = text;
            done = true;
        }
    }
}
