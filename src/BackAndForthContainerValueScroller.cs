namespace A
{
	/// <summary>
	/// Placement of scrolled content: as wide as the parent frame and the container height tall,
	/// moved up by the value, which stays within the part that does not fit the frame.
	/// </summary>
	public sealed class BackAndForthContainerValueScroller : MG
	{
		private float containerHeight;
		private float value;
		private LayoutFrame frame;

		public void SetContainerHeight(float height)
		{
			containerHeight = height;
		}

		public void SetValue(float value)
		{
			this.value = value;
		}

		public void A(float time, LayoutFrame frame, AG library)
		{
			float shift = GD.A(0f, System.Math.Min(value, containerHeight - frame.jc.B));
			this.frame = new LayoutFrame(new D(frame.jb.at, frame.jb.au - shift), new VisualSize(frame.jc.A, (int)containerHeight));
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
			BackAndForthContainerValueScroller copy = new BackAndForthContainerValueScroller();
			copy.containerHeight = containerHeight;
			copy.value = value;
			return copy;
		}
	}
}
