using System;
using System.Collections.Generic;
using System.Globalization;

namespace A {
    /// <summary>
    /// Keeps the best score of each record in storage. ED takes the records in their fixed order
    /// (a record's place is its key) and fills them from storage; FD stores a record's best unless
    /// the stored one is better, and reports a stored change.
    /// </summary>
    public sealed class ScoreStorage : TQ {
        private const string KeyPrefix = "record.";

        private readonly QE storage;

        private readonly List<LevelRecord> records = new List<LevelRecord>();

        private EventHandler<RecordChange> handler;

        public ScoreStorage(QE storage, AppState appState) {
            this.storage = storage;
        }

        public void ED(ICollection<LevelRecord> subscribers, EventHandler<RecordChange> handler) {
            this.records.AddRange(subscribers);
            this.handler = handler;
            foreach(LevelRecord record in subscribers) {
                QW stored = this.Stored(record);
                if(stored != null) {
                    record.A(stored);
                }
            }
        }

        public void FD(LevelRecord subscription) {
            QW best = subscription.A();
            if(best.QE(this.Stored(subscription))) {
                this.storage.WB(this.KeyOf(subscription), best.QE().ToString(CultureInfo.InvariantCulture));
                this.handler(this, new RecordChange(LevelRecords.A));
            }
        }

        private QW Stored(LevelRecord record) {
            string text = this.storage.XB(this.KeyOf(record));
            return text == null ? null : QW.QE(float.Parse(text, CultureInfo.InvariantCulture));
        }

        private string KeyOf(LevelRecord record) {
            return ScoreStorage.KeyPrefix + this.records.IndexOf(record);
        }
    }
}
