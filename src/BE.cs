namespace A
{
	/// <summary>
	/// Texture loading options: the resource folder of the texture set.
	/// </summary>
	public class BE
	{
		public readonly string path;

		public BE(string path)
		{
			this.path = path;
		}
	}
}
