namespace A {
    /// <summary>
    /// Asks the player for a text through the provider: EB opens the prompt, then checks it on each
    /// frame (EventThread) until the player has finished, and hands the text to the listener's A, then B.
    /// </summary>
    public sealed class PromptService : VC {
        private readonly EZ provider;

        private UC listener;

        public PromptService(EZ provider) {
            this.provider = provider;
        }

        public void EB(UC listener, string name, string text) {
            this.provider.DC(name, text);
            this.listener = listener;
            Services.A<EventThread>().A(new System.Action(this.Await));
        }

        private void Await() {
            if(!this.provider.LE()) {
                Services.A<EventThread>().A(new System.Action(this.Await));
                return;
            }
            string entered = this.provider.KE();
            this.listener.A(entered);
            this.listener.B(entered);
        }
    }
}
