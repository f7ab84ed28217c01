namespace A
{
	public sealed class IS
	{
		private OR start;

		private OR end;

		private float radius;

		private OR lower;

		private OR upper;

		private int steps;

		public int awx()
		{
			return this.steps;
		}

		public float awy()
		{
			return this.radius;
		}

		public OR A()
		{
			return this.lower;
		}

		public OR B()
		{
			return this.upper;
		}

		/// <summary>
		/// lower and upper are ordered by the first coordinate, for the range checks in ZR.
		/// </summary>
		public IS(OR start, OR end, float radius)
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
			// Steps count from the segment length divided by the radius, plus one; A(i) samples
			// from start to end.
			this.steps = this.CountSteps(this.end, this.start, this.radius);
		}

		public OR A(int index)
		{
			// Index 0 is start and index steps is end, so callers iterating below steps never
			// sample end.
			return OR.A((float)index / (float)this.steps, this.start, this.end);
		}

		private int CountSteps(OR from, OR to, float stepLength)
		{
			float dx = from.A() - to.A();
			float dy = from.B() - to.B();
			float length = GD.G(dx * dx + dy * dy);
			// Length 1 with radius 0.3 gives 3 + 1 = 4.
			return (int)(length / stepLength) + 1;
		}
	}
}
