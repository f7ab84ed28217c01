namespace A {
    /// <summary>
    /// App state over the app root: HD and ID note a state change with the app's time.
    /// </summary>
    public sealed class AppState : LoggingObject, BR {
        private readonly QF app;

        public AppState(QF app) {
            this.app = app;
        }

        public void HD(int reason, float id, ER.DR source, ER.CR handler) {
            fe.B("state " + reason + " " + id + " at " + this.app.B());
        }

        public void ID(int reason, ER.DR source, ER.CR handler) {
            fe.B("state " + reason + " at " + this.app.B());
        }
    }
}
