using System;

namespace A
{
	/// <summary>
	/// Transition playback of an element, kept apart from BG because BG's placement property is
	/// also named QE. RE is told of a wipe (nothing needs keeping), QE plays one, with an optional
	/// call back at its end.
	/// </summary>
	public class AnimatedElement : EventDispatcher
	{
		private WH playing;
		private float elapsed;
		private Action whenDone;

		public void RE(WH transition)
		{
		}

		public void QE(WH transition)
		{
			QE(transition, null);
		}

		public void QE(WH transition, Action onFinished)
		{
			playing = transition;
			elapsed = 0f;
			whenDone = onFinished;
		}

		/// <summary>
		/// Advances the playing wipe by time and moves frame by its share of the offset: an
		/// incoming wipe (nu) starts at the offset and ends at rest, an outgoing one ends at the
		/// offset and stays there.
		/// </summary>
		internal LayoutFrame Wipe(float time, LayoutFrame frame)
		{
			if (playing == null)
			{
				return frame;
			}
			elapsed += time;
			float done = playing.nt > 0f ? Math.Min(elapsed / playing.nt, 1f) : 1f;
			float share = playing.nu ? 1f - done : done;
			WipeOffset way = (WipeOffset)playing.nv;
			float x = (way.np * frame.jc.A + way.nr) * share;
			float y = (way.nq * frame.jc.B + way.ns) * share;
			if (done >= 1f && whenDone != null)
			{
				Action callback = whenDone;
				whenDone = null;
				callback();
			}
			return new LayoutFrame(new D(frame.jb.at + x, frame.jb.au + y), frame.jc);
		}
	}
}
