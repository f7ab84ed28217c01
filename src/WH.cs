namespace A
{
	/// <summary>
	/// Wipe: over nt seconds the element slides by the offset nv (a WipeOffset), in (nu) or out.
	/// </summary>
	public sealed class WH
	{
		public float nt;
		public bool nu;
		public object nv;

		public WH(float duration, bool flag, WipeOffset offset)
		{
			nt = duration;
			nu = flag;
			nv = offset;
		}
	}
}
