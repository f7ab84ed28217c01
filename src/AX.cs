using System;
using System.IO;
using UnityEngine;

namespace A {
    /// <summary>
    /// Crash report: A logs the report and adds it, with the time, to crash.log under
    /// Application.persistentDataPath.
    /// </summary>
    public static class AX {
        public static void A(string message) {
            CD.A(typeof(AX)).D("crash: " + message);
            File.AppendAllText(Path.Combine(Application.persistentDataPath, "crash.log"), DateTime.Now.ToString("u") + " " + message + "\n");
        }
    }
}
