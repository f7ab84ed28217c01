/*
 * Holds an atlas's region array and material, both filled by NT: the material in NT's constructor
 * and the regions when RD builds.
 */
namespace A
{
	internal sealed class MT : KT
	{
		public MT()
		{
		}

		[System.Runtime.CompilerServices.SpecialName]
		public JT[] A()
		{
			return this.regions;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public SD B()
		{
			return this.atlasMaterial;
		}

		public void C(JT[] value)
		{
			this.regions = value;
		}

		public void C(SD value)
		{
			this.atlasMaterial = value;
		}

		private JT[] regions;

		private SD atlasMaterial;
	}
}
