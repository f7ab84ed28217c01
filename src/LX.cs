namespace A {
    /// <summary>
    /// Kinds (KX) and states (JX) of the account reports (GX).
    /// </summary>
    public class LX {
        public enum KX {
            Session
        }

        public enum JX {
            Resumed
        }
    }
}
