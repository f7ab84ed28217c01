namespace A {
    /// <summary>
    /// The iOS bridge.
    /// </summary>
    public sealed class QAB : NativeCaller {
        public QAB() : base("ios") {
        }
    }
}
