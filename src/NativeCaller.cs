using Native;

namespace A {
    /// <summary>
    /// A bridge to a device's native side: calls go to it by name; a message from it is the call name
    /// and its arguments joined by '|', handed to the registered handler.
    /// </summary>
    public abstract class NativeCaller : JAB, LAB, KAB, IAB {
        private readonly string platform;

        private GAB handler;

        protected NativeCaller(string platform) {
            this.platform = platform;
        }

        public LAB A() {
            return this;
        }

        public KAB B() {
            return this;
        }

        public IAB C() {
            return this;
        }

        public virtual void Q(string name, string[] args) {
            NativeBridge.Call(this.platform, name, args);
        }

        public void PE(GAB handler) {
            this.handler = handler;
        }

        public void JE(string message) {
            string[] parts = message.Split('|');
            this.handler.ME(parts[0], new System.ArraySegment<string>(parts, 1, parts.Length - 1).ToArray());
        }
    }
}
