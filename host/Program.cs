// The example host: it plays Unity's part and no more. It creates the Main component, calls its
// messages as Unity's player loop does (Start once, then Update each frame, time stepped by a fixed
// amount), and reads a script of lines from a file or standard input.
//   dotnet run --project host -- [SCRIPT] [--data DIR] [--resources DIR]
// Before the first frame: screen W H, debug on, platform android|ios|editor.
// Then: frames N, tap X Y, touch X Y, release, tilt X Y Z, key back, type TEXT, pause, resume,
// focus on|off, message TEXT, draws, sounds. At the end it sends OnApplicationQuit.
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using UnityEngine;

static class Host {
    const float FrameTime = 1f / 30f;
    static Main main;

    static int Main(string[] args) {
        string script = null, data = "host-data", resources = null;
        for (int i = 0; i < args.Length; i++) {
            if (args[i] == "--data") data = args[++i];
            else if (args[i] == "--resources") resources = args[++i];
            else script = args[i];
        }
        Application.persistentDataPath = Path.GetFullPath(data);
        Directory.CreateDirectory(Application.persistentDataPath);
        Resources.root = resources ?? FindResources();
        TextReader input = script == null ? Console.In : new StreamReader(script);
        string line;
        while ((line = input.ReadLine()) != null) {
            string[] word = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
            if (word.Length == 0 || word[0].StartsWith("#")) continue;
            string rest = word.Length > 1 ? word[1] : "";
            float[] n = Numbers(rest);
            switch (word[0]) {
                case "screen": Screen.width = (int)n[0]; Screen.height = (int)n[1]; break;
                case "debug": Debug.isDebugBuild = rest == "on"; break;
                case "platform":
                    Application.platform = rest == "android" ? RuntimePlatform.Android
                        : rest == "ios" ? RuntimePlatform.IPhonePlayer : RuntimePlatform.OSXEditor;
                    break;
                case "frames": for (int f = 0; f < (int)n[0]; f++) Frame(); break;
                case "tap": Touch(n[0], n[1], TouchPhase.Began); Frame(); Touch(n[0], n[1], TouchPhase.Ended); Frame(); Input.touches = new Touch[0]; break;
                case "touch": Touch(n[0], n[1], TouchPhase.Began); Frame(); Touch(n[0], n[1], TouchPhase.Stationary); break;
                case "release":
                    if (Input.touches.Length > 0) { Input.touches[0].phase = TouchPhase.Ended; Frame(); }
                    Input.touches = new Touch[0];
                    break;
                case "tilt": Input.acceleration = new Vector3(n[0], n[1], n[2]); break;
                case "key":
                    Input.SetKey(KeyCode.Escape, true); Frame();
                    Input.SetKey(KeyCode.Escape, false); Frame();
                    break;
                case "type": Native.TextPrompt.Type(rest); break;
                case "pause": Send("OnApplicationPause", true); break;
                case "resume": Send("OnApplicationPause", false); break;
                case "focus": Send("OnApplicationFocus", rest == "on"); break;
                case "message": Send("onMessageFromSystem", rest); break;
                case "draws": foreach (Draw d in Graphics.draws) Console.WriteLine("draw " + d); break;
                case "sounds":
                    foreach (string clip in Native.AudioOut.TakePlayed()) Console.WriteLine("sound " + clip);
                    foreach (string clip in AudioSource.TakePlayed()) Console.WriteLine("sound " + clip);
                    break;
                default: Console.Error.WriteLine("unknown line: " + line); break;
            }
            if (Application.quitRequested) break;
        }
        Start();
        Send("OnApplicationQuit");
        Console.WriteLine(Application.quitRequested ? "quit by the game" : "end of script");
        return 0;
    }

    static string FindResources() {
        for (var dir = new DirectoryInfo(AppContext.BaseDirectory); dir != null; dir = dir.Parent)
            if (Directory.Exists(Path.Combine(dir.FullName, "Resources")))
                return Path.Combine(dir.FullName, "Resources");
        return "Resources";
    }

    static float[] Numbers(string text) {
        string[] parts = text.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        var numbers = new float[3];
        for (int i = 0; i < parts.Length && i < 3; i++)
            float.TryParse(parts[i], NumberStyles.Float, CultureInfo.InvariantCulture, out numbers[i]);
        return numbers;
    }

    static void Touch(float x, float y, TouchPhase phase) {
        Input.touches = new[] { new Touch { fingerId = 0, position = new Vector2(x, Screen.height - y), phase = phase } };
    }

    /// <summary>The first frame starts the game, as Unity calls Start before the first Update.</summary>
    static void Start() {
        if (main != null) return;
        main = new GameObject().AddComponent<Main>();
        Send("Start");
    }

    static void Frame() {
        Start();
        Time.Step(FrameTime);
        Send("Update");
    }

    static void Send(string message, params object[] args) {
        Start();
        MethodInfo method = typeof(Main).GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
        method?.Invoke(main, args);
    }
}
