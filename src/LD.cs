namespace A
{
	/// <summary>
	/// 2D point: A is x, B is y.
	/// </summary>
	public sealed class LD
	{
		public float A;

		public float B;

		public LD(float x, float y)
		{
			this.A = x;
			this.B = y;
		}
	}
}
