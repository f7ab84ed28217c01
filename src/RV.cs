/*
 * Queues samples, each holding the clock's milliseconds since the previous sample plus a value and
 * four ints; QE() joins the queue into one text block passed to fe.A and then empties it.
 */
using System.Collections.Generic;
using UnityEngine;

namespace A {
    public sealed class RV : LoggingObject {
        private Queue<QV> samples;

        private int lastTime = 0;

        private RF clock;

        // Constructors

        public RV(RF clock) {
            this.clock = clock;
            this.samples = new Queue<QV>();
        }

        public void QE(float value, int first, int second, int third, int fourth) {
            int now = (int) (this.clock.C() * 1000f);
            this.samples.Enqueue(new QV(now - this.lastTime, value, first, second, third, fourth));
            // lastTime starts at 0, so the first interval is the whole clock time in milliseconds:
            // a clock value of 3.2 gives 3200.
            this.lastTime = now;
        }

        public void QE() {
            if(this.samples.Count > 0) {
                // The oldest sample is removed and not written, so a queue of one writes only the
                // fixed lines.
                this.samples.Dequeue();
                fe.A(FBB.A(17976));
                System.Text.StringBuilder text = new System.Text.StringBuilder();
                text.Append(FBB.A(18069));
                text.Append(FBB.A(18096));
                foreach(QV sample in this.samples) {
                    text.Append(sample.A() + FBB.A(18250) + sample.Value() + FBB.A(18250) + sample.C() + FBB.A(18250) + sample.D() + FBB.A(18250) + sample.E() + FBB.A(18250) + sample.F() + FBB.A(272));
                }
                fe.A(text.ToString());
                fe.A(FBB.A(17976));
                this.samples.Clear();
            }
        }
    }
}
