using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// Texts by key, read from lines "key=value"; a key without a text stands for itself.
	/// </summary>
	public class TextTable
	{
		private Dictionary<string, string> texts = new Dictionary<string, string>();

		public TextTable(string table)
		{
			foreach (string line in table.Split('\n'))
			{
				int split = line.IndexOf('=');
				if (split > 0)
				{
					this.texts[line.Substring(0, split)] = line.Substring(split + 1).TrimEnd('\r');
				}
			}
		}

		public string A(string key)
		{
			string text;
			return this.texts.TryGetValue(key, out text) ? text : key;
		}

		/// <summary>
		/// The text of the key with the value put in at {0}.
		/// </summary>
		public string A(string key, float value)
		{
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, this.A(key), value);
		}
	}
}
