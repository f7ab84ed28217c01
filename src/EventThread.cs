using System;
using System.Collections.Generic;

namespace A {
    /// <summary>
    /// Hands events from the native side, which may arrive on any thread, to the game: A queues
    /// one, BB runs those queued before it started, on the frame.
    /// </summary>
    public sealed class EventThread : NE {
        private readonly Queue<Action> events = new Queue<Action>();

        public void A(Action e) {
            lock(this.events) {
                this.events.Enqueue(e);
            }
        }

        public void BB() {
            Action[] due;
            lock(this.events) {
                due = this.events.ToArray();
                this.events.Clear();
            }
            foreach(Action e in due) {
                e();
            }
        }
    }
}
