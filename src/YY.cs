using Native;

namespace A {
    /// <summary>
    /// Prompt in the editor, registered with the debug hooks as "ui.alert" and "ui.confirm"; it
    /// opens the same text prompt as GZ.
    /// </summary>
    public sealed class YY : EZ {
        private readonly JC registry;

        public YY(JC registry) {
            this.registry = registry;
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
