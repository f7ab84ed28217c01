// Stand-in for the native banner view that the banner slot service (N) places on the screen.
// It holds the slot it was given; a banner shows as soon as it is asked for.
namespace Native {
    public static class Banner {
        public static bool visible { get; private set; }
        public static int x, y, width, height;

        public static bool Show(int x, int y, int width, int height) {
            Banner.x = x;
            Banner.y = y;
            Banner.width = width;
            Banner.height = height;
            visible = true;
            return true;
        }

        public static void Hide() {
            visible = false;
        }
    }
}
