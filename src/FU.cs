/*
 * Per frame, A(OD) must run first. It caches the camera position, two side-plane normals taken
 * from the camera angle, and the tangent length to a sphere of radius 3000 centred at (0, 0,
 * -3000). For each object, A(YR, DU) then stores its angles and surface point. The visibility test
 * reads that point, and A(YR, DU, IU) builds the matrix from the same angles. These calls must
 * therefore finish for one object before the next object starts.
 */
namespace A
{
	/**
	 * [QB]ObjectAligner allows to determine if an object should be shown in map and allows to align
	 * the rendering cone to the object center.[/QB]
	 */
	public sealed class FU
	{
		public FU()
		{
		}

		public void A(OD camera)
		{
			this.cameraPosition = camera.I();
			// This is half of what remains of π after the camera angle is removed; a camera angle
			// of π/2 gives π/4.
			float halfAngle = (3.1415927f - camera.A()) / 2f;
			this.leftNormal.bh = GD.A(halfAngle);
			this.leftNormal.bi = -GD.B(halfAngle);
			this.leftNormal.bj = 0f;
			this.rightNormal.bh = -GD.A(halfAngle);
			this.rightNormal.bi = -GD.B(halfAngle);
			this.rightNormal.bj = 0f;
			float sphereRadius = 3000f;
			float dx = FU.CenterX - this.cameraPosition.bh;
			float dy = FU.CenterY - this.cameraPosition.bi;
			float dz = FU.CenterZ - this.cameraPosition.bj;
			float squaredDistance = dx * dx + dy * dy + dz * dz;
			// The tangent length is taken from the squared distance to the centre minus the radius
			// squared.
			this.tangentLength = GD.G(squaredDistance - sphereRadius * sphereRadius);
		}

		public bool A(YR yr, D offset)
		{
			// This is a cheap first test: any object more than 6 units from the offset's x is
			// rejected before any angle math.
			return GD.J(yr.PositionX - offset.at) <= 6f;
		}

		public bool A(YR yr, GT gt, DU mapState)
		{
			return !this.IsOutsideCone(gt) && !this.IsBehindHorizon(yr, gt);
		}

		private bool IsOutsideCone(GT gt)
		{
			float radius = gt.C();
			float num = this.objectPosition.bh - this.cameraPosition.bh;
			float num2 = this.objectPosition.bi - this.cameraPosition.bi;
			// Only x and y are tested. A projection onto either normal that exceeds the model
			// radius puts the object outside.
			float leftDotProduct = num * this.leftNormal.bh + num2 * this.leftNormal.bi;
			if (leftDotProduct > radius)
			{
				return true;
			}
			float rightDotProduct = num * this.rightNormal.bh + num2 * this.rightNormal.bi;
			return rightDotProduct > radius;
		}

		private bool IsBehindHorizon(YR yr, GT gt)
		{
			float num = this.objectPosition.bh;
			float num2 = this.objectPosition.bi;
			float num3 = this.objectPosition.bj - FU.CenterZ;
			float num4 = num * num + num2 * num2 + num3 * num3;
			float objectRadius = gt.C() * yr.Scale;
			float num6 = 3000f - objectRadius;
			float num7 = GD.G(num4 - num6 * num6);
			// The object is hidden once it lies farther than the camera's tangent plus its own
			// tangent to a sphere shrunk by its radius. The radius squared is added as slack.
			float limit = (this.tangentLength + num7) * (this.tangentLength + num7) + objectRadius * objectRadius;
			num = this.objectPosition.bh - this.cameraPosition.bh;
			num2 = this.objectPosition.bi - this.cameraPosition.bi;
			num3 = this.objectPosition.bj - this.cameraPosition.bj;
			float squaredDistance = num * num + num2 * num2 + num3 * num3;
			return squaredDistance >= limit;
		}

		public void A(YR yr, DU mapState)
		{
			D hlp = new D(yr.PositionX, yr.PositionY);
			mapState.A(hlp, out this.azimuth, out this.ascension);
			this.objectPosition = mapState.A(this.azimuth, this.ascension, 0f);
		}

		public void A(YR yr, DU mapState, IU instance)
		{
			// The object's own rotation comes first, then -ascension and -azimuth; the translation
			// then moves it to the surface point.
			B matrix = global::A.B.M(global::A.B.M(global::A.B.D(-yr.Rotation), global::A.B.ag(-this.ascension)), global::A.B.C(-this.azimuth));
			matrix.F(this.objectPosition);
			instance.transformation = matrix;
		}

		private E cameraPosition;

		private float tangentLength;

		private float azimuth;

		private float ascension;

		private E leftNormal = default(E);

		private E rightNormal = default(E);

		private E objectPosition;

		private const float CenterX = 0f;

		private const float CenterY = 0f;

		private const float RadiusOffset = 0f;

		private const float CenterZ = -3000f;
	}
}
