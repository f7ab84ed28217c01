using System;
using System.IO;
using UnityEngine;

namespace A {
    /// <summary>
    /// Crash report: A logs the report and adds it, with the time, to crash.log under
    /// Application.persistentDataPath.
    /// </summary>
    public static class CrashReport {
        public static void A(string message) {
            LogFactory.A(typeof(CrashReport)).D("crash: " + message);
            File.AppendAllText(Path.Combine(Application.persistentDataPath, "crash.log"), DateTime.Now.ToString("u") + " " + message + "\n");
        }
    }
}
