using UnityEngine;

namespace A {
    public sealed class OW : AF, EV {
        private FV flow;

        private BV context;

        private EV next;

        private UU display;

        private SS timer;

        private BK countdown;

        /// <summary>
        /// Given to each new SS timer in the constructor.
        /// </summary>
        private const float CountdownSeconds = 1.5f;


        // Constructors

        public OW(FV flow, BV context, UU display, EV next) {
            this.timer = new SS(OW.CountdownSeconds);
            this.flow = flow;
            this.context = context;
            this.next = next;
            this.display = display;
            // Read from the HUD in the constructor, so the context's HUD must be set when this
            // state is built.
            this.countdown = this.context.Hud.Main.countDown;
        }


        public void R() {
            this.countdown.RE();
            this.context.Hud.A(false);
            if(!this.context.World.aws()) {
                this.flow.AC(this.next);
            }
        }


        public void I() {
            this.context.World.CE();
            this.countdown.visible = false;
            this.context.Hud.A(true);
            this.countdown.QE();
            this.MB();
        }

        public void MB() {
            this.flow = null;
            this.context = null;
            this.next = null;
            this.display = null;
            this.timer = null;
        }

        public void BB() {
            this.context.Clock.A();
            this.context.Level.A(this.context.Clock, false);
            this.context.Controller.BB(this.context.Clock);
            this.display.A(this.timer.A());
            if(this.timer.A(this.context.Clock)) {
                this.flow.AC(this.next);
            }
        }
    }
}
