namespace A
{
	/**
	 * [QB]Reads PCK files, delegate each entry to an implementation.
	 * Package format follows:
	 * - header - magic number and version
	 * - 4 bytes - number of entries (integer)
	 * - N entries follow
	 * 
	 * Each Entry has the following format:
	 * - entry name (length-prefixed string)
	 * - 4 bytes - entry size (integer)
	 * - entry_size bytes - entry content[/QB]
	 */
	public sealed class VT : LoggingObject
	{
		public VT(UT entryReader)
		{
			this.entryReader = entryReader;
		}

		/// <summary>
		/// The entry size is read before the entry reader runs. Bytes the reader leaves unread are
		/// skipped, so the next entry starts at its own offset. For example, size 120 with 100
		/// bytes consumed seeks 20 bytes ahead. The stream must be seekable.
		/// </summary>
		public void QE(string text, System.IO.BinaryReader binaryReader)
		{
			fe.A(FBB.A(16936) + text);
			FileHeader.A(binaryReader, VT.Magic, VT.Version, FBB.A(17278));
			int count = binaryReader.ReadInt32();
			for (int i = 0; i < count; i++)
			{
				string entryName = binaryReader.ReadString();
				int entrySize = binaryReader.ReadInt32();
				long start = binaryReader.BaseStream.Position;
				this.entryReader.A(entryName, binaryReader);
				long end = binaryReader.BaseStream.Position;
				long remaining = entrySize - (end - start);
				if (remaining > 0L)
				{
					binaryReader.BaseStream.Seek(remaining, System.IO.SeekOrigin.Current);
				}
			}
		}

		private UT entryReader;

		private const int Magic = 1346454347;

		private const int Version = 65536;
	}
}
