namespace A {
    /// <summary>
    /// A screen slot: top-left position and size in pixels.
    /// </summary>
    public sealed class PI {
        public D position;

        public VisualSize size;

        public PI(D position, VisualSize size) {
            this.position = position;
            this.size = size;
        }
    }
}
