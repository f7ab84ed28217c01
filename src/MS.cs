/*
 * Plain data holder for a name, a list of NS and several fields that callers fill.
 */
using System.Collections.Generic;

namespace A
{
	using global::System.Collections.Generic;


	/// <summary>
	/// Represents an obstacle
	/// </summary>
	public sealed class MS
	{
		public string A;

		public List<NS> zv = new List<NS>();

		public QD zs;

		public string zt;

		public QD B;

		public QD C;

		public float zu;
	}
}
