namespace A
{
	using global::System;


	/// <summary>
	/// Ship state: flying normally.
	/// </summary>
	public sealed class WS : VS
	{
		private const float SpeedUpDuration = 1.4f;

		private UR ship;

		private SS timer;

		private float speed;

		public WS(UR ship, float speed)
		{
			this.ship = ship;
			this.timer = new SS(SpeedUpDuration);
			this.speed = speed;
		}

		public void BB(RF clock, RF gameClock, PS turnInput)
		{
			// After 1.4 s the ship moves to the final state with the same speed; this state's exit
			// fires the speeding-end event.
			if (this.timer.A(clock))
			{
				this.ship.QE(new TS(this.speed));
			}
		}

		public float JD()
		{
			return this.speed;
		}

		public void R()
		{
		}

		public void I()
		{
			this.ship.QE(new TR("EVENT_SHIP_SPEEDING_END"));
			this.MB();
		}

		/// <summary>
		/// Clears references; this state cannot be reused.
		/// </summary>
		public void MB()
		{
			this.ship = null;
			this.timer = null;
		}
	}
}
