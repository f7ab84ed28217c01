namespace A
{
	/// <summary>
	/// Layout frame handed to the placements: jc is its size.
	/// </summary>
	public sealed class ZF
	{
		public JI jc;
	}
}
