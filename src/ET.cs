/*
 * Cycles an index from 0 to count-1 and then back to 0. For count 3 it goes 0,1,2,0. A must set a
 * nonzero count before C is called.
 */
namespace A
{
	/// <summary>
	/// Cyclic working TextureSheet messenger
	/// </summary>
	public sealed class ET : DT
	{
		private int count;

		public int abf;

		public ET()
		{
			this.D();
		}

		public void A(int count)
		{
			this.count = count;
		}

		public int B()
		{
			return this.abf;
		}

		public void C()
		{
			this.abf = (this.abf + 1) % this.count;
		}

		public void D()
		{
			this.abf = 0;
		}
	}
}
