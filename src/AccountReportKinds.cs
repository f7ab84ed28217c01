namespace A {
    /// <summary>
    /// Kinds (KX) and states (JX) of the account reports (AccountReport).
    /// </summary>
    public class AccountReportKinds {
        public enum KX {
            Session
        }

        public enum JX {
            Resumed
        }
    }
}
