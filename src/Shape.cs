using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// A shape: a Unity mesh with its texture and transformation. Positions and UVs are edited in
	/// place and handed to the mesh by F and G.
	/// </summary>
	public sealed class Shape : PZ, YD
	{
		private UnityEngine.Mesh mesh = new UnityEngine.Mesh();

		private SD texture;

		private UnityEngine.Vector3[] positions = new UnityEngine.Vector3[0];

		private UnityEngine.Vector2[] uvs = new UnityEngine.Vector2[0];

		public Shape(SD texture, string name)
		{
			this.texture = texture;
			this.mesh.name = name;
			this.transformation = global::A.B.A();
		}

		public B transformation
		{
			get;
			set;
		}

		public SD A()
		{
			return this.texture;
		}

		public void B(int vertexCount, int indexCount)
		{
			this.positions = new UnityEngine.Vector3[vertexCount];
			this.uvs = new UnityEngine.Vector2[vertexCount];
			this.mesh.triangles = new int[indexCount];
		}

		public void C(int index, int vertex)
		{
			this.mesh.triangles[index] = vertex;
		}

		public void D(int index, ref E value)
		{
			this.positions[index] = new UnityEngine.Vector3(value.bh, value.bi, value.bj);
		}

		public void E(int index, float u, float v)
		{
			this.uvs[index] = new UnityEngine.Vector2(u, v);
		}

		public void F()
		{
			this.mesh.vertices = (UnityEngine.Vector3[])this.positions.Clone();
		}

		public void G()
		{
			this.mesh.uv = (UnityEngine.Vector2[])this.uvs.Clone();
		}

		/// <summary>
		/// Three floats a vertex, two UV floats a vertex, and three indices a triangle.
		/// </summary>
		public void H(List<float> vertices, List<float> uvs, List<int> indices)
		{
			this.B(vertices.Count / 3, indices.Count);
			for (int i = 0; i < this.positions.Length; i++)
			{
				this.positions[i] = new UnityEngine.Vector3(vertices[3 * i], vertices[3 * i + 1], vertices[3 * i + 2]);
				this.uvs[i] = new UnityEngine.Vector2(uvs[2 * i], uvs[2 * i + 1]);
			}
			indices.CopyTo(this.mesh.triangles);
			this.F();
			this.G();
		}

		public void I()
		{
			this.B(0, 0);
			this.F();
			this.G();
		}

		public void J(SD texture)
		{
			this.texture = texture;
		}

		public UnityEngine.Mesh K()
		{
			return this.mesh;
		}

		public UnityEngine.Material L()
		{
			return ((MaterialTexture)this.texture).material;
		}
	}
}
