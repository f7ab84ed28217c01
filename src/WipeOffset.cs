namespace A
{
	/// <summary>
	/// Wipe offset: np, nq in element sizes plus nr, ns in pixels, along x and y.
	/// </summary>
	public sealed class WipeOffset
	{
		public float np;
		public float nq;
		public int nr;
		public int ns;

		public WipeOffset(float a, float b, int c, int d)
		{
			np = a;
			nq = b;
			nr = c;
			ns = d;
		}
	}
}
