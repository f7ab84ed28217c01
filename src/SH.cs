namespace A
{
	/// <summary>
	/// Placement of a visual at its own size: its point nj lies on the parent frame's point ni.
	/// </summary>
	public sealed class SH : MG
	{
		public TH ni;
		public TH nj;
		private EI visual;
		private LayoutFrame frame;

		public SH(TH first, TH second)
		{
			ni = first;
			nj = second;
		}

		public SH(EI visual, TH first, TH second) : this(first, second)
		{
			this.visual = visual;
		}

		public void A(float time, LayoutFrame frame, AG library)
		{
			VisualSize size = visual.C(library);
			float x = frame.jb.at + ni.A * frame.jc.A + ni.nl - (nj.A * size.A + nj.nl);
			float y = frame.jb.au + ni.B * frame.jc.B + ni.nm - (nj.B * size.B + nj.nm);
			this.frame = new LayoutFrame(new D(x, y), new VisualSize(size.A, size.B));
		}

		public LayoutFrame B()
		{
			return frame;
		}

		public void C(EI visual)
		{
			this.visual = visual;
		}

		public MG D()
		{
			return new SH(visual, ni, nj);
		}
	}
}
