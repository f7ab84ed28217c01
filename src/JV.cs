/*
 * Compares real time against the clock's game time over one span and counts calls to A, so axq can
 * flag a run. B records both start times and clears the results and counter; C then measures the
 * elapsed milliseconds of each, once per B.
 */
using System;
using UnityEngine;

namespace A {
    public sealed class JV {
        private const int MaxDriftMilliseconds = 1000;

        private float startGameTime = 0f;

        private DateTime startRealTime;

        /// <summary>
        /// -1 marks an elapsed value not yet measured.
        /// </summary>
        private int realElapsed = -1;

        private int gameElapsed = -1;

        private Number counter;

        private RF clock;

        // Constructors

        public JV(RF clock) {
            this.clock = clock;
            this.counter = new Number();
            this.counter.B(0f);
        }

        public void A() {
            this.counter.B(this.counter.A() + 1f);
        }

        public void B() {
            this.startRealTime = System.DateTime.Now;
            this.startGameTime = this.clock.C();
            this.realElapsed = -1;
            this.gameElapsed = -1;
            this.counter.B(0f);
        }

        public void C() {
            // Throws when both values are already set, so calling C twice without B in between
            // fails.
            if(this.realElapsed != -1 && this.gameElapsed != -1) {
                throw new Exception(FBB.A(17867));
            }
            System.TimeSpan span = System.DateTime.Now.Subtract(this.startRealTime);
            this.realElapsed = (int) span.TotalMilliseconds;
            // The clock difference is scaled to milliseconds: 2.5 becomes 2500.
            this.gameElapsed = (int) ((this.clock.C() - this.startGameTime) * 1000f);
        }

        /// <summary>
        /// If C never ran, both values are -1 and their difference is 0.
        /// </summary>
        public bool axq() {
            // A gap over MaxDriftMilliseconds either way, reaching the counter limit, or WP.uv set,
            // flags the run.
            return WP.uv || (GD.K(this.realElapsed - this.gameElapsed) > MaxDriftMilliseconds || this.counter.A() >= WP.us);
        }
    }
}
