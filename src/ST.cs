/*
 * RB reads one level entry and hands the resulting QT to the deferred receiver. The stream must
 * hold its sections in this order: header, atlas names, model names, grid, objects and
 * checkpoints. Models are loaded by name through the asset manager, and each gets a collision slot
 * in a PT. One name marks the special model, and its index decides which objects become CS.
 */
namespace A
{
	/**
	 * [QB]Loads a level from a binary package entry.[/QB]
	 */
	public sealed class ST : DE
	{
		public void RB(System.IO.BinaryReader binaryReader)
		{
			this.levelReceiver.C(this.ReadLevel(binaryReader));
		}

		/**
		 * [QB]Loads a level.[/QB]
		 */
		private QT ReadLevel(System.IO.BinaryReader reader)
		{
			NT nt = new NT(this.assetManager, this.tintColor);
			PT pt = new PT(this.assetManager);
			FileHeader.A(reader, ST.Magic, ST.Version, FBB.A(17269));
			KT atlas = this.ReadAtlas(reader, nt);
			int modelCount = reader.ReadInt32();
			GT[] models = new GT[modelCount];
			HS[] collisions = new HS[modelCount];
			// A value of -1 means no special model. No object type then matches, and ku stays
			// null.
			int specialIndex = -1;
			for (int i = 0; i < modelCount; i++)
			{
				string text = J.atr(reader);
				models[i] = this.assetManager.ayf(text, this.tintColor);
				if (text == FBB.A(16787))
				{
					specialIndex = i;
				}
				collisions[i] = pt.QE(text);
			}
			XR xr;
			// The XR read here sets the width used to wrap objects and the length used for
			// checkpoints.
			int[] grid = this.ReadGrid(reader, out xr);
			CS cs;
			System.Collections.Generic.List<YR> objects = this.ReadObjects(reader, specialIndex, out cs, xr.yh);
			Checkpoint[] points = this.ReadPoints(reader, xr.yi);
			// The checkpoints read for one track length are repeated along the track by OT.
			Checkpoint[] repeatedPoints = OT.A(points, xr.yi);
			WR world = new WR(xr, objects.ToArray(), collisions, repeatedPoints, cs);
			HU hu = new HU(this.display, atlas, grid, xr, models);
			KU ku = null;
			if (specialIndex >= 0)
			{
				ku = new KU(models[specialIndex]);
			}
			return new QT(world, hu, ku);
		}

		private Checkpoint[] ReadPoints(System.IO.BinaryReader binaryReader, int length)
		{
			int count = binaryReader.ReadInt32();
			Checkpoint[] array = new Checkpoint[count];
			for (int i = 0; i < count; i++)
			{
				// Checkpoint x and y are divided by 100 as integers, truncating toward zero, so
				// 250 becomes 2. The position keeps its raw value.
				int x = binaryReader.ReadInt32() / 100;
				int y = binaryReader.ReadInt32() / 100;
				float position = binaryReader.ReadInt32();
				array[i] = new Checkpoint(x, y, position, length);
			}
			return array;
		}

		private System.Collections.Generic.List<YR> ReadObjects(System.IO.BinaryReader reader, int specialIndex, out CS cs, int width)
		{
			int count = reader.ReadInt32();
			System.Collections.Generic.List<YR> list = new System.Collections.Generic.List<YR>(count);
			cs = null;
			for (int i = 0; i < count; i++)
			{
				int type = reader.ReadInt32();
				// Coordinates and size are stored in hundredths, so 1250 becomes 12.5. Rotation is
				// stored in degrees and becomes radians here, so 90 becomes about 1.5708.
				float x = reader.ReadInt32() / 100f;
				float y = reader.ReadInt32() / 100f;
				float size = reader.ReadInt32() / 100f;
				float rotation = reader.ReadInt32() * 3.1415927f / 180f;
				YR yr;
				// Only objects whose type equals the special index become CS. If several match, cs
				// ends up as the last one.
				if (type == specialIndex)
				{
					cs = new CS(type, x, y, size, rotation);
					yr = cs;
				}
				else
				{
					yr = new YR(type, x, y, size, rotation);
				}
				list.Add(yr);
			}
			// Wrapping doubles the list, and the sort by PositionY then places every copy among
			// the originals.
			list = ST.WrapObjects(list, width);
			list.Sort(new ST.RT());
			return list;
		}

		private int[] ReadGrid(System.IO.BinaryReader reader, out XR dimensions)
		{
			int columns = reader.ReadInt32();
			int rows = reader.ReadInt32();
			int[] array = new int[columns * rows];
			for (int i = 0; i < rows; i++)
			{
				for (int j = 0; j < columns; j++)
				{
					// Cells are stored row by row: row i, column j sits at i * columns + j.
					array[i * columns + j] = reader.ReadInt32();
				}
			}
			dimensions = new XR(columns, rows);
			return array;
		}

		private KT ReadAtlas(System.IO.BinaryReader reader, NT atlasLoader)
		{
			int count = reader.ReadInt32();
			JT[] array = new JT[count];
			for (int i = 0; i < count; i++)
			{
				string text = J.atr(reader);
				// A name without the separator gets the default extension added before it is
				// registered.
				if (text.IndexOf(FBB.A(3797)) < 0)
				{
					text += FBB.A(2901);
				}
				array[i] = atlasLoader.QD(text);
			}
			// RD must come after every QD call, because NT throws on registration once it is
			// built.
			return atlasLoader.RD();
		}

		private static System.Collections.Generic.List<YR> WrapObjects(System.Collections.Generic.IEnumerable<YR> objects, float width)
		{
			System.Collections.Generic.List<YR> list = new System.Collections.Generic.List<YR>();
			float half = width / 2f;
			foreach (YR yr in objects)
			{
				// Each object is followed by one from yr.A, shifted by width toward the other
				// side. With a width of 20, x 3 gives a second object at 23, and x 15 gives one at
				// -5.
				list.Add(yr);
				float at;
				if (yr.PositionX < half)
				{
					at = yr.PositionX + width;
				}
				else
				{
					at = yr.PositionX - width;
				}
				list.Add(yr.A(at));
			}
			return list;
		}

		public ST(AssetManager assetManager, YP display, Deferred<QT> levelReceiver, QD tintColor)
		{
			this.assetManager = assetManager;
			this.display = display;
			this.levelReceiver = levelReceiver;
			this.tintColor = tintColor;
		}

		private AssetManager assetManager;

		private Deferred<QT> levelReceiver;

		private QD tintColor;

		private YP display;

		private const string PngExtension = ".png";

		private const int Magic = 1380076880;

		private const int Version = 131072;

		/**
		 * [QB]Comparator ordering YR objects by their C() value[/QB]
		 */
		private sealed class RT : System.Collections.Generic.IComparer<YR>
		{
			public int Compare(YR first, YR second)
			{
				// Orders by PositionY, lowest first. Equal values return 0, and List.Sort is not
				// stable, so their order is not fixed.
				if (first.PositionY < second.PositionY)
				{
					return -1;
				}
				return first.PositionY > second.PositionY ? 1 : 0;
			}

			public RT()
			{
			}
		}
	}
}
