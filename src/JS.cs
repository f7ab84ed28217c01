/*
 * Oriented rectangle collider. B subtracts the center from the point and passes the result with
 * the angle to JD.A. It then tests the point against the half extents grown by margin.
 */
namespace A
{
	public sealed class JS : KS
	{
		private string name;

		private float centerX;

		private float centerY;

		private float angle;

		private float halfWidth;

		private float halfHeight;

		public float C()
		{
			return this.centerX;
		}

		public float D()
		{
			return this.centerY;
		}

		public float E()
		{
			return this.angle;
		}

		/// <summary>
		/// Only half sizes are stored, so F and G double them back.
		/// </summary>
		public float F()
		{
			return this.halfWidth * 2f;
		}

		public float G()
		{
			return this.halfHeight * 2f;
		}

		public JS(string name, float x, float y, float angle, float width, float height)
		{
			this.name = name;
			this.centerX = x;
			this.centerY = y;
			this.angle = angle;
			this.halfWidth = width / 2f;
			this.halfHeight = height / 2f;
		}

		public string A()
		{
			return this.name;
		}

		public bool B(float x, float y, float margin)
		{
			Point local = new Point(x - this.centerX, y - this.centerY);
			JD.A(local, this.angle);
			return this.IntersectsLocal(local.A, local.B, margin);
		}

		private bool IntersectsLocal(float x, float y, float margin)
		{
			// A point outside the box grown by margin on any side cannot hit.
			if (x + margin < -this.halfWidth || x - margin > this.halfWidth || y + margin < -this.halfHeight || y - margin > this.halfHeight)
			{
				return false;
			}
			float dx;
			// If x or y lies within its band, the earlier check already proves a hit. Otherwise
			// only the corner case remains, tested by distance to the nearest corner. With half
			// sizes 1, margin 0.5 and point (1.3,1.3), 0.09 + 0.09 = 0.18 < 0.25, so it is a hit.
			if (x < -this.halfWidth)
			{
				dx = x + this.halfWidth;
			}
			else
			{
				if (x <= this.halfWidth)
				{
					return true;
				}
				dx = x - this.halfWidth;
			}
			float dy;
			if (y < -this.halfHeight)
			{
				dy = y + this.halfHeight;
			}
			else
			{
				if (y <= this.halfHeight)
				{
					return true;
				}
				dy = y - this.halfHeight;
			}
			float distanceSquared = dx * dx + dy * dy;
			return distanceSquared < margin * margin;
		}
	}
}
