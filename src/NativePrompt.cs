using Native;

namespace A {
    /// <summary>
    /// Prompts through the native text prompt: DC opens it with a title and a text, LE tells
    /// whether the player has finished, KE gives the text. QE tells whether the prompt exists.
    /// </summary>
    public class NativePrompt : EZ {
        public static bool QE() {
            return TextPrompt.supported;
        }

        public void DC(string key, string value) {
            TextPrompt.Open(key, value);
        }

        public string KE() {
            return TextPrompt.text;
        }

        public bool LE() {
            return TextPrompt.done;
        }
    }
}
