namespace A
{
	/// <summary>
	/// One line of a ranking: a player and the score.
	/// </summary>
	public sealed class DatasetUnit
	{
		public string name;
		public float score;
	}
}
