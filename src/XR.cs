namespace A
{
	/// <summary>
	/// World specific values and utility functions. One instance per world.
	/// </summary>
	public sealed class XR
	{
		public readonly int yh;

		public readonly int yi;

		public XR(int width, int height)
		{
			this.yh = width;
			this.yi = height;
		}

		/// <summary>
		/// Wraps into [0, width), also for negatives: width 10, value -3 gives 7.
		/// </summary>
		public float A(float value)
		{
			value %= this.yh;
			if (value >= 0f)
			{
				return value;
			}
			return value + this.yh;
		}

		/// <summary>
		/// Same wrap for the height: height 10, value 23 gives 3.
		/// </summary>
		public float B(float value)
		{
			value %= this.yi;
			if (value >= 0f)
			{
				return value;
			}
			return value + this.yi;
		}
	}
}
