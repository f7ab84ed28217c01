namespace A
{
	/// <summary>
	/// Point an element is hit-tested against (CG.PC, QG.F).
	/// </summary>
	public sealed class HitPoint
	{
		public float x;
		public float y;
		public HitPoint(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}
}
