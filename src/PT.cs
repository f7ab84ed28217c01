/*
 * Registers itself with the asset manager under an entry name. QE creates named shape slots, and
 * RB reads a package whose entries WT matches to those slots by name.
 */
namespace A
{
	public sealed class PT : DE
	{
		public void RB(System.IO.BinaryReader input)
		{
			WT entryReader = new WT(this.shapes);
			VT vt = new VT(entryReader);
			vt.QE(FBB.A(17207), input);
		}

		public HS QE(string name)
		{
			LS ls = new LS(name);
			this.shapes.Add(ls);
			return ls;
		}

		public PT(AssetManager assetManager)
		{
			assetManager.A(FBB.A(17226), this);
		}

		private System.Collections.Generic.List<LS> shapes = new System.Collections.Generic.List<LS>();

		private const string FileName = "collisions.pck";
	}
}
