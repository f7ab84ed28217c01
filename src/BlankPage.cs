namespace A {
    /// <summary>
    /// Blank page that PageNavigator holds until the first real page has taken over; it shows nothing.
    /// </summary>
    public sealed class BlankPage : UP {
        public BlankPage(PageContext root) {
        }

        public void R() {
        }

        public void I() {
        }

        public void BB() {
        }

        public TP WC() {
            return TP.C;
        }
    }
}
