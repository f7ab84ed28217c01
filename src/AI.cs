namespace A
{
	/// <summary>
	/// Visual that draws nothing; ob is the shared one.
	/// </summary>
	public sealed class AI : EI
	{
		public static AI ob = new AI();

		public void A(DrawState layout, LayoutFrame frame, QD color, Bindings style)
		{
		}

		public void B(AG library)
		{
		}

		public VisualSize C(AG library)
		{
			return new VisualSize(0, 0);
		}

		public EI D()
		{
			return this;
		}
	}
}
