/*
 * Event that carries a float gate value under the name it is given.
 */
namespace A
{
	public sealed class AS : NamedEvent
	{
		public const string ys = "newGateUnlocked";

		private float gate;

		public float A
		{
			get { return this.gate; }
		}

		public AS(string name, float gate) : base(name)
		{
			this.gate = gate;
		}
	}
}
