namespace A {
    /// <summary>
    /// Prompt in the editor, registered with the debug hooks as "ui.alert" and "ui.confirm"; it
    /// opens the same text prompt as NativePrompt.
    /// </summary>
    public sealed class EditorPrompt : NativePrompt {
        public EditorPrompt(JC registry) {
        }
    }
}
