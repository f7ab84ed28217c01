namespace A {
    /// <summary>
    /// A screen slot: top-left position and size in pixels.
    /// </summary>
    public sealed class PI {
        public D A;

        public VisualSize B;

        public PI(D position, VisualSize size) {
            this.A = position;
            this.B = size;
        }
    }
}
