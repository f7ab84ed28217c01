namespace A
{
	/// <summary>
	/// 2D point: A is x, B is y.
	/// </summary>
	public sealed class Point
	{
		public float A;

		public float B;

		public Point(float x, float y)
		{
			this.A = x;
			this.B = y;
		}
	}
}
