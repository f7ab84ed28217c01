using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace A {
    /// <summary>
    /// The record of each level, kept through the targeting: GD gives a level's record, FD saves
    /// it. A saved change is raised as a RecordChange under A.
    /// </summary>
    public sealed class LevelRecords : EventDispatcher, VQ {
        public const string A = "recordChanged";

        private readonly TQ targeting;

        private readonly Dictionary<VW, LevelRecord> records = new Dictionary<VW, LevelRecord>();

        public LevelRecords(TQ targeting, ReadOnlyCollection<VW> levels) {
            this.targeting = targeting;
            List<LevelRecord> ordered = new List<LevelRecord>();
            foreach(VW level in levels) {
                LevelRecord record = new LevelRecord();
                this.records.Add(level, record);
                ordered.Add(record);
            }
            targeting.ED(ordered, this.OnRecordChanged);
        }

        public LevelRecord GD(VW sequence) {
            return this.records[sequence];
        }

        public void FD(LevelRecord subscription) {
            this.targeting.FD(subscription);
        }

        private void OnRecordChanged(object sender, RecordChange e) {
            this.QE<RecordChange>(e);
        }
    }
}
