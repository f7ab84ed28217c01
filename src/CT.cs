namespace A
{
	/// <summary>
	/// A splash animation replacement.
	/// </summary>
	public sealed class CT : JT
	{
		private AE content;

		public void B(AE content)
		{
			this.content = content;
		}

		public AE A()
		{
			return this.content;
		}
	}
}
