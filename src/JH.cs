namespace A
{
	/// <summary>
	/// Point an element is hit-tested against (CG.PC, QG.F).
	/// </summary>
	public sealed class JH
	{
		public float A;
		public float B;
		public JH(float x, float y)
		{
			this.A = x;
			this.B = y;
		}
	}
}
