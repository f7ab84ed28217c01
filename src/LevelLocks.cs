using System.Collections.Generic;

namespace A {
    /// <summary>
    /// Lock state of the levels: the first level is open, and each later one opens once the level
    /// before it has a star (its record reaches the first threshold). QE() reads the records again.
    /// </summary>
    public sealed class LevelLocks {
        /// <summary>
        /// A open, B locked.
        /// </summary>
        public enum KR { A, B }

        private Dictionary<VW, KR> states = new Dictionary<VW, KR>();

        public LevelLocks() {
            QE();
        }

        public KR QE(VW level) {
            return states[level];
        }

        public void QE() {
            VQ records = Services.A<VQ>();
            bool open = true;
            foreach(VW level in Services.A<LevelCatalogue>().QE()) {
                states[level] = open ? KR.A : KR.B;
                open = level.QE(records.GD(level).A()) > 0;
            }
        }
    }
}
