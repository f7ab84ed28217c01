namespace A
{
	/// <summary>
	/// Position keys at ascending times. Between two keys the position is blended linearly; before
	/// the first key and after the last one it holds that key.
	/// </summary>
	public sealed class PositionKeys
	{
		private float[] times;

		private E[] values;

		public PositionKeys(float[] times, E[] values)
		{
			this.times = times;
			this.values = values;
		}

		public E A(float time)
		{
			float t;
			int i = PositionKeys.Key(this.times, time, out t);
			return t <= 0f ? this.values[i] : E.T(E.H(this.values[i], 1f - t), E.H(this.values[i + 1], t));
		}

		/// <summary>
		/// The last key at or before time (else the first), and in t how far time is on the way to
		/// the next key: 0 where the key holds. RotationKeys's rotation keys use it too.
		/// </summary>
		internal static int Key(float[] times, float time, out float t)
		{
			int i = 0;
			while (i < times.Length - 1 && times[i + 1] <= time)
			{
				i++;
			}
			t = i == times.Length - 1 || time <= times[i] ? 0f : (time - times[i]) / (times[i + 1] - times[i]);
			return i;
		}
	}
}
