using System.Collections.Generic;

namespace A {
    /// <summary>
    /// Registry of layout resolutions: A adds one (WI.A), Nearest picks the one whose shape is nearest a
    /// screen's.
    /// </summary>
    public static class LayoutResolutions {
        private static readonly List<LayoutResolution> layouts = new List<LayoutResolution>();

        public static void A(LayoutResolution resolution) {
            layouts.Add(resolution);
        }

        public static LayoutResolution Nearest(ScreenSize screen) {
            LayoutResolution best = null;
            float aspect = (float) screen.A / screen.B;
            foreach(LayoutResolution layout in layouts) {
                if(best == null || GD.J((float) layout.width / layout.height - aspect) < GD.J((float) best.width / best.height - aspect)) {
                    best = layout;
                }
            }
            return best;
        }
    }
}
