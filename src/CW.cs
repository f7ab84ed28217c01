using UnityEngine;

namespace A {
    /// <summary>
    /// Flow step that signals a transition on entry and keeps the game clock paused while active.
    /// </summary>
    public sealed class CW : AF, EV {
        private FV flow;

        private BV context;

        // Constructors

        public CW(FV flow, BV context) {
            this.flow = flow;
            this.context = context;
        }

        public void R() {
            this.flow.QE<CV>(new CV(FBB.A(18703)));
        }


        public void I() {
            this.MB();
        }

        /// <summary>
        /// Context is not cleared here, unlike most steps.
        /// </summary>
        public void MB() {
            this.flow = null;
        }

        public void BB() {
            this.context.Level.A(this.context.Clock, false);
        }
    }
}
