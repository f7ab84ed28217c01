/*
 * Animates a background texture by stepping a DT sequence through a list of IT frames, each shown
 * for its own duration. The constructor gives the sequence the frame count and shows the first
 * frame. A(RF) adds elapsed time and advances the sequence by as many frames as fit. It rebuilds
 * the texture's transformation and UV transformation only when the frame index changed.
 */
using System.Collections.Generic;

namespace A
{
	using global::System.Collections.Generic;


	/// <summary>
	/// A background that's getting animated by UV texture offset switch, cyclically based on time.
	/// </summary>
	public sealed class HT
	{
		private List<IT> frames;

		private DT sequence;

		private float elapsed;

		private WD texture;

		private D sizeValue;

		public D size
		{
			get
			{
				return this.sizeValue;
			}
			private set
			{
				this.sizeValue = value;
			}
		}

		public HT(XD factory, D size, List<IT> frames, DT sequence, SD context)
		{
			this.size = size;
			this.frames = frames;
			this.elapsed = 0f;
			this.texture = factory.A(context, "games_background");
			this.sequence = sequence;
			this.sequence.A(this.frames.Count);
			this.sequence.D();
			this.ApplyFrame(this.frames[this.sequence.B()]);
		}

		public void A(RF time)
		{
			int previous = this.sequence.B();
			this.elapsed += time.B();
			float frameDuration = this.frames[previous].abm;
			// Whole frame durations are consumed here: elapsed 0.25 with 0.1 frames advances two
			// frames and keeps 0.05. The comparison is strict, so a frame whose elapsed time
			// equals its duration waits one more tick.
			while (this.elapsed > frameDuration)
			{
				this.elapsed -= frameDuration;
				this.sequence.C();
				frameDuration = this.frames[this.sequence.B()].abm;
			}
			int current = this.sequence.B();
			// Frames are reapplied only on a change of index. Sequences that stop at their last
			// frame therefore leave the texture as it is.
			if (previous != current)
			{
				this.ApplyFrame(this.frames[current]);
			}
		}

		public void A(ZD renderer, B parent)
		{
			renderer.C(this.texture, parent);
		}

		private void ApplyFrame(IT frame)
		{
			this.texture.transformation = this.CreateTransformation(frame);
			this.texture.A().HB(this.CreateUvTransformation(frame));
		}

		private B CreateTransformation(IT frame)
		{
			D c = frame.C;
			B b = B.F(c.at, c.au, 1f);
			b.F(new E(D.L(frame.abl, D.J(D.M(frame.C, this.size), 2f)), 0f));
			return b;
		}

		private B CreateUvTransformation(IT frame)
		{
			D c = frame.C;
			B b = B.F(c.at, c.au, 1f);
			b.F(new E(frame.B, 0f));
			return b;
		}

		public void A()
		{
			this.sequence.D();
		}
	}
}
