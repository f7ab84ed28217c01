namespace A
{
	/// <summary>
	/// Reads maths values and names from binary files.
	/// </summary>
	public static class J
	{
		public static E A(System.IO.BinaryReader reader)
		{
			float x = reader.ReadSingle();
			float y = reader.ReadSingle();
			return new E(x, y, reader.ReadSingle());
		}

		/// <summary>
		/// A rotation as x, y, z, w.
		/// </summary>
		public static C atq(System.IO.BinaryReader reader)
		{
			float x = reader.ReadSingle();
			float y = reader.ReadSingle();
			float z = reader.ReadSingle();
			return new C(x, y, z, reader.ReadSingle());
		}

		public static string atr(System.IO.BinaryReader reader)
		{
			return reader.ReadString();
		}
	}
}
