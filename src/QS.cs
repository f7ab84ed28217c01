/*
 * Combines several PS turn inputs, each with a priority, and ND returns the value of one active
 * input. The first input added becomes active. ND reads each input in list order and takes the
 * active input's value. Another input replaces it when ShouldSwitch holds, and the scan then
 * stops, so later inputs are not read in that call.
 */
using System.Collections.Generic;

namespace A
{
	using global::System.Collections.Generic;


	/// <summary>
	/// A more complex algorithm for turn direction determination.
	/// Combines two algorithms. The one governing the moment, and a secondary one for small turns.
	/// </summary>
	public sealed class QS : LoggingObject, PS
	{
		private IList<PS> filters = new List<PS>();

		private IList<float> priorities = new List<float>();

		private IList<float> lastValues = new List<float>();

		private PS activeFilter;

		private float activePriority;

		private float threshold;

		public float switchTurnAngleThreshold
		{
			get
			{
				return this.threshold;
			}
			set
			{
				this.threshold = value;
			}
		}

		public void QE(PS filter, float priority)
		{
			this.filters.Add(filter);
			this.priorities.Add(priority);
			this.lastValues.Add(filter.ND());
			if (this.activeFilter == null)
			{
				this.activeFilter = filter;
				this.activePriority = priority;
			}
		}

		public float ND()
		{
			float result = 0f;
			int count = this.filters.Count;
			// An input earlier in the list can switch and end the loop before the active one is
			// read. A later input's switch overrides a value already taken. The lastValues of
			// non-active inputs change only on a switch.
			for (int i = 0; i < count; i++)
			{
				PS filter = this.filters[i];
				float value = filter.ND();
				if (filter == this.activeFilter)
				{
					this.lastValues[i] = value;
					result = value;
				}
				else
				{
					float priority = this.priorities[i];
					float lastValue = this.lastValues[i];
					if (this.ShouldSwitch(filter, priority, lastValue, value))
					{
						fe.A("Filter switched from " + filter + " to ");
						this.activeFilter = filter;
						this.activePriority = priority;
						this.lastValues[i] = value;
						result = value;
						break;
					}
				}
			}
			return result;
		}

		public bool OD()
		{
			// QE must have added at least one input before OD is called.
			return this.activeFilter.OD();
		}

		public void PD()
		{
		}

		public void MB()
		{
		}

		private bool ShouldSwitch(PS filter, float priority, float lastValue, float value)
		{
			// A switch needs the candidate's OD to be true, and either a higher priority or an
			// active input whose OD is false. It then needs GD.J(value - lastValue) to reach the
			// threshold. For value 0.4 against a stored 0.1, GD.J(0.3) is compared with the
			// threshold. OD can change state: RS.OD records the touch position on every call.
			if (filter.OD())
			{
				bool higherPriority = priority > this.activePriority;
				if (higherPriority || !this.activeFilter.OD())
				{
					bool bigChange = GD.J(value - lastValue) >= this.switchTurnAngleThreshold;
					return bigChange;
				}
			}
			return false;
		}
	}
}
