namespace A {
    /// <summary>
    /// The Android bridge.
    /// </summary>
    public sealed class AndroidBridge : NativeCaller {
        public AndroidBridge() : base("android") {
        }
    }
}
