namespace A
{
	/// <summary>
	/// A turn algorithm based on the rotational acceleration sensor.
	/// </summary>
	public sealed class OS : PS
	{
		private const float TurnFactor = 3f;

		private PC sensor;

		private float sensibilityValue;

		public OS(PC sensor)
		{
			this.sensor = sensor;
			// Sensitivity defaults to 1 and scales only the second axis.
			this.sensibility = 1f;
		}

		public float ND()
		{
			E reading = this.sensor.B();
			float x = reading.bh;
			float y = reading.bi * this.sensibility;
			float z = reading.bj;
			// Tilt angle comes from the normalised second axis; a near-zero reading returns no
			// turn to avoid dividing by almost nothing.
			float length = GD.G(x * x + y * y + z * z);
			if (length < 0.01f)
			{
				return 0f;
			}
			// Result is negated and scaled by TurnFactor.
			return -GD.E(y / length) * TurnFactor;
		}

		/// <summary>
		/// Always reports new input, so a QS using this filter treats it as ready whenever its
		/// change is large enough.
		/// </summary>
		public bool OD()
		{
			return true;
		}

		public float sensibility
		{
			get
			{
				return this.sensibilityValue;
			}
			set
			{
				this.sensibilityValue = value;
			}
		}

		public void PD()
		{
		}

		public void MB()
		{
		}
	}
}
