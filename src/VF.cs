using System.Collections.Generic;

namespace A {
    /// <summary>
    /// Registry of layout resolutions: A adds one (WI.A), B picks the one whose shape is nearest a
    /// screen's.
    /// </summary>
    public static class VF {
        private static readonly List<TF> layouts = new List<TF>();

        public static void A(TF resolution) {
            layouts.Add(resolution);
        }

        public static TF B(ScreenSize screen) {
            TF best = null;
            float aspect = (float) screen.A / screen.B;
            foreach(TF layout in layouts) {
                if(best == null || GD.J((float) layout.B / layout.C - aspect) < GD.J((float) best.B / best.C - aspect)) {
                    best = layout;
                }
            }
            return best;
        }
    }
}
