using System;

namespace A {
    /// <summary>
    /// Tells the native side that the game is alive, at most once every 60000 ms and only when WorkerQueue
    /// steps it.
    /// </summary>
    public sealed class KeepAliveThread : NE {
        private const int KeepAliveInterval = 60000;
        private const string KeepAliveCall = "keepAlive";
        private int lastSent;

        public void BB() {
            int now = Environment.TickCount;
            // As in AC, the difference taken unsigned stays right when TickCount wraps around or is
            // negative.
            if((uint)(now - this.lastSent) > KeepAliveThread.KeepAliveInterval) {
                Services.A<MAB>().Q(KeepAliveThread.KeepAliveCall, new string[0]);
                this.lastSent = now;
            }
        }
    }
}
