namespace A {
    /// <summary>
    /// Record of a level: the best score so far, zero before any run.
    /// </summary>
    public sealed class LevelRecord {
        private QW best = QW.alj;

        public QW A() {
            return best;
        }

        /// <summary>
        /// Keeps the better of the score and the record.
        /// </summary>
        public void A(QW score) {
            best = QW.QE(score, best);
        }
    }
}
