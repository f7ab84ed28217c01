namespace A
{
	/// <summary>
	/// Pixel size of a visual: A is the width, B the height.
	/// </summary>
	public sealed class JI
	{
		public int A;

		public int B;

		public JI(int width, int height)
		{
			this.A = width;
			this.B = height;
		}
	}
}
