using System.Collections.Generic;

namespace A {
    /// <summary>
    /// Steps the queued workers once per frame, in the order they were queued (Main.Update).
    /// </summary>
    public sealed class WorkerQueue {
        private readonly List<NE> workers = new List<NE>();

        public void QE(NE worker) {
            this.workers.Add(worker);
        }

        public void BB() {
            foreach(NE worker in this.workers) {
                worker.BB();
            }
        }
    }
}
