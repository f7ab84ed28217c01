using UnityEngine;

namespace A {
    public sealed class GW : AF, EV {
        private BV context;

        private FV flow;

        // Constructors

        public GW(FV flow, BV context) {
            this.flow = flow;
            this.context = context;
        }

        public void R() {
            RunCounters scores = RunCounters.A();
            scores.alo.SE();
            scores.alp.SE();
            this.context.PD();
            this.context.Statistics.axh();
            QW current = this.context.World.Score;
            QW best = BestScore();
            // QW.QE returns current when its value is at least best's or best is null; the value
            // is cast to int, so 12.5 against 10 gives 12.
            int value = (int) QW.QE(current, best).QE();
            bool online = this.QE().awc();
            this.context.Collisions.QE(value, online);
            this.flow.QE<CV>(new CV(FBB.A(18745)));
            this.flow.AC(new NW(this.flow, this.context));
        }

        private static QW BestScore() {
            VW level = Services.A<LevelCatalogue>().currentLevel;
            LevelRecord record = Services.A<VQ>().GD(level);
            return record.A();
        }


        public void I() {
            this.MB();
        }

        public void MB() {
            this.context = null;
            this.flow = null;
        }

        public void BB() {
        }

        public WarpPermission QE() {
            return WarpPermission.awa();
        }
    }
}
