namespace A
{
	/// <summary>
	/// Float helpers. A is the cosine and B the sine: DU.A(0, 0, 0) is then the top of its sphere,
	/// at the origin.
	/// </summary>
	public static class GD
	{
		public static float A(float x)
		{
			return (float)System.Math.Cos(x);
		}

		public static float A(float a, float b)
		{
			return System.Math.Max(a, b);
		}

		public static int A(int a, int b)
		{
			return System.Math.Max(a, b);
		}

		public static float B(float x)
		{
			return (float)System.Math.Sin(x);
		}

		public static float E(float x)
		{
			return (float)System.Math.Asin(x);
		}

		public static float G(float x)
		{
			return (float)System.Math.Sqrt(x);
		}

		public static float H(float x)
		{
			return (float)System.Math.Round(x);
		}

		public static float I(float x)
		{
			return (float)System.Math.Floor(x);
		}

		public static float J(float x)
		{
			return System.Math.Abs(x);
		}

		public static int K(int x)
		{
			return System.Math.Abs(x);
		}

		public static float M(float min, float max, float value)
		{
			return System.Math.Max(min, System.Math.Min(value, max));
		}
	}
}
