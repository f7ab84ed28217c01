namespace A
{
	using global::System;


	/// <summary>
	/// An animation description made of animables sampled over a looping duration.
	/// </summary>
	public sealed class AT
	{
		private float duration;

		private RotationKeys firstTrack;

		private PositionKeys secondTrack;

		public AT(float duration, RotationKeys firstTrack, PositionKeys secondTrack)
		{
			this.duration = duration;
			this.firstTrack = firstTrack;
			this.secondTrack = secondTrack;
		}

		/// <summary>
		/// Time wraps by the duration, so the animation loops; duration must not be zero.
		/// </summary>
		public B A(float time)
		{
			time %= this.duration;
			C first = this.firstTrack.A(time);
			E second = this.secondTrack.A(time);
			// The first track forms the base transform and the second is applied on top.
			B b = B.C(B.A(first));
			b.F(second);
			return b;
		}
	}
}
