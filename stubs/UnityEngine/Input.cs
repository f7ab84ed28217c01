// Stand-in for Unity's frame time and input: the host steps the time once a frame and sets the
// touch, tilt and key state before the frame runs.
using System.Collections.Generic;

namespace UnityEngine {
    public static class Time {
        public static float deltaTime { get; private set; }
        public static float time { get; private set; }
        public static int frameCount { get; private set; }

        public static void Step(float seconds) {
            deltaTime = seconds;
            time += seconds;
            frameCount++;
        }
    }

    public enum TouchPhase { Began, Stationary, Ended }

    public struct Touch {
        public int fingerId;
        public Vector2 position;
        public TouchPhase phase;
    }

    public enum KeyCode { Escape }

    public static class Input {
        public static Touch[] touches = new Touch[0];
        public static Vector3 acceleration = new Vector3(0f, 0f, -1f);
        static readonly Dictionary<KeyCode, int> pressed = new Dictionary<KeyCode, int>();
        static readonly Dictionary<KeyCode, int> released = new Dictionary<KeyCode, int>();

        public static int touchCount {
            get { return touches.Length; }
        }

        public static Touch GetTouch(int index) {
            return touches[index];
        }

        /// <summary>Host side: the key goes down or up in the coming frame.</summary>
        public static void SetKey(KeyCode key, bool down) {
            if (down)
                pressed[key] = Time.frameCount + 1;
            else if (pressed.Remove(key))
                released[key] = Time.frameCount + 1;
        }

        public static bool GetKey(KeyCode key) {
            return pressed.ContainsKey(key);
        }

        public static bool GetKeyDown(KeyCode key) {
            int frame;
            return pressed.TryGetValue(key, out frame) && frame == Time.frameCount;
        }

        public static bool GetKeyUp(KeyCode key) {
            int frame;
            return released.TryGetValue(key, out frame) && frame == Time.frameCount;
        }
    }
}
