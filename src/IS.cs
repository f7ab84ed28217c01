/*
 * Splits the segment from start to end into a number of sample indexes based on radius. The
 * constructor stores the two ends ordered by A() as lower and upper. A(index) passes the fraction
 * index/steps with start and end to GridPosition.A. With 4 steps the fractions are 0, 0.25, 0.5
 * and 0.75.
 */
namespace A
{
	public sealed class IS
	{
		private GridPosition start;

		private GridPosition end;

		private float radius;

		private GridPosition lower;

		private GridPosition upper;

		private int steps;

		public int awx()
		{
			return this.steps;
		}

		public float awy()
		{
			return this.radius;
		}

		public GridPosition A()
		{
			return this.lower;
		}

		public GridPosition B()
		{
			return this.upper;
		}

		public IS(GridPosition start, GridPosition end, float radius)
		{
			this.start = start;
			this.end = end;
			this.radius = radius;
			if (this.start.A() <= this.end.A())
			{
				this.lower = this.start;
				this.upper = this.end;
			}
			else
			{
				this.lower = this.end;
				this.upper = this.start;
			}
			this.steps = this.CountSteps(this.end, this.start, this.radius);
		}

		public GridPosition A(int index)
		{
			return GridPosition.A(index / (float)this.steps, this.start, this.end);
		}

		private int CountSteps(GridPosition from, GridPosition to, float stepLength)
		{
			float dx = from.A() - to.A();
			float dy = from.B() - to.B();
			float length = GD.G(dx * dx + dy * dy);
			// If GD.G yields 1 and stepLength is 0.3, steps is (int)3.33 + 1 = 4. The +1 gives at
			// least one step for a zero length.
			return (int)(length / stepLength) + 1;
		}
	}
}
