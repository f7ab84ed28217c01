namespace A
{
	/// <summary>
	/// A font, known by its name.
	/// </summary>
	public class HH
	{
		public readonly string name;

		public HH(string name)
		{
			this.name = name;
		}
	}
}
