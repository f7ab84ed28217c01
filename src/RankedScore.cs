namespace A
{
	/// <summary>
	/// A ranking line with its place, counted from 1.
	/// </summary>
	public sealed class RankedScore
	{
		public readonly int rank;
		public readonly DatasetUnit unit;

		public RankedScore(int rank, DatasetUnit unit)
		{
			this.rank = rank;
			this.unit = unit;
		}
	}
}
