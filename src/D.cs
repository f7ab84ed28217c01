namespace A
{
	/// <summary>
	/// 2D vector: at is x, au is y.
	/// </summary>
	public struct D
	{
		public float at;

		public float au;

		public D(float x, float y)
		{
			this.at = x;
			this.au = y;
		}

		public static D A()
		{
			return new D(0f, 0f);
		}

		public static D J(D v, float s)
		{
			return new D(v.at / s, v.au / s);
		}

		public static D L(D a, D b)
		{
			return new D(a.at + b.at, a.au + b.au);
		}

		/// <summary>
		/// a - b: GU moves the map offset forward by the map length with D.M(offset, (0, -length)).
		/// </summary>
		public static D M(D a, D b)
		{
			return new D(a.at - b.at, a.au - b.au);
		}

		/// <summary>
		/// Component-wise a / b.
		/// </summary>
		public static D O(D a, D b)
		{
			return new D(a.at / b.at, a.au / b.au);
		}
	}
}
