namespace A
{
	/// <summary>
	/// How a list lays out its children: lf side by side in equal shares of the width, B each
	/// kz pixels right of the one before, C each below the one before by the template's height
	/// plus kz.
	/// </summary>
	public sealed class OG
	{
		public static OG lf = new OG("lf");
		public static OG B = new OG("B");
		public static OG C = new OG("C");
		private readonly string name;

		private OG(string name)
		{
			this.name = name;
		}

		public string A()
		{
			return name;
		}
	}
}
