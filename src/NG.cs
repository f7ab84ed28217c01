using System.Collections;

namespace A
{
	/// <summary>
	/// List made from a template: one clone of it per item of the list bound under kx, each given
	/// its item; laid out as ky says.
	/// </summary>
	public sealed class NG : QG
	{
		public string kx;
		public ListLayout ky;
		public int kz;
		private readonly BG template;
		private PG clones = new PG();
		private BG owner;
		private QH context;
		private FG screen;
		private object bound;
		private int boundCount;

		public NG(BG template, string key, ListLayout mode, int value)
		{
			this.template = template;
			kx = key;
			ky = mode;
			kz = value;
		}

		/// <summary>
		/// Keeps the context the clones are built with.
		/// </summary>
		public void M(QH context)
		{
			this.context = context;
		}

		public CG M()
		{
			return template;
		}

		public void A(CG child)
		{
			clones.A(child);
		}

		public void B(CG child)
		{
			clones.B(child);
		}

		public void C(CG child, int index)
		{
			clones.C(child, index);
		}

		public int D()
		{
			return clones.D();
		}

		public CG E(int index)
		{
			return clones.E(index);
		}

		public bool F(HitPoint bounds)
		{
			return clones.F(bounds);
		}

		public void G(AG library)
		{
			template.QC(library);
			clones.G(library);
		}

		public CG H(int id)
		{
			return clones.H(id);
		}

		public void I(float time, DrawState layout, LayoutFrame frame, Bindings style)
		{
			object items = style == null ? null : style.A(kx);
			ICollection counted = items as ICollection;
			// A different list object, or an ICollection whose Count changed, triggers a refill; a
			// plain IEnumerable changed in place is not noticed. A null style gives null items and
			// so an empty list.
			if (items != bound || (counted != null && counted.Count != boundCount))
			{
				Fill(items);
			}
			// The template itself is placed only to learn its slot height, which the vertical
			// stacking below uses.
			LayoutFrame slot = template.Place(time, frame, layout.library);
			float x = frame.jb.at;
			float y = frame.jb.au;
			int count = clones.D();
			// With ListLayout.lf the width is shared by integer division: 300 over 3 clones gives
			// 100 each, at x, x+100 and x+200, while 100 over 3 gives 33 and the leftover 1 goes
			// unused. Otherwise each clone gets the full width.
			int width = ky == ListLayout.lf && count > 0 ? frame.jc.A / count : frame.jc.A;
			for (int i = 0; i < count; i++)
			{
				clones.E(i).OC(time, layout, new LayoutFrame(new D(x, y), new VisualSize(width, frame.jc.B)), style);
				if (ky == ListLayout.lf)
				{
					x += width;
				}
				else if (ky == ListLayout.B)
				{
					x += kz;
				}
				else
				{
					// The vertical step is the template's slot height plus the gap kz, so every
					// clone is spaced by the template's height.
					y += slot.jc.B + kz;
				}
			}
		}

		private void Fill(object items)
		{
			// The old clones are dropped, not reused; the new PG gets the owner first so that each
			// A below can call its TC.
			clones = new PG();
			clones.K(owner);
			bound = items;
			if (items is IEnumerable)
			{
				foreach (object item in (IEnumerable)items)
				{
					// Each clone is a copy of the template from SC, added before it receives its
					// item through JC.
					BG child = (BG)template.SC(context);
					A(child);
					if (screen != null)
					{
						child.UC(screen);
					}
					child.JC(item);
				}
			}
			// Counted after filling, so a list holding nulls or duplicates still counts every
			// entry.
			boundCount = clones.D();
		}

		public void J(QG other)
		{
			clones.J(other);
		}

		public void K(BG visitor)
		{
			owner = visitor;
			owner.TC(template);
			clones.K(visitor);
		}

		public void L(FG visitor)
		{
			screen = visitor;
			clones.L(visitor);
		}
	}
}
