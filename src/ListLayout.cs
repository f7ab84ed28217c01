namespace A
{
	/// <summary>
	/// How a list lays out its children: lf side by side in equal shares of the width, B each
	/// kz pixels right of the one before, C each below the one before by the template's height
	/// plus kz.
	/// </summary>
	public sealed class ListLayout
	{
		public static ListLayout lf = new ListLayout("lf");
		public static ListLayout B = new ListLayout("B");
		public static ListLayout C = new ListLayout("C");
		private readonly string name;

		private ListLayout(string name)
		{
			this.name = name;
		}

		public string A()
		{
			return name;
		}
	}
}
