namespace A {
    /// <summary>
    /// Debug-build bridge with no native side: calls are logged, and the debug hook (C) feeds it
    /// messages in the form of the native bridges (name and arguments joined by '|').
    /// </summary>
    public sealed class RAB : AD, JAB, LAB, KAB, IAB {
        private readonly JC registry;

        private GAB handler;

        public RAB(JC registry) {
            this.registry = registry;
        }

        public LAB A() {
            return this;
        }

        public KAB B() {
            return this;
        }

        public object C() {
            return this;
        }

        public void Q(string name, string[] args) {
            fe.B("external call " + name + "(" + string.Join(", ", args) + ")");
        }

        public void PE(GAB handler) {
            this.handler = handler;
        }

        public void JE(string message) {
            string[] parts = message.Split('|');
            this.handler.ME(parts[0], parts[1..]);
        }
    }
}
