namespace A
{
	using global::System;


	/// <summary>
	/// State representing the final forward acceleration. Does nothing.
	/// </summary>
	public sealed class TS : VS
	{
		/// <summary>
		/// Keeps the speed it was created with; this state never changes it.
		/// </summary>
		private float speed;

		public float JD()
		{
			return this.speed;
		}

		public TS(float speed)
		{
			this.speed = speed;
		}

		/// <summary>
		/// Final state: no updates and no further transitions.
		/// </summary>
		public void BB(RF clock, RF gameClock, PS turnInput)
		{
		}

		public void R()
		{
		}

		public void I()
		{
		}

		public void MB()
		{
		}
	}
}
