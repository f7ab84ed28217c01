/*
 * Holds a static table of four three-flag lists, built once in the static constructor; BW indexes
 * it by the count of goals reached.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace A {
    public sealed class MV {
        public static List<bool>[] aja;

        // Constructors

        public MV() {
        }

        static MV() {
            // Entry 0 sets only the last flag, entry 1 the last two, entry 2 all three, and entry
            // 3 none.
            aja = new List<bool>[] {
                Flags(false, false, true),
                Flags(false, true, true),
                Flags(true, true, true),
                Flags(false, false, false)
            };
        }

        private static List<bool> Flags(bool first, bool second, bool third) {
            List<bool> list = new List<bool>();
            list.Add(first);
            list.Add(second);
            list.Add(third);
            return list;
        }
    }
}
