namespace A
{
	/// <summary>
	/// Size of a visual in layout units: A is the width, B the height.
	/// </summary>
	public sealed class VisualSize
	{
		public int A;

		public int B;

		public VisualSize(int width, int height)
		{
			this.A = width;
			this.B = height;
		}
	}
}
