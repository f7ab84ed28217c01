namespace A
{
	/// <summary>
	/// Tilt sensor: A the reading when it was made, B the current reading.
	/// </summary>
	public sealed class TiltSensor : PC
	{
		private E rest;

		public TiltSensor()
		{
			this.rest = this.B();
		}

		public E A()
		{
			return this.rest;
		}

		public E B()
		{
			UnityEngine.Vector3 reading = UnityEngine.Input.acceleration;
			return new E(reading.x, reading.y, reading.z);
		}
	}
}
