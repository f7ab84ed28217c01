namespace A
{
	/// <summary>
	/// Screen size in pixels: A is the width, B the height.
	/// </summary>
	public sealed class ScreenSize
	{
		public int A;

		public int B;

		public ScreenSize(int width, int height)
		{
			this.A = width;
			this.B = height;
		}
	}
}
