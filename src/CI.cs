namespace A
{
	/// <summary>
	/// Outline of a text, in its colour.
	/// </summary>
	public sealed class CI
	{
		public QD color;

		public CI()
		{
		}

		public CI(QD color)
		{
			this.color = color;
		}
	}
}
