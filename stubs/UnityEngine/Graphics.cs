// Stand-in for Unity's meshes, materials, textures and drawing: plain data holders, and a Graphics
// that records each draw of the current frame (texture or text, and its screen rectangle, origin at
// the top left) so that the host can print them.
using System.Collections.Generic;

namespace UnityEngine {
    public struct Vector2 {
        public float x;
        public float y;

        public Vector2(float x, float y) {
            this.x = x;
            this.y = y;
        }
    }

    public struct Vector3 {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z) {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public struct Rect {
        public float x;
        public float y;
        public float width;
        public float height;

        public Rect(float x, float y, float width, float height) {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }

        /// <summary>
        /// Unity's Rect.ToString labels each field ("x:", "width:") and shows two decimals; this
        /// one gives bare numbers with at most one decimal.
        /// </summary>
        public override string ToString() {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0:0.#}, {1:0.#}, {2:0.#}, {3:0.#})", x, y, width, height);
        }
    }

    public sealed class Mesh : Object {
        public string name;
        public Vector3[] vertices = new Vector3[0];
        public Vector2[] uv = new Vector2[0];
        public int[] triangles = new int[0];
    }

    public class Texture : Object {
        public string name;
        public int width;
        public int height;
    }

    public sealed class Texture2D : Texture {
        public Texture2D(int width, int height) {
            this.width = width;
            this.height = height;
        }
    }

    public class Material : Object {
        public string name;
        public Texture mainTexture;
        public Color color = new Color(1f, 1f, 1f);
    }

    /// <summary>One recorded draw: a texture (or null) or a text, and where it lands.</summary>
    public sealed class Draw {
        public string texture;
        public string text;
        public string font;
        public Rect screenRect;

        public override string ToString() {
            return (text != null ? "text \"" + text + "\" " + font : "texture " + (texture ?? "-")) + " at " + screenRect;
        }
    }

    public static class Graphics {
        static readonly List<Draw> frame = new List<Draw>();
        static int frameCount = -1;

        /// <summary>The draws of the current frame.</summary>
        public static List<Draw> draws {
            get {
                Begin();
                return frame;
            }
        }

        /// <summary>
        /// Only records the texture name and rectangle, ignoring the colour, where Unity's
        /// DrawTexture draws and keeps no record.
        /// </summary>
        public static void DrawTexture(Rect screenRect, Texture texture, Color color) {
            Record(new Draw { texture = texture != null ? texture.name : null, screenRect = screenRect });
        }

        /// <summary>
        /// Unlike Unity's DrawMesh, which renders the mesh at a world position and rotation, this
        /// ignores the mesh and records the material's texture at a screen rectangle.
        /// </summary>
        public static void DrawMesh(Mesh mesh, Material material, Rect screenRect) {
            DrawTexture(screenRect, material.mainTexture, material.color);
        }

        public static void DrawText(Rect screenRect, string text, string font, Color color) {
            Record(new Draw { text = text, font = font, screenRect = screenRect });
        }

        static void Record(Draw draw) {
            Begin();
            frame.Add(draw);
        }

        static void Begin() {
            if (frameCount != Time.frameCount) {
                frameCount = Time.frameCount;
                frame.Clear();
            }
        }
    }
}
