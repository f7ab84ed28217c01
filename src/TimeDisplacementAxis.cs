using System.Collections.Generic;

namespace A {
    /// <summary>
    /// The rows of a ranking list, best first.
    /// </summary>
    public sealed class TimeDisplacementAxis {
        private List<DatasetUnit> entries;

        public TimeDisplacementAxis(List<DatasetUnit> entries) {
            this.entries = entries;
        }

        public List<DatasetUnit> lineListEntries() {
            return entries;
        }
    }
}
