using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace A {
    /// <summary>
    /// Level catalogue: every level of the groups in group order, each linked to the one after it,
    /// and one pack entry per group.
    /// </summary>
    public sealed class ZW {
        private List<VW> levels = new List<VW>();

        private List<WW> packs = new List<WW>();

        public VW currentLevel;

        public ZW(List<XW> groups) {
            VW previous = null;
            foreach(XW group in groups) {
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
                packs.Add(new WW(group, members));
            }
        }

        public ReadOnlyCollection<VW> QE() {
            return levels.AsReadOnly();
        }

        public ReadOnlyCollection<WW> Packs {
            get { return packs.AsReadOnly(); }
        }
    }
}
