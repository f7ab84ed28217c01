/*
 * Bundles a loaded level's world, map and special-model wrapper as ST returns them. The special
 * part is null when the level has no such model.
 */
namespace A
{
	public sealed class QT
	{
		public QT(WR world, HU map, KU special)
		{
			this.world = world;
			this.map = map;
			this.special = special;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public WR A()
		{
			return this.world;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public HU B()
		{
			return this.map;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public KU C()
		{
			return this.special;
		}

		private WR world;

		private HU map;

		private KU special;
	}
}
