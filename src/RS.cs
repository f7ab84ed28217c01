/*
 * Turns the touchpad's horizontal value into a turn value, and reports through OD whether the
 * touch position moved.
 */
namespace A
{
	/// <summary>
	/// An algorithm to calculate turn direction from touchpad input.
	/// </summary>
	public sealed class RS : PS
	{
		private const float TurnFactor = 1.25f;

		private TC touchpad;

		private Point lastPosition;

		private float sensibilityValue;

		public RS(TC touchpad)
		{
			this.touchpad = touchpad;
			this.lastPosition = this.touchpad.A();
			this.sensibility = 1f;
		}

		public float ND()
		{
			// An A of 0.75 maps to 0.5. If GD.M leaves 0.5 unchanged, the result is 1.5708 * 0.5 *
			// sensibility 1 * 1.25 ≈ 0.98.
			float value = this.touchpad.B().A * 2f - 1f;
			float direction = GD.M(-1f, 1f, value);
			float angle = 1.5707964f * direction * this.sensibility;
			return angle * TurnFactor;
		}

		public bool OD()
		{
			// OD compares against the position stored by the previous OD call or the constructor,
			// and stores the new one, so each change is reported once.
			Point previous = this.lastPosition;
			this.lastPosition = this.touchpad.A();
			return previous.A != this.lastPosition.A || !(previous.B == this.lastPosition.B);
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
