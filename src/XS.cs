namespace A
{
	using global::System;


	/// <summary>
	/// Ship state: ship endlessly loops, waiting time to pass in order to go to speeding mode.
	/// </summary>
	public sealed class XS : VS
	{
		private const float StartDelay = 1.5f;

		private UR ship;

		private SS timer = new SS(StartDelay);

		private bool active = true;

		public XS(UR ship)
		{
			this.ship = ship;
		}

		public void BB(RF clock, RF gameClock, PS turnInput)
		{
			// Uses the game clock for both moving and waiting.
			this.ship.awq().D(gameClock.B());
			// After 1.5 s the ship enters the crash loop state.
			if (this.timer.A(gameClock))
			{
				this.ship.QE(new US(this.ship));
			}
		}

		public float QE()
		{
			return this.timer.A();
		}

		public float JD()
		{
			return 0f;
		}

		public void R()
		{
			this.active = true;
		}

		/// <summary>
		/// Leaving the wait sends the death event and marks the state inactive.
		/// </summary>
		public void I()
		{
			this.ship.QE(new TR("EVENT_SHIP_DEATH"));
			this.active = false;
			this.MB();
		}

		public void MB()
		{
			this.ship = null;
			this.timer = null;
		}

		public bool awz()
		{
			return this.active;
		}
	}
}
