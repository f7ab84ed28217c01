/*
 * Holds level objects and their shapes, and tests a moving segment against them. A(from, to,
 * radius, listener) uses a binary search on PositionY to find a start index. It walks objects
 * within a y band around the segment and skips closed star gates. For each object left, it checks
 * the shape at every sample index of an IS path. The objects must be sorted by PositionY for the
 * search and the early stop to hold.
 */
using System.Collections.Generic;

namespace A
{
	using global::System;
	using global::System.Collections.Generic;


	/// <summary>
	/// Represents the list of all the level object, sorted by y coordinate.
	/// </summary>
	public sealed class ZR
	{
		private YR[] objects;

		private HS[] shapes;

		private float maxRadius = -1f;

		public ZR(YR[] objects, HS[] shapes)
		{
			this.objects = objects;
			this.shapes = shapes;
		}

		public HS[] A()
		{
			return this.shapes;
		}

		private float ComputeMaxRadius()
		{
			// Starting at 0 keeps negative radii out, and an empty shapes array gives 0.
			float max = 0f;
			int i = 0;
			int count = this.shapes.Length;
			while (i < count)
			{
				HS shape = this.shapes[i];
				float radius = shape.LD();
				if (max < radius)
				{
					max = radius;
				}
				i++;
			}
			return max;
		}

		public int A(float position)
		{
			int low = 0;
			int high = this.objects.Length - 1;
			// For y values [0,2,4,6] and position 3, mid goes 3, 1, 2, 1 and stops at 1, whose y
			// is 2.
			int mid = low + high;
			while (mid - low > 0)
			{
				if (this.objects[mid].PositionY > position)
				{
					high = mid;
				}
				else
				{
					low = mid;
				}
				mid = (low + high) / 2;
			}
			return GD.A(mid, 0);
		}

		public YR[] awv()
		{
			return this.objects;
		}

		public void A(GridPosition from, GridPosition to, float radius, GS listener)
		{
			// -1 marks the largest shape radius as not yet computed; it is computed once and
			// cached.
			if (this.maxRadius == -1f)
			{
				this.maxRadius = this.ComputeMaxRadius();
			}
			IS path = new IS(from, to, radius);
			// From y 10, to y 12, radius 0.1 and maxRadius 1 give a band from 8.9 to 13.1.
			float lowerBound = from.D() - radius - this.maxRadius;
			float upperBound = to.D() + radius + this.maxRadius;
			int index = this.A(lowerBound);
			// The walk stops at the first object whose y minus maxRadius reaches the upper bound,
			// which relies on the y order.
			while (index < this.objects.Length && this.objects[index].PositionY - this.maxRadius < upperBound)
			{
				YR levelObject = this.objects[index++];
				// Only a CS with IsOpen false is skipped; open gates and all other objects are
				// checked.
				if (!(levelObject is CS && !(levelObject as CS).IsOpen))
				{
					this.CheckObject(levelObject, path, listener);
				}
			}
		}

		private bool CheckObject(YR levelObject, IS path, GS listener)
		{
			// One hits list per object is shared by all sample points, so a shape like LS reports
			// each collider at most once per query.
			List<KS> hits = new List<KS>();
			HS shape = this.shapes[levelObject.ShapeIndex];
			bool result = false;
			if (!this.IsInRange(path, levelObject, shape))
			{
				return false;
			}
			int i = 0;
			int count = path.awx();
			while (i < count)
			{
				GridPosition point = path.A(i);
				// Each sample point is taken relative to the object's position and passed with the
				// object's rotation to JD.A. The shape test uses IS's radius as the margin.
				Point local = new Point(point.C(), point.D());
				local.A -= levelObject.PositionX;
				local.B -= levelObject.PositionY;
				JD.A(local, levelObject.Rotation);
				if (shape.MD(local.A, local.B, path.awy(), hits, listener))
				{
					result = true;
				}
				i++;
			}
			return result;
		}

		private bool IsInRange(IS path, YR levelObject, HS shape)
		{
			float radius = shape.LD();
			GridPosition start = path.A();
			GridPosition end = path.B();
			float startX = start.C();
			float endX = end.C();
			// lower and upper are ordered by A(), not C(), so both x orders are handled. For x
			// from 5 to 7, an object at 9 with radius 1.5 has 7.5 > 7, so it is skipped.
			if (startX < endX)
			{
				if (levelObject.PositionX - radius > endX || levelObject.PositionX + radius < startX)
				{
					return false;
				}
			}
			else if (levelObject.PositionX - radius > startX || levelObject.PositionX + radius < endX)
			{
				return false;
			}
			return true;
		}
	}
}
