using System.Collections;
using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// List made from a template: one clone of it per item of the list bound under kx, each given
	/// its item; laid out as ky says.
	/// </summary>
	public sealed class NG : QG
	{
		public string kx;
		public OG ky;
		public int kz;
		private readonly BG template;
		private readonly List<CG> children = new List<CG>();
		private BG owner;
		private QH context;
		private FG screen;
		private object bound;
		private int boundCount;

		public NG(BG template, string key, OG mode, int value)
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
			children.Add(child);
			owner.TC(child);
		}

		public void B(CG child)
		{
			children.Remove(child);
		}

		public void C(CG child, int index)
		{
			children.Insert(index, child);
			owner.TC(child);
		}

		public int D()
		{
			return children.Count;
		}

		public CG E(int index)
		{
			return children[index];
		}

		public bool F(JH bounds)
		{
			return children.Exists(child => child.PC(bounds));
		}

		public void G(AG library)
		{
			template.QC(library);
			foreach (CG child in children)
			{
				child.QC(library);
			}
		}

		public CG H(int id)
		{
			foreach (CG child in children)
			{
				CG found = child.id == id ? child : child.RC(id);
				if (found != null)
				{
					return found;
				}
			}
			return null;
		}

		public void I(float time, KG layout, ZF frame, XF style)
		{
			object items = style == null ? null : style.A(kx);
			ICollection counted = items as ICollection;
			if (items != bound || (counted != null && counted.Count != boundCount))
			{
				Fill(items);
			}
			ZF slot = template.Place(time, frame, layout.library);
			float x = frame.jb.at;
			float y = frame.jb.au;
			int width = ky == OG.lf && children.Count > 0 ? frame.jc.A / children.Count : frame.jc.A;
			foreach (CG child in children.ToArray())
			{
				child.OC(time, layout, new ZF(new D(x, y), new JI(width, frame.jc.B)), style);
				if (ky == OG.lf)
				{
					x += width;
				}
				else if (ky == OG.B)
				{
					x += kz;
				}
				else
				{
					y += slot.jc.B + kz;
				}
			}
		}

		private void Fill(object items)
		{
			children.Clear();
			bound = items;
			if (items is IEnumerable)
			{
				foreach (object item in (IEnumerable)items)
				{
					BG child = (BG)template.SC(context);
					A(child);
					if (screen != null)
					{
						child.UC(screen);
					}
					child.JC(item);
				}
			}
			boundCount = children.Count;
		}

		public void J(QG other)
		{
			for (int i = 0; i < other.D(); i++)
			{
				A(other.E(i));
			}
		}

		public void K(BG visitor)
		{
			owner = visitor;
			owner.TC(template);
		}

		public void L(FG visitor)
		{
			screen = visitor;
			foreach (CG child in children)
			{
				child.UC(visitor);
			}
		}
	}
}
