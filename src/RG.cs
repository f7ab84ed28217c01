namespace A
{
	/// <summary>
	/// Embeds another page: its root is the one child, drawn with that page's bindings.
	/// </summary>
	public sealed class RG : QG
	{
		public string ll;
		private readonly GG page;
		private BG owner;

		public RG(GG page, string name)
		{
			this.page = page;
			ll = name;
		}

		public void A(CG child)
		{
			page.A(child);
			owner.TC(child);
		}

		public void B(CG child)
		{
			if (page.A() == child)
			{
				page.A((CG)null);
			}
		}

		public void C(CG child, int index)
		{
			A(child);
		}

		public int D()
		{
			return page.A() == null ? 0 : 1;
		}

		public CG E(int index)
		{
			return page.A();
		}

		public bool F(HitPoint bounds)
		{
			return page.A() != null && page.A().PC(bounds);
		}

		public void G(AG library)
		{
			page.A().QC(library);
		}

		/// <summary>
		/// The embedded page keeps its own ids, so none is found here.
		/// </summary>
		public CG H(int id)
		{
			return null;
		}

		public void I(float time, DrawState layout, LayoutFrame frame, Bindings style)
		{
			page.A().OC(time, layout, frame, page.kc);
		}

		public void J(QG other)
		{
			A(other.E(0));
		}

		public void K(BG visitor)
		{
			owner = visitor;
			owner.TC(page.A());
		}

		public void L(FG visitor)
		{
			page.kd = visitor;
			page.A().UC(visitor);
		}
	}
}
