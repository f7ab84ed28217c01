namespace A
{
	/// <summary>
	/// Visual that draws nothing; ob is the shared one.
	/// </summary>
	public sealed class AI : EI
	{
		public static AI ob = new AI();

		public void A(KG layout, ZF frame, QD color, XF style)
		{
		}

		public void B(AG library)
		{
		}

		public JI C(AG library)
		{
			return new JI(0, 0);
		}

		public EI D()
		{
			return this;
		}
	}
}
