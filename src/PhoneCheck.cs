using UnityEngine;

namespace A {
    /// <summary>
    /// Tells whether the game runs on a phone (Android or iOS), which has the native prompt.
    /// </summary>
    public static class PhoneCheck {
        public static bool QE() {
            return Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer;
        }
    }
}
