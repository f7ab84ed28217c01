/*
 * Maps flat map coordinates onto a sphere of the given radius. A map offset becomes angles through
 * angleScale = unitSize / radius, so a radius of 3000 with a unitSize of 60 gives 0.02 radians per
 * map unit. A(azimuth, ascension, height) turns those angles into a point at radius + height and
 * subtracts radius from z.
 */
namespace A
{
	/**
	 * [QB]State of map rendering..[/QB]
	 */
	public sealed class DU
	{
		public D mapOffset
		{
			get
			{
				return this.mapOffsetValue;
			}
			set
			{
				this.mapOffsetValue = value;
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		public float A()
		{
			return this.unitSize;
		}

		public void A(out float bx, out float by)
		{
			// Only the fractional part of the offset is kept, so 3.25 yields 0.25 * angleScale.
			// The int cast truncates toward zero, so negative offsets give negative fractions.
			bx = (this.mapOffset.at - (int)this.mapOffset.at) * this.angleScale;
			by = (this.mapOffset.au - (int)this.mapOffset.au) * this.angleScale;
		}

		public void A(D fj, out float azimuth, out float ascension)
		{
			azimuth = (fj.at - this.mapOffset.at) * this.angleScale;
			ascension = (fj.au - this.mapOffset.au) * this.angleScale;
		}

		public E A(float azimuth, float ascension, float height)
		{
			float distance = this.radius + height;
			float x = distance * GD.B(azimuth);
			float y = distance * GD.A(azimuth) * GD.B(ascension);
			float z = distance * GD.A(azimuth) * GD.A(ascension) - this.radius;
			return new E(x, y, z);
		}

		public DU(float radius, float unitSize)
		{
			this.mapOffset = default(D);
			this.radius = radius;
			this.unitSize = unitSize;
			this.angleScale = this.unitSize / radius;
		}

		private float radius;

		private float unitSize;

		private float angleScale;

		private D mapOffsetValue;
	}
}
