namespace A {
    /// <summary>
    /// Sends account reports with the platform strings to the native side; GE reports that the
    /// session resumed.
    /// </summary>
    public sealed class AccountReports : HX {
        private const string ReportCall = "report";

        private readonly MQ account;

        private readonly H info;

        public AccountReports(MQ account, H info) {
            this.account = account;
            this.info = info;
        }

        public void FE(AccountReport value) {
            Services.A<MAB>().Q(AccountReports.ReportCall, new string[] { value.kind.ToString(), value.state.ToString(), value.accountId, value.playerName, this.info.C(), this.info.D() });
        }

        public void GE() {
            this.FE(this.account.DD(AccountReportKinds.KX.Session, AccountReportKinds.JX.Resumed));
        }
    }
}
