namespace A
{
	/// <summary>
	/// Rotation keys at ascending times. Between two keys the rotation is slerped; before the first
	/// key and after the last one it holds that key.
	/// </summary>
	public sealed class RotationKeys
	{
		private float[] times;

		private C[] values;

		public RotationKeys(float[] times, C[] values)
		{
			this.times = times;
			this.values = values;
		}

		public C A(float time)
		{
			float t;
			int i = PositionKeys.Key(this.times, time, out t);
			return t <= 0f ? this.values[i] : RotationKeys.Slerp(this.values[i], this.values[i + 1], t);
		}

		/// <summary>
		/// Takes the shorter way round; nearly equal rotations are blended linearly.
		/// </summary>
		private static C Slerp(C a, C b, float t)
		{
			float dot = a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w;
			float sign = dot < 0f ? -1f : 1f;
			dot *= sign;
			float wa = 1f - t;
			float wb = t;
			if (dot < 0.9995f)
			{
				double angle = System.Math.Acos(dot);
				double sin = System.Math.Sin(angle);
				wa = (float)(System.Math.Sin((1f - t) * angle) / sin);
				wb = (float)(System.Math.Sin(t * angle) / sin);
			}
			wb *= sign;
			return new C(a.x * wa + b.x * wb, a.y * wa + b.y * wb, a.z * wa + b.z * wb, a.w * wa + b.w * wb);
		}
	}
}
