namespace A
{
	/// <summary>
	/// Placement by edges: left, top, right, bottom at no[i] of the parent frame's size plus np[i]
	/// layout units.
	/// </summary>
	public sealed class UH : MG
	{
		public float[] no;
		public float[] np;
		private LayoutFrame frame;

		public UH(float[] anchors, float[] offsets)
		{
			no = anchors;
			np = offsets;
		}

		public void A(float time, LayoutFrame frame, AG library)
		{
			float left = frame.jb.at + no[0] * frame.jc.A + np[0];
			float top = frame.jb.au + no[1] * frame.jc.B + np[1];
			float right = frame.jb.at + no[2] * frame.jc.A + np[2];
			float bottom = frame.jb.au + no[3] * frame.jc.B + np[3];
			this.frame = new LayoutFrame(new D(left, top), new VisualSize((int)(right - left), (int)(bottom - top)));
		}

		public LayoutFrame B()
		{
			return frame;
		}

		public void C(EI visual)
		{
		}

		public MG D()
		{
			return new UH((float[])no.Clone(), (float[])np.Clone());
		}
	}
}
