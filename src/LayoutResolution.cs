namespace A {
    /// <summary>
    /// A layout resolution: width and height in layout pixels.
    /// </summary>
    public sealed class LayoutResolution {
        public readonly int width;

        public readonly int height;

        public LayoutResolution(string name, int width, int height) {
            this.width = width;
            this.height = height;
        }
    }
}
