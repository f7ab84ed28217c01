/*
 * Holds one sample fixed at construction: an interval in milliseconds, a float value and four
 * ints. B turns the interval into a count per second, and ValueText formats the value with a fixed
 * format string.
 */
using UnityEngine;

namespace A {
    public sealed class QV {
        private int interval;

        private float value;

        private int first;

        private int second;

        private int third;

        private int fourth;

        // Constructors

        public QV(int interval, float value, int first, int second, int third, int fourth) {
            this.interval = interval;
            this.value = value;
            this.first = first;
            this.second = second;
            this.third = third;
            this.fourth = fourth;
        }


        public int A() {
            return this.interval;
        }

        public int B() {
            // An interval of 0 returns -1 rather than dividing by zero; 20 returns 50, and integer
            // division drops remainders, so 30 returns 33.
            if(this.interval != 0) {
                return 1000 / this.interval;
            }
            return -1;
        }

        public float Value() {
            return this.value;
        }

        public string ValueText() {
            return string.Format(FBB.A(17959), this.Value());
        }

        public int C() {
            return this.first;
        }

        public int D() {
            return this.second;
        }

        public int E() {
            return this.third;
        }

        public int F() {
            return this.fourth;
        }

    }
}
