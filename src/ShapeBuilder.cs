/*
 * Makes WD shapes from vertex, UV and index lists through Shape.H. The array overload copies its
 * arrays into new lists first, and C gives a Shape with no geometry set.
 */
using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// Builds shapes: a unit quad centred on the origin for a sprite, or a mesh from arrays.
	/// </summary>
	public sealed class ShapeBuilder : XD
	{
		/// <summary>
		/// Four corners of a 1 by 1 square in the xy plane at z 0, counterclockwise from the bottom
		/// left; QuadUvs gives each corner its texture corner in the same order, and QuadIndices
		/// splits the square into triangles 0-1-2 and 0-2-3.
		/// </summary>
		private static readonly float[] QuadVertices = new float[] { -0.5f, -0.5f, 0f, 0.5f, -0.5f, 0f, 0.5f, 0.5f, 0f, -0.5f, 0.5f, 0f };

		private static readonly float[] QuadUvs = new float[] { 0f, 0f, 1f, 0f, 1f, 1f, 0f, 1f };

		private static readonly int[] QuadIndices = new int[] { 0, 1, 2, 0, 2, 3 };

		public WD A(SD texture, string name)
		{
			return this.B(QuadVertices, QuadUvs, QuadIndices, texture, name);
		}

		public WD B(float[] vertices, float[] uvs, int[] indices, SD texture, string name)
		{
			return this.B(new List<float>(vertices), new List<float>(uvs), new List<int>(indices), texture, name);
		}

		public WD B(List<float> vertices, List<float> uvs, List<int> indices, SD texture, string name)
		{
			Shape shape = new Shape(texture, name);
			shape.H(vertices, uvs, indices);
			return shape;
		}

		public YD C(SD texture, string name)
		{
			return new Shape(texture, name);
		}
	}
}
