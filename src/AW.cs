/*
 * Formats a float as text by looking up one fixed key in the text table taken from the strings
 * object.
 */
using UnityEngine;

namespace A {
    public sealed class AW {
        private TextTable texts;

        // Constructors

        public AW(JE strings) {
            this.texts = strings.TB();
        }

        public string A(float value) {
            return this.texts.A(FBB.A(18324), value);
        }
    }
}
