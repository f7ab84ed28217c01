namespace A
{
	/// <summary>
	/// 3D vector: bh is x, bi is y, bj is z.
	/// </summary>
	public struct E
	{
		public float bh;

		public float bi;

		public float bj;

		public E(float x, float y, float z)
		{
			this.bh = x;
			this.bi = y;
			this.bj = z;
		}

		public E(float all) : this(all, all, all)
		{
		}

		public E(D xy, float z) : this(xy.at, xy.au, z)
		{
		}

		public static E A()
		{
			return new E(0f);
		}

		/// <summary>
		/// The point v transformed by m (row vector times matrix, see B).
		/// </summary>
		public static E A(E v, B m)
		{
			float[] a = m.m;
			return new E(v.bh * a[0] + v.bi * a[4] + v.bj * a[8] + a[12], v.bh * a[1] + v.bi * a[5] + v.bj * a[9] + a[13], v.bh * a[2] + v.bi * a[6] + v.bj * a[10] + a[14]);
		}

		public static E H(E v, float s)
		{
			return new E(v.bh * s, v.bi * s, v.bj * s);
		}

		public static E N(E a, E b)
		{
			return E.V(a, b);
		}

		public static E T(E a, E b)
		{
			return new E(a.bh + b.bh, a.bi + b.bi, a.bj + b.bj);
		}

		public static E U(E a, E b)
		{
			return new E(a.bh - b.bh, a.bi - b.bi, a.bj - b.bj);
		}

		/// <summary>
		/// Component-wise product.
		/// </summary>
		public static E V(E a, E b)
		{
			return new E(a.bh * b.bh, a.bi * b.bi, a.bj * b.bj);
		}

		public static E bk(E v)
		{
			return new E(-v.bh, -v.bi, -v.bj);
		}
	}
}
