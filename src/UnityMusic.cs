using System.Collections.Generic;

namespace A {
    /// <summary>
    /// Music and effects through Unity audio, one source per clip name (see UnitySounds).
    /// </summary>
    public sealed class UnityMusic : YE {
        private readonly Dictionary<string, UnitySounds.Clip> clips = new Dictionary<string, UnitySounds.Clip>();

        public XE ZB(string name) {
            return UnitySounds.ClipOf(this.clips, name);
        }
    }
}
