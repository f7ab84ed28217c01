/*
 * R builds a DJ view and a VV around it with this state as listener, then registers a PI with the
 * L service, sized to the screen's width and a height scaled from the screen's B. BB steps the
 * level with true and hands the clock's B() to the screen. ZD posts a fixed message and moves to a
 * new GW, AE moves to a CW, and BE moves to an IW.
 */
using UnityEngine;

namespace A {
    public sealed class YV : K, AF, EV, XV {
        private FV flow;

        private BV context;

        private VV screen;

        // Constructors

        public YV(FV flow, BV context) {
            this.flow = flow;
            this.context = context;
        }

        public void R() {
            PH root = this.context.Platform.H();
            DJ view = DJ.QE(root, FG.DG.B);
            this.screen = new VV(view, this, this.context);
            ScreenSize size = this.context.Platform.C().A();
            // The height is 56 for every 320 of size.B, truncated to int: a B of 640 gives 112,
            // and 500 gives 87.
            Services.A<L>().K(this, new PI(D.A(), new VisualSize(size.A, (int) (56f * size.B / 320f))));
        }

        public void I() {
            this.MB();
        }

        public void MB() {
            this.flow = null;
            this.context = null;
            this.screen = null;
        }

        public void BB() {
            this.context.Level.A(this.context.Clock, true);
            this.screen.D(this.context.Clock.B());
        }

        public void J() {
            this.screen.axs();
        }

        public void ZD() {
            this.flow.QE<CV>(new CV(FBB.A(18299)));
            this.flow.AC(new GW(this.flow, this.context));
        }

        public void AE() {
            EV next = new CW(this.flow, this.context);
            this.flow.AC(next);
        }

        public void BE() {
            this.flow.AC(new IW(this.flow, this.context));
        }
    }
}
