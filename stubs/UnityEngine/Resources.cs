// Stand-in for Unity's resource loading: assets are files under a root folder that the host sets,
// named by their path without extension. Missing art gives a blank placeholder texture, a sound a
// clip of its name.
using System.IO;

namespace UnityEngine {
    public sealed class TextAsset : Object {
        public byte[] bytes;

        public string text {
            get { return System.Text.Encoding.UTF8.GetString(bytes); }
        }
    }

    public static class Resources {
        public static string root = "Resources";

        public static T Load<T>(string path) where T : Object {
            string file = Find(path);
            if (typeof(T) == typeof(TextAsset))
                return file == null ? null : (T)(Object)new TextAsset { bytes = File.ReadAllBytes(file) };
            if (typeof(T) == typeof(Texture2D) || typeof(T) == typeof(Texture)) {
                Texture2D texture = new Texture2D(1, 1);
                // A PNG gives its size in the header; anything else keeps the 1 x 1 blank.
                byte[] head = file == null ? new byte[0] : File.ReadAllBytes(file);
                if (head.Length >= 24 && head[1] == 'P' && head[2] == 'N' && head[3] == 'G') {
                    texture.width = head[16] << 24 | head[17] << 16 | head[18] << 8 | head[19];
                    texture.height = head[20] << 24 | head[21] << 16 | head[22] << 8 | head[23];
                }
                texture.name = path;
                return (T)(Object)texture;
            }
            if (typeof(T) == typeof(AudioClip))
                return (T)(Object)new AudioClip { name = Path.GetFileName(path) };
            return null;
        }

        static string Find(string path) {
            string folder = Path.Combine(root, Path.GetDirectoryName(path) ?? "");
            if (!Directory.Exists(folder))
                return null;
            foreach (string file in Directory.GetFiles(folder, Path.GetFileName(path) + ".*"))
                if (Path.GetFileNameWithoutExtension(file) == Path.GetFileName(path))
                    return file;
            return null;
        }
    }
}
