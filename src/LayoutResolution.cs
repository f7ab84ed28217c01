namespace A {
    /// <summary>
    /// A layout resolution: width and height in layout pixels.
    /// </summary>
    public sealed class LayoutResolution {
        public readonly int B;

        public readonly int C;

        public LayoutResolution(string name, int width, int height) {
            this.B = width;
            this.C = height;
        }
    }
}
