namespace A {
    /// <summary>
    /// Debug-build bridge with no native side: calls are logged, and the debug hook (C) feeds it
    /// messages in the form of the native bridges (name and arguments joined by '|').
    /// </summary>
    public sealed class DebugBridge : NativeCaller {
        private readonly BD fe = LogFactory.A(typeof(DebugBridge));

        public DebugBridge(JC registry) : base(null) {
        }

        public override void Q(string name, string[] args) {
            fe.B("external call " + name + "(" + string.Join(", ", args) + ")");
        }
    }
}
