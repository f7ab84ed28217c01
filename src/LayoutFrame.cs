namespace A
{
	/// <summary>
	/// Layout frame handed to the placements: jb is its top left corner, jc its size (layout units).
	/// </summary>
	public sealed class LayoutFrame
	{
		public D jb;
		public VisualSize jc;
		public LayoutFrame(D corner, VisualSize size)
		{
			this.jb = corner;
			this.jc = size;
		}
	}
}
