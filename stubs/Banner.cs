// Stand-in for the native banner view that the banner slot service (N) places on the screen.
// It keeps the height of the slot it was given; a banner shows as soon as it is asked for.
namespace Native {
    public static class Banner {
        public static int height;

        public static bool Show(int x, int y, int width, int height) {
            Banner.height = height;
            return true;
        }

        public static void Hide() {
        }
    }
}
