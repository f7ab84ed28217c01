using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// Bindings: values by key, read by list containers and text visuals.
	/// </summary>
	public class Bindings
	{
		private readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public void A(string key, object value)
		{
			values[key] = value;
		}

		public object A(string key)
		{
			object value;
			return values.TryGetValue(key, out value) ? value : null;
		}
	}
}
