using Native;

namespace A {
    /// <summary>
    /// The iOS bridge: calls go to the native side by name; a message from it is the call name and
    /// its arguments joined by '|', handed to the registered handler.
    /// </summary>
    public sealed class QAB : JAB, LAB, KAB, IAB {
        private GAB handler;

        public LAB A() {
            return this;
        }

        public KAB B() {
            return this;
        }

        public IAB C() {
            return this;
        }

        public void Q(string name, string[] args) {
            NativeBridge.Call("ios", name, args);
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
