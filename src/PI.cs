namespace A {
    /// <summary>
    /// A screen slot: top-left position and size in pixels.
    /// </summary>
    public sealed class PI {
        public D A;

        public JI B;

        public PI(D position, JI size) {
            this.A = position;
            this.B = size;
        }
    }
}
