using System;
using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// Screen: shows its page jp in the size its context ju tells. OC lays out and draws a frame;
	/// Press, Drag, Release and Key queue input, which ava routes: a press raises the click event
	/// on the topmost element under the pointer that listens for it, a drag raises the drag event
	/// with the distance since the press, a key goes to every shown element.
	/// </summary>
	public class FG
	{
		public enum DG { A, B }

		public GG jp;
		public PageMap jy = new PageMap();
		public PH ju;
		/// <summary>The draws of the last frame.</summary>
		public KG drawn;
		private readonly List<Action> input = new List<Action>();
		private BG dragged;
		private float pressedAt;
		private bool touching;

		public FG(PH context, DG settings)
		{
			ju = context;
			context.building = this;
			S.A().A(this);
		}

		public void QE(GG page)
		{
			jp = page;
			page.kd = this;
			page.A().UC(this);
		}

		public GG QE()
		{
			return jp;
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
			KG layout = new KG(ju);
			KI size = ju.auy();
			jp.A().OC(time, layout, new ZF(new D(0f, 0f), new JI(size.A, size.B)), jp.kc);
			drawn = layout;
			ju.renderer.G(layout, (float)ju.size.A / size.A, (float)ju.size.B / size.B);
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

		public XF KC()
		{
			return jp.kc;
		}

		public void Press(float x, float y)
		{
			Queue(delegate
			{
				JH point = new JH(x, y);
				BG clicked = Target(jp.A(), point, FBB.A(6043));
				dragged = Target(jp.A(), point, FBB.A(6068));
				pressedAt = y;
				if (clicked != null)
				{
					clicked.QE<NH>(new NH(FBB.A(6043)));
				}
			});
		}

		public void Drag(float x, float y)
		{
			Queue(delegate
			{
				if (dragged != null)
				{
					NH e = new NH(FBB.A(6068));
					e.dragDistance = pressedAt - y;
					dragged.QE<NH>(e);
				}
			});
		}

		public void Release()
		{
			Queue(delegate
			{
				dragged = null;
			});
		}

		public void Key(MH.MZ key)
		{
			Queue(delegate
			{
				MH e = new MH(FBB.A(6022));
				e.mx = key;
				Send(jp.A(), e);
			});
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
			LD at = ju.touchpad.B();
			KI size = ju.auy();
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
				Key(MH.MZ.NZ);
			}
		}

		private void Queue(Action step)
		{
			lock (input)
			{
				input.Add(step);
			}
		}

		private static BG Target(CG element, JH point, string eventName)
		{
			BG shown = (BG)element;
			if (shown == null || !shown.visible)
			{
				return null;
			}
			QG children = shown.GC();
			if (children != null && (!shown.clipChildren || shown.PC(point)))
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
			return shown.PC(point) && shown.Listens(eventName) ? shown : null;
		}

		private static void Send(CG element, MH e)
		{
			BG shown = (BG)element;
			if (shown == null || !shown.visible)
			{
				return;
			}
			shown.QE<MH>(e);
			QG children = shown.GC();
			for (int i = 0; children != null && i < children.D(); i++)
			{
				Send(children.E(i), e);
			}
		}
	}
}
