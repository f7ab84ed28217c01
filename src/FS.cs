/*
 * Circle collider. B reports whether a point lies strictly within radius plus margin of the
 * center, comparing squared distances. With center (0,0), radius 1, margin 0.5 and point (1.2,0),
 * 1.44 < 2.25, so it is a hit.
 */
namespace A
{
	public sealed class FS : KS
	{
		private string name;

		private float centerX;

		private float centerY;

		private float radius;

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
			return this.radius;
		}

		public FS(string name, float x, float y, float radius)
		{
			this.name = name;
			this.centerX = x;
			this.centerY = y;
			this.radius = radius;
		}

		public string A()
		{
			return this.name;
		}

		public bool B(float x, float y, float margin)
		{
			float dx = x - this.centerX;
			float dy = y - this.centerY;
			float distanceSquared = dx * dx + dy * dy;
			float reach = this.radius + margin;
			return distanceSquared < reach * reach;
		}
	}
}
