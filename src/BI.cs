namespace A
{
	/// <summary>
	/// Text alignment in its frame.
	/// </summary>
	public struct BI
	{
		public enum HorizontalAlign { LEFT, HCENTER, RIGHT }
		public enum VerticalAlign { TOP, VCENTER, BOTTOM }

		public HorizontalAlign oc;
		public VerticalAlign od;

		public BI(HorizontalAlign h, VerticalAlign v)
		{
			oc = h;
			od = v;
		}
	}
}
