namespace A
{
	/// <summary>
	/// The game's resources: the configuration text, the texts (resource "texts") and the texture
	/// loading options.
	/// </summary>
	public class GameResources : JE
	{
		private string configuration;

		private BE options;

		private TextTable texts;

		public GameResources(string configuration, BE options)
		{
			this.configuration = configuration;
			this.options = options;
		}

		public string SB()
		{
			return this.configuration;
		}

		public TextTable TB()
		{
			if (this.texts == null)
			{
				UnityEngine.TextAsset table = UnityEngine.Resources.Load<UnityEngine.TextAsset>("texts");
				this.texts = new TextTable(table == null ? string.Empty : table.text);
			}
			return this.texts;
		}

		public BE UB()
		{
			return this.options;
		}

		/// <summary>
		/// Drops the texts, so the next TB reads them again.
		/// </summary>
		public void VB()
		{
			this.texts = null;
		}
	}
}
