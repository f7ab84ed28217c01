using System.Collections.Generic;

namespace A {
    /// <summary>
    /// Storage that keeps what it has read or written in memory and writes through to the inner
    /// storage, so a key is read from it only once.
    /// </summary>
    public sealed class CachedStorage : QE {
        private readonly QE inner;

        private readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public CachedStorage(QE inner) {
            this.inner = inner;
        }

        public void WB(string key, string value) {
            lock(this.values) {
                this.values[key] = value;
                this.inner.WB(key, value);
            }
        }

        public string XB(string key) {
            lock(this.values) {
                string value;
                if(!this.values.TryGetValue(key, out value)) {
                    value = this.inner.XB(key);
                    this.values[key] = value;
                }
                return value;
            }
        }
    }
}
