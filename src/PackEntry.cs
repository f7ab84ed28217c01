using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace A {
    /// <summary>
    /// Pack entry of a group: the levels before the final one (B), the final level (alx), the
    /// group's name, position and backgrounds.
    /// </summary>
    public sealed class PackEntry {
        private LevelGroup group;

        public ReadOnlyCollection<VW> B;

        public VW alx;

        public PackEntry(LevelGroup group, List<VW> levels) {
            this.group = group;
            this.alx = levels.Find(new System.Predicate<VW>(PackEntry.Final));
            this.B = levels.FindAll(new System.Predicate<VW>(PackEntry.BeforeFinal)).AsReadOnly();
        }

        private static bool Final(VW level) {
            return level.IsFinal;
        }

        private static bool BeforeFinal(VW level) {
            return !level.IsFinal;
        }

        public string LB() {
            return group.A;
        }

        public int QE() {
            return group.QE();
        }

        /// <summary>
        /// Background of the pack's level page.
        /// </summary>
        public string RE() {
            return group.ama.A;
        }

        /// <summary>
        /// Background of the pack's level sheet.
        /// </summary>
        public string Background {
            get { return group.ama.B; }
        }
    }
}
