namespace A
{
	/// <summary>
	/// Outline of a text, in its colour.
	/// </summary>
	public sealed class TextOutline
	{
		public QD color;

		public TextOutline()
		{
		}

		public TextOutline(QD color)
		{
			this.color = color;
		}
	}
}
