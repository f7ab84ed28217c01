namespace A
{
	/// <summary>
	/// Represents a collider
	/// </summary>
	public sealed class NS
	{
		public string A;
		
		public float zw;
		
		public float B;
		
		public float C;
		
		public float D;
	}
}
