namespace A {
    /// <summary>
    /// The Android bridge.
    /// </summary>
    public sealed class OAB : NativeCaller {
        public OAB() : base("android") {
        }
    }
}
