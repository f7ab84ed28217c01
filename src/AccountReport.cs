namespace A {
    /// <summary>
    /// An account report: its kind and state, the account id and the player name.
    /// </summary>
    public class AccountReport {
        public readonly AccountReportKinds.KX A;

        public readonly AccountReportKinds.JX B;

        public readonly string C;

        public readonly string D;

        public AccountReport(AccountReportKinds.KX type, AccountReportKinds.JX status, string id, string name) {
            this.A = type;
            this.B = status;
            this.C = id;
            this.D = name;
        }
    }
}
