using UnityEngine;

namespace A {
    /// <summary>
    /// Starting step that waits for a transition before starting a new game step.
    /// </summary>
    public sealed class PW : AF {
        private FV flow;

        private BV context;

        // Constructors

        public PW(FV flow, BV context) {
            this.flow = flow;
            this.context = context;
        }

        public void R() {
            EV next = new GW(this.flow, this.context);
            // Wraps the new game step in a waiting step so the transition plays first.
            this.flow.AC(new HW(this.flow, this.context, next));
        }


        public void I() {
            this.MB();
        }

        public void MB() {
            this.flow = null;
            this.context = null;
        }

        private void Skip() {
        }

        private void Resume() {
            this.Restart();
        }

        private void Restart() {
            this.flow.AC(new GW(this.flow, this.context));
        }

        public void BB() {
        }

        public PlayerProfile QE() {
            return PlayerProfile.ayh();
        }
    }
}
