namespace A {
    /// <summary>
    /// Asks the player for a text through the provider: EB opens the prompt, then checks it on each
    /// frame (OE) until the player has finished, and hands the text to the listener's A, then B.
    /// </summary>
    public sealed class FZ : VC {
        private readonly EZ provider;

        public FZ(EZ provider) {
            this.provider = provider;
        }

        public void EB(UC listener, string name, string text) {
            this.provider.DC(name, text);
            this.Await(listener);
        }

        private void Await(UC listener) {
            ME.A<OE>().A(() => {
                if(!this.provider.LE()) {
                    this.Await(listener);
                    return;
                }
                string entered = this.provider.KE();
                listener.A(entered);
                listener.B(entered);
            });
        }
    }
}
