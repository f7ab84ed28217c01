using System.Collections.Generic;

namespace A {
    /// <summary>
    /// Level group (a pack): name A, the two background names ama, the levels alz and the final
    /// level amb.
    /// </summary>
    public sealed class LevelGroup {
        public string A;

        public Backgrounds ama = new Backgrounds();

        public List<VR> alz = new List<VR>();

        public VR amb;

        internal int index;

        /// <summary>
        /// Position of the group in the catalogue, counted from zero.
        /// </summary>
        public int QE() {
            return index;
        }

        public sealed class Backgrounds {
            public string A;

            public string B;
        }
    }
}
