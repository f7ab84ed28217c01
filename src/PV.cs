/*
 * Every member, R, I, BB and MB, has an empty body, so calling any of them changes nothing.
 */
using UnityEngine;

namespace A {
    public sealed class PV : AF, EV {
        // Constructors

        public PV() {
        }

        public void R() {
        }


        public void I() {
        }

        public void BB() {
        }

        public void MB() {
        }
    }
}
