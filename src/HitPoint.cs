namespace A
{
	/// <summary>
	/// Point an element is hit-tested against (CG.PC, QG.F).
	/// </summary>
	public sealed class HitPoint
	{
		public float A;
		public float B;
		public HitPoint(float x, float y)
		{
			this.A = x;
			this.B = y;
		}
	}
}
