/*
 * Turns the stored record for its own level into one flag per threshold, where the first
 * reached-count entries are true. With four thresholds and a count of 2 it returns true, true,
 * false, false.
 */
using System.Collections.Generic;
using UnityEngine;

namespace A {
    public sealed class NV {
        private VW level;

        // Constructors

        public NV(VW level) {
            this.level = level;
        }

        public List<bool> A() {
            List<bool> flags = new List<bool>();
            VW current = this.level;
            LevelRecord record = Services.A<VQ>().GD(current);
            int reached = current.QE(record.A());
            for(int i = 0; i < level.Thresholds.Length; i++) {
                flags.Add(i < reached);
            }
            return flags;
        }
    }
}
