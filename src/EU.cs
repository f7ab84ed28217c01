/*
 * A clock scaled by game speed: each A(RF) stores the game's speed times the source's delta and
 * adds it to the running total.
 */
namespace A
{
	public sealed class EU : RF
	{
		public void A(RF time)
		{
			float speed = this.game.QE();
			this.delta = speed * time.B();
			this.total += this.delta;
		}

		public float B()
		{
			return this.delta;
		}

		public float C()
		{
			return this.total;
		}

		public EU(UR game)
		{
			this.game = game;
			this.delta = 0f;
			this.total = 0f;
		}

		private UR game;

		private float delta;

		private float total;
	}
}
