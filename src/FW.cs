/*
 * R builds a JJ view under the platform root, wraps it in an EW, and sets itself as the view's pl
 * target. BB steps the level with the clock and false, then hands the clock's B() to that EW. CE
 * posts a fixed message and moves the flow to an OW countdown that holds the previous state as its
 * next state.
 */
using UnityEngine;

namespace A {
    public sealed class FW : AF, EV, DW {
        private FV flow;

        private BV context;

        private EW menu;

        private EV previous;

        // Constructors

        public FW(FV flow, BV context, EV previous) {
            this.flow = flow;
            this.context = context;
            this.previous = previous;
        }

        public void R() {
            PH root = this.context.Platform.H();
            JJ view = JJ.QE(root, FG.DG.B);
            this.menu = new EW(view);
            view.QE().pl = this;
        }


        public void I() {
            this.MB();
        }

        public void MB() {
            // MB nulls every field, so BB or CE called after it would fail.
            this.previous = null;
            this.menu = null;
            this.flow = null;
            this.context = null;
        }

        public void BB() {
            this.context.Level.A(this.context.Clock, false);
            this.menu.A(this.context.Clock.B());
        }

        public void CE() {
            this.flow.QE<CV>(new CV(FBB.A(18722)));
            this.flow.AC(new OW(this.flow, this.context, this.context.Controller.agf, this.previous));
        }
    }
}
