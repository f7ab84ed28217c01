using System.Collections.Generic;

namespace A {
    /// <summary>
    /// Music and effects through Unity audio, one source per clip name (see SE).
    /// </summary>
    public sealed class UE : YE {
        private readonly Dictionary<string, SE.Clip> clips = new Dictionary<string, SE.Clip>();

        public XE ZB(string name) {
            return SE.ClipOf(this.clips, name);
        }
    }
}
