namespace A {
    /// <summary>
    /// Bridge for platforms without a native side: calls go nowhere and no message comes back.
    /// </summary>
    public sealed class SilentBridge : JAB, LAB, KAB {
        public LAB A() {
            return this;
        }

        public KAB B() {
            return this;
        }

        public void Q(string name, string[] args) {
        }

        public void PE(GAB handler) {
        }
    }
}
