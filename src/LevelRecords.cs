using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace A {
    /// <summary>
    /// The record of each level, kept through the targeting: GD gives a level's record, FD saves
    /// it. A saved change is raised as an SQ under A.
    /// </summary>
    public sealed class LevelRecords : MC, VQ {
        public const string A = "recordChanged";

        private readonly TQ targeting;

        private readonly Dictionary<VW, QQ> records = new Dictionary<VW, QQ>();

        public LevelRecords(TQ targeting, ReadOnlyCollection<VW> levels) {
            this.targeting = targeting;
            List<QQ> ordered = new List<QQ>();
            foreach(VW level in levels) {
                QQ record = new QQ();
                this.records.Add(level, record);
                ordered.Add(record);
            }
            targeting.ED(ordered, this.OnRecordChanged);
        }

        public QQ GD(VW sequence) {
            return this.records[sequence];
        }

        public void FD(QQ subscription) {
            this.targeting.FD(subscription);
        }

        private void OnRecordChanged(object sender, SQ e) {
            this.QE<SQ>(e);
        }
    }
}
