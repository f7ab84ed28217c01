namespace A
{
	/// <summary>
	/// Checks the header of a binary file: its magic number and version, each an Int32.
	/// </summary>
	public static class FileHeader
	{
		public static void A(System.IO.BinaryReader reader, int magic, int version, string name)
		{
			int readMagic = reader.ReadInt32();
			int readVersion = reader.ReadInt32();
			if (readMagic != magic || readVersion != version)
			{
				throw new System.IO.InvalidDataException(name + " " + readMagic + " " + readVersion);
			}
		}
	}
}
