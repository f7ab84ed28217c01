using System;
using System.IO;
using UnityEngine;

namespace A {
    /// <summary>
    /// Key-value storage with one file per key under Application.persistentDataPath, so the values
    /// outlive the app. XB gives null for a key never written.
    /// </summary>
    public sealed class FileStorage : QE {
        private readonly string folder;

        public FileStorage() {
            this.folder = Path.Combine(Application.persistentDataPath, "storage");
            Directory.CreateDirectory(this.folder);
        }

        public void WB(string key, string value) {
            File.WriteAllText(this.FileOf(key), value);
        }

        public string XB(string key) {
            string path = this.FileOf(key);
            return File.Exists(path) ? File.ReadAllText(path) : null;
        }

        private string FileOf(string key) {
            return Path.Combine(this.folder, Uri.EscapeDataString(key));
        }
    }
}
