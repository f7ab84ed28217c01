using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace A {
    /// <summary>
    /// Level catalogue: every level of the groups in group order, each linked to the one after it,
    /// and one pack entry per group.
    /// </summary>
    public sealed class LevelCatalogue {
        private List<VW> levels = new List<VW>();

        private List<PackEntry> packs = new List<PackEntry>();

        public VW currentLevel;

        public LevelCatalogue(List<LevelGroup> groups) {
            VW previous = null;
            foreach(LevelGroup group in groups) {
                group.index = packs.Count;
                List<VW> members = new List<VW>();
                foreach(VR info in group.alz) {
                    VW level = new VW(info, group);
                    if(previous != null) {
                        previous.next = level;
                    }
                    previous = level;
                    members.Add(level);
                }
                levels.AddRange(members);
                packs.Add(new PackEntry(group, members));
            }
        }

        public ReadOnlyCollection<VW> QE() {
            return levels.AsReadOnly();
        }

        public ReadOnlyCollection<PackEntry> Packs {
            get { return packs.AsReadOnly(); }
        }
    }
}
