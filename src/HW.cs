using UnityEngine;

namespace A {
    public sealed class HW : AF, EV {
        private FV flow;

        private BV context;

        private EV next;

        private float elapsed = 0f;

        // Constructors

        public HW(FV flow, BV context, EV next) {
            this.flow = flow;
            this.context = context;
            this.next = next;
        }

        public void R() {
            this.flow.QE<CV>(new CV(FBB.A(18766)));
        }

        private void OnFinished(WaitEnd args) {
            this.Continue();
        }

        private void Continue() {
            this.flow.AC(this.next);
        }

        public void I() {
            // Posted before MB, which nulls the flow this call needs.
            this.flow.QE<CV>(new CV(FBB.A(18793)));
            this.MB();
        }

        public void BB() {
            this.Tick();
        }

        public void MB() {
            this.flow = null;
            this.context = null;
        }

        private void Tick() {
        }
    }
}
