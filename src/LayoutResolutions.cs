using System.Collections.Generic;

namespace A {
    /// <summary>
    /// Registry of layout resolutions: A adds one (WI.A), B picks the one whose shape is nearest a
    /// screen's.
    /// </summary>
    public static class LayoutResolutions {
        private static readonly List<LayoutResolution> layouts = new List<LayoutResolution>();

        public static void A(LayoutResolution resolution) {
            layouts.Add(resolution);
        }

        public static LayoutResolution B(ScreenSize screen) {
            LayoutResolution best = null;
            float aspect = (float) screen.A / screen.B;
            foreach(LayoutResolution layout in layouts) {
                if(best == null || GD.J((float) layout.B / layout.C - aspect) < GD.J((float) best.B / best.C - aspect)) {
                    best = layout;
                }
            }
            return best;
        }
    }
}
