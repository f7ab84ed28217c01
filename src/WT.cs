/*
 * Reads one collision entry into the LS slot whose name matches the entry name. An entry with no
 * slot returns at once, and VT seeks past its bytes. After the header come a scale and a list of
 * shapes, each tagged by a kind byte. Every length, the scale included, is multiplied by
 * 0.006666667 (1/150), but an angled shape's angle is kept as stored.
 */
namespace A
{
	/**
	 * [QB]Reads collision file entries.[/QB]
	 */
	public sealed class WT : UT
	{
		public void A(string text, System.IO.BinaryReader binaryReader)
		{
			LS shape = this.FindShape(text);
			if (shape == null)
			{
				return;
			}
			FileHeader.A(binaryReader, WT.Magic, WT.Version, FBB.A(17285));
			float scale = binaryReader.ReadSingle() * 0.006666667f;
			System.Collections.Generic.List<KS> list = this.ReadShapes(binaryReader);
			shape.QE(scale);
			shape.QE(list);
		}

		private System.Collections.Generic.List<KS> ReadShapes(System.IO.BinaryReader reader)
		{
			int count = reader.ReadInt32();
			System.Collections.Generic.List<KS> list = new System.Collections.Generic.List<KS>(count);
			for (int i = 0; i < count; i++)
			{
				list.Add(this.ReadShape(reader));
			}
			return list;
		}

		private KS ReadShape(System.IO.BinaryReader binaryReader)
		{
			string text = binaryReader.ReadString();
			int kind = binaryReader.ReadByte();
			// Kind 0 reads three values. Kind 1 reads five, with an unscaled angle third. Any
			// other byte throws with the kind and the shape name.
			if (kind == WT.PlainShape)
			{
				return this.ReadPlainShape(binaryReader, text);
			}
			if (kind == WT.AngledShape)
			{
				return this.ReadAngledShape(binaryReader, text);
			}
			throw new System.Exception(FBB.A(17292) + kind + FBB.A(17335) + text);
		}

		private KS ReadPlainShape(System.IO.BinaryReader binaryReader, string name)
		{
			float first = binaryReader.ReadSingle() * 0.006666667f;
			float second = binaryReader.ReadSingle() * 0.006666667f;
			float third = binaryReader.ReadSingle() * 0.006666667f;
			return new FS(name, first, second, third);
		}

		private KS ReadAngledShape(System.IO.BinaryReader binaryReader, string name)
		{
			float first = binaryReader.ReadSingle() * 0.006666667f;
			float second = binaryReader.ReadSingle() * 0.006666667f;
			float angle = binaryReader.ReadSingle();
			float fourth = binaryReader.ReadSingle() * 0.006666667f;
			float fifth = binaryReader.ReadSingle() * 0.006666667f;
			return new JS(name, first, second, angle, fourth, fifth);
		}

		private LS FindShape(string name)
		{
			// This is a linear search by Z(). The first slot with the name wins, so later
			// duplicates never get data.
			foreach (LS ls in this.shapes)
			{
				if (ls.Z() == name)
				{
					return ls;
				}
			}
			return null;
		}

		/// <summary>
		/// The list is PT's own list, so slots PT adds after construction are still found.
		/// </summary>
		public WT(System.Collections.Generic.List<LS> shapes)
		{
			this.shapes = shapes;
		}

		private System.Collections.Generic.List<LS> shapes;

		private const int Magic = 1380074272;

		private const int Version = 65537;

		private const int PlainShape = 0;

		private const int AngledShape = 1;
	}
}
