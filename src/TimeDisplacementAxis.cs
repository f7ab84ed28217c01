using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// Ranking shown by the ranking screen: its lines in order.
	/// </summary>
	public sealed class TimeDisplacementAxis
	{
		private readonly List<DatasetUnit> lines = new List<DatasetUnit>();

		public List<DatasetUnit> lineListEntries()
		{
			return lines;
		}
	}
}
