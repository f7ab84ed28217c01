/*
 * Holds a static table of four three-flag lists, built once in the static constructor; BW indexes
 * it by the count of goals reached for its achieved-goal data.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace A {
    public sealed class OV {
        public static List<bool>[] ajc;

        // Constructors

        public OV() {
        }

        static OV() {
            // Entry n sets the first n flags: entry 2 gives true, true, false.
            ajc = new List<bool>[] {
                Flags(false, false, false),
                Flags(true, false, false),
                Flags(true, true, false),
                Flags(true, true, true)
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
