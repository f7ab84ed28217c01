namespace A {
    /// <summary>
    /// An account report: its kind and state, the account id and the player name.
    /// </summary>
    public class AccountReport {
        public readonly AccountReportKinds.KX kind;

        public readonly AccountReportKinds.JX state;

        public readonly string accountId;

        public readonly string playerName;

        public AccountReport(AccountReportKinds.KX type, AccountReportKinds.JX status, string id, string name) {
            this.kind = type;
            this.state = status;
            this.accountId = id;
            this.playerName = name;
        }
    }
}
