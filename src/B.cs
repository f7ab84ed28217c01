// Row vectors: a point p maps to p * m, so M(a, b) = a * b applies a first, then b; the translation is the last row, m[12..14].
namespace A
{
	/// <summary>
	/// 4x4 transformation, stored row by row in m.
	/// </summary>
	public sealed class B
	{
		internal readonly float[] m;

		private B(float[] m)
		{
			this.m = m;
		}

		public static B A()
		{
			return B.F(1f, 1f, 1f);
		}

		public static B A(C q)
		{
			float x = q.x, y = q.y, z = q.z, w = q.w;
			return new B(new float[] {
				1f - 2f * (y * y + z * z), 2f * (x * y + z * w), 2f * (x * z - y * w), 0f,
				2f * (x * y - z * w), 1f - 2f * (x * x + z * z), 2f * (y * z + x * w), 0f,
				2f * (x * z + y * w), 2f * (y * z - x * w), 1f - 2f * (x * x + y * y), 0f,
				0f, 0f, 0f, 1f });
		}

		/// <summary>
		/// A copy, so the caller may change it.
		/// </summary>
		public static B C(B m)
		{
			return new B((float[])m.m.Clone());
		}

		/// <summary>
		/// Turns x toward z; about the y axis (HU, FU: the map's column direction).
		/// </summary>
		public static B C(float angle)
		{
			return B.Rotation(0, 2, angle);
		}

		/// <summary>
		/// Turns x toward y; about the z axis, the map's up.
		/// </summary>
		public static B D(float angle)
		{
			return B.Rotation(0, 1, angle);
		}

		public static B E(float scale)
		{
			return B.F(scale, scale, scale);
		}

		public static B F(float x, float y, float z)
		{
			return new B(new float[] { x, 0f, 0f, 0f, 0f, y, 0f, 0f, 0f, 0f, z, 0f, 0f, 0f, 0f, 1f });
		}

		public static B G(float x, float y, float z)
		{
			B b = B.A();
			b.F(new E(x, y, z));
			return b;
		}

		public static B M(B a, B b)
		{
			float[] r = new float[16];
			for (int i = 0; i < 4; i++)
			{
				for (int j = 0; j < 4; j++)
				{
					for (int k = 0; k < 4; k++)
					{
						r[i * 4 + j] += a.m[i * 4 + k] * b.m[k * 4 + j];
					}
				}
			}
			return new B(r);
		}

		/// <summary>
		/// Turns y toward z; about the x axis (HU, FU: the map's row direction).
		/// </summary>
		public static B ag(float angle)
		{
			return B.Rotation(1, 2, angle);
		}

		public static B asw(E scale)
		{
			return B.F(scale.bh, scale.bi, scale.bj);
		}

		public static B asy(E translation)
		{
			return B.G(translation.bh, translation.bi, translation.bj);
		}

		public void F(E translation)
		{
			this.m[12] = translation.bh;
			this.m[13] = translation.bi;
			this.m[14] = translation.bj;
		}

		public E F()
		{
			return new E(this.m[12], this.m[13], this.m[14]);
		}

		/// <summary>
		/// Axis i turns toward axis j by angle.
		/// </summary>
		private static B Rotation(int i, int j, float angle)
		{
			B b = B.A();
			float c = GD.A(angle);
			float s = GD.B(angle);
			b.m[i * 5] = c;
			b.m[j * 5] = c;
			b.m[i * 4 + j] = s;
			b.m[j * 4 + i] = -s;
			return b;
		}
	}
}
