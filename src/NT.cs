/*
 * Collects named atlas regions, then fills their rectangles from a package entry. QD registers a
 * region, and RD stops registration and hands out the MT atlas with the region array. RB then sets
 * the bounds of each registered name and ignores names that were never registered. The constructor
 * registers this object with the asset manager and builds the tinted atlas material.
 */
namespace A
{
	internal sealed class NT : DE, XT
	{
		/// <summary>
		/// Regions can only be added before Gradient; after that this throws. A duplicate name throws
		/// from Dictionary.Add.
		/// </summary>
		public JT QD(string name)
		{
			if (this.isBuilt)
			{
				throw new System.Exception(FBB.A(17058));
			}
			CT ct = new CT();
			this.regionsByName.Add(name, ct);
			this.regions.Add(ct);
			return ct;
		}

		public KT RD()
		{
			this.isBuilt = true;
			// ToArray copies only the references. RB later sets rectangles on the same CT objects,
			// and those changes show through the atlas.
			this.atlas.C(this.regions.ToArray());
			return this.atlas;
		}

		public void RB(System.IO.BinaryReader binaryReader)
		{
			// The entry count is stored as a 16-bit value.
			int count = binaryReader.ReadInt16();
			for (int i = 0; i < count; i++)
			{
				string text = binaryReader.ReadString();
				float left = binaryReader.ReadSingle();
				float top = binaryReader.ReadSingle();
				float right = binaryReader.ReadSingle();
				float bottom = binaryReader.ReadSingle();
				if (this.regionsByName.ContainsKey(text))
				{
					CT ct = this.regionsByName[text];
					ct.B(new AE(new D(left, top), new D(right, bottom)));
				}
			}
		}

		public NT(AssetManager assetManager, QD tintColor)
		{
			assetManager.A(FBB.A(17143), this);
			VD material = VD.auu(FBB.A(17172));
			material.A(tintColor);
			this.atlas.C(assetManager.A(material));
		}

		private System.Collections.Generic.Dictionary<string, CT> regionsByName = new System.Collections.Generic.Dictionary<string, CT>();

		private MT atlas = new MT();

		private System.Collections.Generic.List<JT> regions = new System.Collections.Generic.List<JT>();

		private bool isBuilt;
	}
}
