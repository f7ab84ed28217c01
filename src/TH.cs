namespace A
{
	/// <summary>
	/// Point of a frame: A, B of its width and height plus nl, nm pixels.
	/// </summary>
	public sealed class TH
	{
		public float A;
		public float B;
		public int nl;
		public int nm;

		public TH(float a, float b, int c, int d)
		{
			A = a;
			B = b;
			nl = c;
			nm = d;
		}
	}
}
