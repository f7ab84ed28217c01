using System;

namespace A {
    /// <summary>
    /// The player's account in storage: ZC its id (made once), Z the player name, AD the name to
    /// show (the id while no name is set), BD stores the name, CD tells whether one is set.
    /// </summary>
    public sealed class StoredAccount : MQ {
        private const string IdKey = "account.id";

        private const string NameKey = "account.name";

        private readonly QE storage;

        public StoredAccount(QE storage) {
            this.storage = storage;
        }

        public string ZC() {
            string id = this.storage.XB(StoredAccount.IdKey);
            if(id == null) {
                id = Guid.NewGuid().ToString("N");
                this.storage.WB(StoredAccount.IdKey, id);
            }
            return id;
        }

        public string Z() {
            return this.CD() ? this.storage.XB(StoredAccount.NameKey) : string.Empty;
        }

        public string AD() {
            return this.CD() ? this.Z() : this.ZC();
        }

        public void BD(string value) {
            this.storage.WB(StoredAccount.NameKey, value);
        }

        public bool CD() {
            return this.storage.XB(StoredAccount.NameKey) != null;
        }

        public AccountReport DD(AccountReportKinds.KX type, AccountReportKinds.JX status) {
            return new AccountReport(type, status, this.ZC(), this.Z());
        }
    }
}
