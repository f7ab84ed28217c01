namespace A {
    /// <summary>
    /// A level of the catalogue: its table entry, its group and the level after it.
    /// </summary>
    public sealed class VW {
        private VR info;

        internal VW next;

        public LevelGroup alu;

        public VW(VR info, LevelGroup group) {
            this.info = info;
            this.alu = group;
        }

        /// <summary>
        /// The level after this one, null after the last.
        /// </summary>
        public VW QE() {
            return next;
        }

        /// <summary>
        /// Number of thresholds the score reaches, e.g. 250 against 100, 200, 300 gives 2.
        /// </summary>
        public int QE(QW score) {
            int reached = 0;
            foreach(float threshold in info.yb) {
                if(score.QE() >= threshold) {
                    reached++;
                }
            }
            return reached;
        }

        /// <summary>
        /// True when a following level exists and is still locked.
        /// </summary>
        public bool RE() {
            return next != null && Services.A<LevelLocks>().QE(next) == LevelLocks.KR.B;
        }

        public VR Info {
            get { return info; }
        }

        public int Id {
            get { return info.A; }
        }

        public string Name {
            get { return info.B; }
        }

        public float[] Thresholds {
            get { return info.yb; }
        }

        /// <summary>
        /// The last level of its group, the one with the ranking.
        /// </summary>
        public bool IsFinal {
            get { return alu.amb == info; }
        }
    }
}
