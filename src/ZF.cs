namespace A
{
	/// <summary>
	/// Layout frame handed to the placements: jb is its top left corner, jc its size (layout units).
	/// </summary>
	public sealed class ZF
	{
		public D jb;
		public JI jc;
		public ZF(D corner, JI size)
		{
			this.jb = corner;
			this.jc = size;
		}
	}
}
