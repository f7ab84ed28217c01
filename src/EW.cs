/*
 * Wraps a JJ view; A calls its ava and then OC with the given delta, in that order.
 */
using UnityEngine;

namespace A {
    public sealed class EW {
        private JJ view;

        // Constructors

        public EW(JJ view) {
            this.view = view;
        }

        public void A(float delta) {
            this.view.ava();
            this.view.OC(delta);
        }
    }
}
