/*
 * R builds a YM view under the platform root, wraps it in an LW and sets itself as the view's sg
 * target; BB steps the level and hands the clock's B() to that LW. CE moves to an OW countdown
 * that returns to the previous state, DE raises a TR on the world and moves to a new GW, and EE
 * moves to a CW.
 */
using UnityEngine;

namespace A {
    public sealed class JW : AF, EV, KW {
        private FV flow;

        private BV context;

        private LW menu;

        private EV previous;

        // Constructors

        public JW(FV flow, BV context, EV previous) {
            this.flow = flow;
            this.context = context;
            this.previous = previous;
        }

        public void R() {
            PH root = this.context.Platform.H();
            YM view = YM.QE(root, FG.DG.B);
            this.menu = new LW(view);
            view.QE().sg = this;
        }


        public void I() {
            this.MB();
        }

        public void MB() {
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

        public void DE() {
            // DE and EE call MB on the previous state and never return to it; only CE keeps it as
            // the countdown's next state.
            this.previous.MB();
            this.context.World.QE<TR>(new TR(FBB.A(16888)));
            this.flow.QE<CV>(new CV(FBB.A(18299)));
            this.flow.AC(new GW(this.flow, this.context));
        }

        public void EE() {
            this.previous.MB();
            EV next = new CW(this.flow, this.context);
            this.flow.AC(next);
        }
    }
}
