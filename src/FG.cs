using System;
using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// Screen: shows its page jp in the size its context ju tells. OC lays out and draws a frame;
	/// Press, Drag, Release and Key queue input, which ava routes: a press raises the click event
	/// on the topmost element under the pointer that listens for it, a drag raises the drag event
	/// with the distance since the press, a key goes to the topmost shown element that listens for it.
	/// </summary>
	public class FG
	{
		public enum DG { A, B }

		public GG jp;
		public PageMap jy = new PageMap();
		public PH ju;
		private readonly List<Action> input = new List<Action>();
		private BG dragged;
		private float pressedAt;
		private bool touching;

		public FG(PH context, DG settings)
		{
			ju = context;
			context.building = this;
			TrackedInstances.A().Track(this);
		}

		public void QE(GG page)
		{
			jp = page;
			page.kd = this;
			page.A().UC(this);
		}

		/// <summary>
		/// Loads what the page's visuals need.
		/// </summary>
		public void QC()
		{
			jp.A().QC(ju);
		}

		public void OC(float time)
		{
			DrawState layout = new DrawState(ju);
			ScreenSize size = ju.auy();
			jp.A().OC(time, layout, new LayoutFrame(new D(0f, 0f), new VisualSize(size.A, size.B)), jp.kc);
			ju.renderer.DrawLayout(layout, (float)ju.size.A / size.A, (float)ju.size.B / size.B);
		}

		public void ava()
		{
			Poll();
			Action[] pending;
			lock (input)
			{
				pending = input.ToArray();
				input.Clear();
			}
			foreach (Action step in pending)
			{
				step();
			}
		}

		public Bindings KC()
		{
			return jp.kc;
		}

		public void Press(float x, float y)
		{
			Queue(new Action(new Step(this, x, y, 0).Press));
		}

		public void Drag(float x, float y)
		{
			Queue(new Action(new Step(this, x, y, 0).Drag));
		}

		public void Release()
		{
			Queue(new Action(this.Released));
		}

		private void Released()
		{
			dragged = null;
		}

		public void Key(KeyEvent.MZ key)
		{
			Queue(new Action(new Step(this, 0f, 0f, key).Key));
		}

		/// <summary>
		/// Queues what the context's touchpad and keys did since the last frame, the touch taken from
		/// its share of the screen (origin at the bottom left) to layout units.
		/// </summary>
		private void Poll()
		{
			if (ju.touchpad == null)
			{
				return;
			}
			bool down = ju.touchpad.C();
			Point at = ju.touchpad.B();
			ScreenSize size = ju.auy();
			if (down && !touching)
			{
				Press(at.A * size.A, (1f - at.B) * size.B);
			}
			else if (down)
			{
				Drag(at.A * size.A, (1f - at.B) * size.B);
			}
			else if (touching)
			{
				Release();
			}
			touching = down;
			if (ju.keys.A(global::A.QC.A) == RC.B)
			{
				Key(KeyEvent.MZ.NZ);
			}
		}

		private void Queue(Action step)
		{
			lock (input)
			{
				input.Add(step);
			}
		}

		private static BG Target(CG element, HitPoint point, string eventName)
		{
			BG shown = (BG)element;
			if (shown == null || !shown.visible)
			{
				return null;
			}
			QG children = shown.GC();
			if (children != null && (!shown.clipChildren || point == null || shown.PC(point)))
			{
				for (int i = children.D() - 1; i >= 0; i--)
				{
					BG found = Target(children.E(i), point, eventName);
					if (found != null)
					{
						return found;
					}
				}
			}
			return (point == null || shown.PC(point)) && shown.Listens(eventName) ? shown : null;
		}

		/// <summary>
		/// A queued press, drag or key with where the pointer was or which key it was.
		/// </summary>
		private sealed class Step
		{
			private readonly FG screen;
			private readonly float x;
			private readonly float y;
			private readonly KeyEvent.MZ key;

			public Step(FG screen, float x, float y, KeyEvent.MZ key)
			{
				this.screen = screen;
				this.x = x;
				this.y = y;
				this.key = key;
			}

			public void Press()
			{
				HitPoint point = new HitPoint(x, y);
				BG clicked = Target(screen.jp.A(), point, FBB.A(6043));
				screen.dragged = Target(screen.jp.A(), point, FBB.A(6068));
				screen.pressedAt = y;
				if (clicked != null)
				{
					clicked.QE<NH>(new NH(FBB.A(6043)));
				}
			}

			public void Drag()
			{
				if (screen.dragged != null)
				{
					NH e = new NH(FBB.A(6068));
					e.dragDistance = screen.pressedAt - y;
					screen.dragged.QE<NH>(e);
				}
			}

			public void Key()
			{
				KeyEvent e = new KeyEvent(FBB.A(6022));
				e.mx = key;
				BG target = Target(screen.jp.A(), null, FBB.A(6022));
				if (target != null)
				{
					target.QE<KeyEvent>(e);
				}
			}
		}
	}
}
