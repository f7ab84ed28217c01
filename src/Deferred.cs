namespace A {
    /// <summary>
    /// Holds a value delivered later (ST hands it the loaded level through C); A() tells whether it
    /// has arrived, B() gives it.
    /// </summary>
    public sealed class Deferred<T> : OI<T> where T : class {
        private T value;

        public bool A() {
            return value != null;
        }

        public T B() {
            return value;
        }

        public void C(T value) {
            this.value = value;
        }
    }
}
