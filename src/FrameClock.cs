namespace A
{
	/// <summary>
	/// The app clock over the host's frame time. It steps once a frame, on A or on the first read:
	/// B is the time since the previous step, C the time since the clock was made.
	/// </summary>
	public sealed class FrameClock : QF
	{
		private float start;

		private float stamp;

		private float delta;

		private int frame;

		public FrameClock()
		{
			this.start = UnityEngine.Time.time;
			this.stamp = this.start;
			this.frame = UnityEngine.Time.frameCount;
		}

		public void A()
		{
			if (this.frame != UnityEngine.Time.frameCount)
			{
				this.frame = UnityEngine.Time.frameCount;
				this.delta = UnityEngine.Time.time - this.stamp;
				this.stamp = UnityEngine.Time.time;
			}
		}

		public float B()
		{
			this.A();
			return this.delta;
		}

		public float C()
		{
			this.A();
			return this.stamp - this.start;
		}
	}
}
