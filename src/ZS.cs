/*
 * Advances an index up to count-1 and then holds it there, while D rewinds it to 0. For count 3 it
 * goes 0,1,2,2.
 */
namespace A
{
	public sealed class ZS : DT
	{
		private int count;

		public int aat;

		public ZS()
		{
			this.D();
		}

		public void A(int count)
		{
			this.count = count;
		}

		public int B()
		{
			return this.aat;
		}

		public void C()
		{
			if (this.aat < this.count - 1)
			{
				this.aat++;
			}
		}

		public void D()
		{
			this.aat = 0;
		}
	}
}
