namespace A {
    /// <summary>
    /// The iOS bridge.
    /// </summary>
    public sealed class IosBridge : NativeCaller {
        public IosBridge() : base("ios") {
        }
    }
}
