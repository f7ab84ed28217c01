/*
 * Base level object with a fixed shape index, position, scale and rotation, and a mutable active
 * flag. A(newX) returns a new object at another x, and CS overrides it so the copy keeps its type.
 * Each new object starts active.
 */
namespace A
{
	public class YR
	{
		private int shapeIndex;

		private float x;

		private float y;

		private float scale;

		private float rotation;

		private bool active;

		public float PositionX
		{
			get { return this.x; }
		}

		public float PositionY
		{
			get { return this.y; }
		}

		public float Rotation
		{
			get { return this.rotation; }
		}

		public float Scale
		{
			get { return this.scale; }
		}

		public int ShapeIndex
		{
			get
			{
				return this.shapeIndex;
			}
		}

		public YR(int shapeIndex, float x, float y, float scale, float rotation)
		{
			this.shapeIndex = shapeIndex;
			this.x = x;
			this.y = y;
			this.scale = scale;
			this.rotation = rotation;
			this.active = true;
		}

		public virtual YR A(float newX)
		{
			return new YR(this.shapeIndex, newX, this.y, this.scale, this.rotation);
		}

		public bool IsActive
		{
			get
			{
				return this.active;
			}
			set
			{
				this.active = value;
			}
		}
	}
}
