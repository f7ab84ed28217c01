/*
 * Wraps a float score that only constructors set; the QE factory multiplies by 10, applies GD.H
 * and divides by 10. The comparisons treat a null other as lower: QE(other) and RE(other) return
 * true on null, while SE and TE return false.
 */
using UnityEngine;

namespace A {
    public sealed class QW : EventDispatcher {
        public static readonly QW alj = QE(0f);

        private float value = 0f;

        public const float A = 10f;


        // Constructors

        private QW(float value) {
            this.value = value;
        }

        public QW(QW other) : base() {
            this.value = other.QE();
        }


        public static QW QE(float raw) {
            return new QW(GD.H(raw * 10f) / 10f);
        }

        public float QE() {
            return this.value;
        }

        public float RE() {
            return GD.I(this.value);
        }

        public float SE() {
            // Returns the stored value times 10, the same scale QE(float) uses before GD.H.
            return this.value * 10f;
        }

        public bool QE(QW other) {
            return other == null || this.value > other.value;
        }

        public bool RE(QW other) {
            return other == null || this.value >= other.value;
        }

        public bool SE(QW other) {
            return other != null && this.value < other.value;
        }

        public bool TE(QW other) {
            return other != null && this.value <= other.value;
        }

        /// <summary>
        /// Returns first when first.RE(second) holds, so a tie or a null second returns first; a
        /// null first throws when RE is called on it.
        /// </summary>
        public static QW QE(QW first, QW second) {
            if(first.RE(second)) {
                return first;
            }
            return second;
        }

        /// <summary>
        /// Compares by value and counts two NaN values as equal, which == alone would not do.
        /// </summary>
        public bool UE(QW other) {
            if(other == null) {
                return false;
            }
            if(other == this) {
                return true;
            }
            if(float.IsNaN(this.value) && float.IsNaN(other.value)) {
                return true;
            }
            return this.value == other.value;
        }


    }
}
