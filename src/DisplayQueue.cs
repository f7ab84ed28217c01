namespace A
{
	/// <summary>
	/// Display queue: plays a page change. The loading screen fades in over the first half of the
	/// transition, the listener swaps the pages under it, and it fades out over the second half.
	/// The loading text shows when the flag is set.
	/// </summary>
	public sealed class DisplayQueue : GQ
	{
		/// <summary>
		/// Seconds per transition, by FQ: between pages of kind A, to kind A, from kind A, other.
		/// </summary>
		private static readonly float[] Durations = new float[] { 0.3f, 0.6f, 0.6f, 0.6f };

		private PH host;

		private EQ listener;

		private YI cover;

		private float duration;

		private float elapsed = -1f;

		private bool swapped;

		public DisplayQueue(PH host)
		{
			this.host = host;
		}

		public void A(EQ listener)
		{
			this.listener = listener;
		}

		public void B(FQ transition, bool flag)
		{
			if (this.cover == null)
			{
				this.cover = YI.QE(this.host, FG.DG.B);
			}
			this.cover.QE().main.loadingText.visible = flag;
			this.duration = Durations[(int)transition];
			this.elapsed = 0f;
			this.swapped = false;
		}

		/// <summary>
		/// Steps a transition in play by the clock's delta and draws the loading screen over the
		/// frame; the pages draw themselves before this.
		/// </summary>
		public void C(RF dim)
		{
			if (this.elapsed < 0f)
			{
				return;
			}
			this.elapsed += dim.B();
			float half = this.duration / 2f;
			if (!this.swapped && this.elapsed >= half)
			{
				this.swapped = true;
				this.listener.XC();
			}
			if (this.elapsed >= this.duration)
			{
				this.elapsed = -1f;
				return;
			}
			this.cover.QE().A(1f - GD.J(this.elapsed - half) / half);
			this.cover.OC(dim.B());
		}
	}
}
