using UnityEngine;

namespace A {
    /// <summary>
    /// Flow step that signals on entry and keeps the game clock paused.
    /// </summary>
    public sealed class IW : AF, EV {
        private FV flow;

        private BV context;

        // Constructors

        public IW(FV flow, BV context) {
            this.flow = flow;
            this.context = context;
        }

        public void R() {
            this.flow.QE<CV>(new CV(FBB.A(18822)));
        }


        public void I() {
            this.MB();
        }

        public void MB() {
            this.flow = null;
        }

        public void BB() {
            this.context.Level.A(this.context.Clock, false);
        }

    }
}
