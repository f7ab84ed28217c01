using UnityEngine;

namespace A {
    /// <summary>
    /// A flow step whose only work is dropping its references when it exits.
    /// </summary>
    public sealed class TV : AF, EV {
        private FV flow;

        private BV context;

        private bool flag;

        // Constructors

        public TV(FV flow, BV context, bool flag) {
            this.flow = flow;
            this.context = context;
            this.flag = flag;
        }

        public void R() {
        }


        public void I() {
            // Exiting releases references so the flow and context are not held after this step
            // leaves.
            this.MB();
        }

        public void MB() {
            this.flow = null;
            this.context = null;
        }

        public void BB() {
        }

        private void Prepare() {
        }
    }
}
