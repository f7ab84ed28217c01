namespace A
{
	/// <summary>
	/// A font, known by its name.
	/// </summary>
	public class Font
	{
		public readonly string name;

		public Font(string name)
		{
			this.name = name;
		}
	}
}
