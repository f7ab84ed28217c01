namespace A
{
	/// <summary>
	/// Rectangle given by two corners, hc and B.
	/// </summary>
	public sealed class AE
	{
		public D hc;

		public D B;

		public AE(D min, D max)
		{
			this.hc = min;
			this.B = max;
		}
	}
}
