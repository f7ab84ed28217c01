/*
 * Given checkpoints for one track length, adds copies shifted by multiples of that length until
 * position 10000. The input comes back unchanged if it is empty or its length is not length / 100
 * + 1.
 */
namespace A
{
	/**
	 * [QB]Repeats a pattern of entries up to a position of 10000.[/QB]
	 */
	public sealed class OT
	{
		public OT()
		{
		}

		public static Checkpoint[] A(Checkpoint[] array, int integer)
		{
			if (array.Length == 0)
			{
				return array;
			}
			int expectedLength = integer / OT.Step + 1;
			if (expectedLength != array.Length)
			{
				return array;
			}
			// A length of 2500 gives 4 copies. Copies after the first skip points at position 50,
			// and any shifted position over 10000 is dropped. The result has 101 slots, and the
			// slots not filled stay null.
			int repeatCount = (int)System.Math.Ceiling(new decimal(OT.MaxPosition) / integer);
			Checkpoint[] result = new Checkpoint[OT.Capacity];
			int i = 0;
			for (int j = 0; j < repeatCount; j++)
			{
				for (int k = 0; k < array.Length; k++)
				{
					Checkpoint pr = array[k];
					int position = (int)pr.C() + j * integer;
					if (j != 0 && (int)pr.C() == OT.FirstOnlyPosition)
					{
						continue;
					}
					if (position > OT.MaxPosition)
					{
						continue;
					}
					result[i] = new Checkpoint((int)pr.A(), (int)pr.B(), position, integer);
					i++;
				}
			}
			return result;
		}

		private const int MaxPosition = 10000;

		private const int Step = 100;

		private const int FirstOnlyPosition = 50;

		private const int Capacity = 101;
	}
}
