namespace A
{
	using global::System;


	/// <summary>
	/// Implements the timing for acceleration increase after spaceship keeps flying safely for a while.
	/// Subtracts the time from the maximum. When the remaining time reaches zero, the whole duration has passed.
	/// </summary>
	public sealed class SS
	{
		private float duration;

		private float remaining;

		/// <summary>
		/// Counts down by the frame delta; stays true once it reaches zero.
		/// </summary>
		public bool A(RF time)
		{
			this.remaining -= time.B();
			return this.remaining <= 0f;
		}

		/// <summary>
		/// Elapsed time; may exceed the duration after overshooting.
		/// </summary>
		public float A()
		{
			return this.duration - this.remaining;
		}

		public SS(float duration)
		{
			this.duration = duration;
			this.remaining = duration;
		}
	}
}
