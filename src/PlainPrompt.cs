namespace A {
    /// <summary>
    /// Prompt for platforms without one: it finishes at once and gives back the text it was given.
    /// </summary>
    public sealed class PlainPrompt : EZ {
        private string text;

        public void DC(string key, string value) {
            this.text = value;
        }

        public string KE() {
            return this.text;
        }

        public bool LE() {
            return true;
        }
    }
}
