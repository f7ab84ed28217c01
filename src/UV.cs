/*
 * R calls Session.C, builds a QW from the world's JD(), passes it to the current level's record
 * and to statistics, saves the record through VQ.FD, sends the result value and WarpPermission's
 * awc() to the collision object, and moves the flow to YV. When Session.axq() is true, only an
 * extra fe.A call with a fixed string is made, and the result is still stored and saved.
 */
using UnityEngine;

namespace A {
    public sealed class UV : LoggingObject, AF, EV {
        private FV flow;

        private BV context;

        private AF next;

        // Constructors

        public UV(FV flow, BV context) {
            this.flow = flow;
            this.context = context;
        }

        public void R() {
            this.context.Session.C();
            QW result = QW.QE(this.context.World.JD());
            VW level = Services.A<LevelCatalogue>().currentLevel;
            LevelRecord record = Services.A<VQ>().GD(level);
            record.A(result);
            QW best = record.A();
            this.context.Statistics.QE(result);
            bool suspicious = this.context.Session.axq();
            if(suspicious) {
                fe.A(FBB.A(18253));
            }
            RunCounters scores = RunCounters.A();
            VQ records = Services.A<VQ>();
            records.FD(record);
            bool online = WarpPermission.awa().awc();
            this.context.Collisions.QE(result.QE(), online);
            this.flow.AC(new YV(this.flow, this.context));
        }

        public void I() {
            // Posted before MB, which nulls the flow this call needs.
            this.flow.QE<CV>(new CV(FBB.A(18282)));
            this.MB();
        }

        public void MB() {
            this.flow = null;
            this.context = null;
            this.next = null;
        }

        public void BB() {
        }
    }
}
