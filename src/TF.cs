namespace A {
    /// <summary>
    /// A layout resolution: name, width and height in layout pixels.
    /// </summary>
    public sealed class TF {
        public readonly string A;

        public readonly int B;

        public readonly int C;

        public TF(string name, int width, int height) {
            this.A = name;
            this.B = width;
            this.C = height;
        }
    }
}
