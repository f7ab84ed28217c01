/*
 * Builds next-goal text from a score: it takes the larger of the stored record and the score, with
 * ties going to the record, counts the thresholds reached by that value, and returns a fixed
 * prefix plus the formatted next threshold, or an empty string when all are reached.
 */
using UnityEngine;

namespace A {
    public sealed class LV {
        private VW level;

        private AW formatter;

        // Constructors

        public LV(VW level, JE strings) {
            this.level = level;
            this.formatter = new AW(strings);
        }

        public string A(float score) {
            QW rounded = QW.QE(score);
            float threshold = this.NextThreshold(rounded);
            return !HasNextThreshold(rounded) ? string.Empty : FBB.A(17954) + this.formatter.A(threshold);
        }

        private float NextThreshold(QW score) {
            LevelRecord record = CurrentRecord();
            int index = level.QE(QW.QE(record.A(), score));
            if(index < level.Thresholds.Length) {
                // With thresholds 100, 200, 300 and a count of 1 this returns 200; a count of 3
                // falls through to 0, which A then discards.
                return level.Thresholds[index];
            }
            return 0f;
        }

        private static LevelRecord CurrentRecord() {
            VW current = Services.A<LevelCatalogue>().currentLevel;
            return Services.A<VQ>().GD(current);
        }

        private bool HasNextThreshold(QW score) {
            LevelRecord record = CurrentRecord();
            return !(level.Thresholds.Length == this.level.QE(QW.QE(record.A(), score)));
        }
    }
}
