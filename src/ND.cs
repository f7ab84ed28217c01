namespace A
{
	/// <summary>
	/// Position keys at ascending times. Between two keys the position is blended linearly; before
	/// the first key and after the last one it holds that key.
	/// </summary>
	public sealed class ND
	{
		private float[] times;

		private E[] values;

		public ND(float[] times, E[] values)
		{
			this.times = times;
			this.values = values;
		}

		public E A(float time)
		{
			int i = 0;
			while (i < this.times.Length - 1 && this.times[i + 1] <= time)
			{
				i++;
			}
			if (i == this.times.Length - 1 || time <= this.times[i])
			{
				return this.values[i];
			}
			float t = (time - this.times[i]) / (this.times[i + 1] - this.times[i]);
			return E.T(E.H(this.values[i], 1f - t), E.H(this.values[i + 1], t));
		}
	}
}
