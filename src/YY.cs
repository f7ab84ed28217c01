namespace A {
    /// <summary>
    /// Prompt in the editor, registered with the debug hooks as "ui.alert" and "ui.confirm"; it
    /// opens the same text prompt as GZ.
    /// </summary>
    public sealed class YY : GZ {
        public YY(JC registry) {
        }
    }
}
