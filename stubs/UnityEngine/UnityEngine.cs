// Stand-in for the Unity engine, the host that runs the game. Unity itself is not rebuilt: this
// holds only the members the game calls, doing plain work. The host example sets the screen,
// platform, build flags and data folder before it starts the game.
using System;

namespace UnityEngine {
    public class Object {
    }

    public class Component : Object {
        internal GameObject owner;

        public GameObject gameObject {
            get { return owner; }
        }
    }

    public class Behaviour : Component {
    }

    public class MonoBehaviour : Behaviour {
    }

    /// <summary>A scene object: the components added to it know it as their gameObject.</summary>
    public sealed class GameObject : Object {
        public T AddComponent<T>() where T : Component {
            T component = (T)Activator.CreateInstance(typeof(T), true);
            component.owner = this;
            return component;
        }
    }


    public enum ScreenOrientation { AutoRotation }

    public enum RuntimePlatform { OSXEditor, WindowsEditor, IPhonePlayer, Android, LinuxPlayer }

    /// <summary>The screen's size and orientation settings; the host sets the size.</summary>
    public sealed class Screen {
        public static int width { get; set; } = 960;
        public static int height { get; set; } = 640;
        public static int sleepTimeout { get; set; }
        public static bool autorotateToLandscapeLeft { get; set; }
        public static bool autorotateToLandscapeRight { get; set; }
        public static bool autorotateToPortrait { get; set; }
        public static bool autorotateToPortraitUpsideDown { get; set; }
        public static ScreenOrientation orientation { get; set; }
    }

    /// <summary>Application flags and paths; Quit only records that it was asked.</summary>
    public sealed class Application {
        public static bool isEditor {
            get { return platform == RuntimePlatform.OSXEditor || platform == RuntimePlatform.WindowsEditor; }
        }

        public static string persistentDataPath { get; set; } = ".";
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.LinuxPlayer;
        public static bool runInBackground { get; set; }
        public static bool quitRequested { get; private set; }

        public static void Quit() {
            quitRequested = true;
        }
    }

    public sealed class Debug {
        public static bool isDebugBuild { get; set; }
    }

    public struct Color {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b) : this(r, g, b, 1f) {
        }

        public Color(float r, float g, float b, float a) {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    public sealed class GL {
        public static void Clear(bool clearDepth, bool clearColor, Color backgroundColor) {
        }
    }
}
