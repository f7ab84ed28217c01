/*
 * Checks the matrix, quaternion, keyframe and colour helpers by applying them to sample points;
 * Near compares each coordinate rounded to two decimal places.
 */
using A;
using Xunit;

public class MathTests {
	static void Near(E want, E got) {
		Assert.Equal(want.bh, got.bh, 2);
		Assert.Equal(want.bi, got.bi, 2);
		Assert.Equal(want.bj, got.bj, 2);
	}

	/// <summary>
	/// E.A applies the matrix m to the point p.
	/// </summary>
	static E Apply(B m, E p) => E.A(p, m);

	[Fact]
	public void ProductAppliesTheLeftMatrixFirst() {
		// Scale by 2, then move by 1 along x: (1,0,0) lands on (3,0,0), not (4,0,0).
		Near(new E(3f, 0f, 0f), Apply(B.M(B.E(2f), B.G(1f, 0f, 0f)), new E(1f, 0f, 0f)));
	}

	[Fact]
	public void MapRotationsTurnTheGroundSphereAboutItsCentre() {
		// HU's pivot: in by aeo, rotate, back out; the ground points of DU slide to smaller angles.
		DU map = new DU(3000f, 150f);
		B rows = B.M(B.M(B.G(0f, 0f, 3000f), B.ag(0.1f)), B.G(0f, 0f, -3000f));
		B columns = B.M(B.M(B.G(0f, 0f, 3000f), B.C(0.1f)), B.G(0f, 0f, -3000f));
		// A turn of 0.1 about the sphere's centre, 3000 along z, moves the ground point at 0.3
		// onto the one at 0.2 in each direction; the point at 0, 0 lies at the origin.
		Near(map.A(0f, 0.2f, 0f), Apply(rows, map.A(0f, 0.3f, 0f)));
		Near(map.A(0.2f, 0f, 0f), Apply(columns, map.A(0.3f, 0f, 0f)));
		Near(new E(0f, 0f, 0f), map.A(0f, 0f, 0f));
	}

	[Fact]
	public void TranslationIsSetOnTopOfTheRotation() {
		B m = B.D(1.5707964f);
		m.F(new E(10f, 20f, 30f));
		// B.D(π/2) turns (1,0,0) to (0,1,0), and the translation set by F then adds (10,20,30),
		// giving (10,21,30); F with no argument reads that translation back.
		Near(new E(10f, 21f, 30f), Apply(m, new E(1f, 0f, 0f)));
		Near(new E(10f, 20f, 30f), m.F());
	}

	[Fact]
	public void QuaternionMatrixMatchesTheAxisRotations() {
		float h = 0.6f;
		E p = new E(1f, 2f, 3f);
		// The unit quaternion (sin h, 0, 0, cos h) turns by 2h about x, a 1.2 rad turn for h =
		// 0.6; B.C needs -2h to match the y quaternion, so its sign runs the other way.
		Near(Apply(B.ag(2f * h), p), Apply(B.A(new C((float)System.Math.Sin(h), 0f, 0f, (float)System.Math.Cos(h))), p));
		Near(Apply(B.D(2f * h), p), Apply(B.A(new C(0f, 0f, (float)System.Math.Sin(h), (float)System.Math.Cos(h))), p));
		Near(Apply(B.C(-2f * h), p), Apply(B.A(new C(0f, (float)System.Math.Sin(h), 0f, (float)System.Math.Cos(h))), p));
	}

	[Fact]
	public void AnimationSlerpsBetweenKeysAndLoopsByItsDuration() {
		float s = (float)System.Math.Sqrt(0.5);
		RotationKeys turn = new RotationKeys(new[] { 0f, 1f }, new[] { new C(0f, 0f, 0f, 1f), new C(0f, 0f, s, s) });
		PositionKeys place = new PositionKeys(new[] { 0f }, new[] { new E(5f, 0f, 0f) });
		AT animation = new AT(2f, turn, place);
		E x = new E(1f, 0f, 0f);
		// The position key holds at (5,0,0). At 0.5 s, halfway between the keys at 0 and 1 s, the
		// turn is 45° about z, so (1,0,0) goes to (s,s,0) with s = √0.5, plus 5 in x; at 1.5 s,
		// past the last key, the 90° turn holds; 4.5 s wraps by the 2 s duration to 0.5 s.
		Near(new E(5f + s, s, 0f), Apply(animation.A(0.5f), x));
		Near(new E(5f, 1f, 0f), Apply(animation.A(1.5f), x));
		Near(new E(5f + s, s, 0f), Apply(animation.A(4.5f), x));
	}

	[Fact]
	public void ColourFromPackedArgb() {
		// The top byte is alpha: ff gives 1, then 76 gives red 118/255, 15 gives green 21/255 and
		// 00 gives blue 0.
		QD c = QD.A(0xff761500);
		Assert.Equal(new[] { 118 / 255f, 21 / 255f, 0f, 1f }, new[] { c.gw, c.C, c.D, c.E });
		// The string form reads the same order after the #, so its 80 gives alpha 128/255.
		QD t = QD.A("#80761500");
		Assert.Equal(new[] { 118 / 255f, 21 / 255f, 0f, 128 / 255f }, new[] { t.gw, t.C, t.D, t.E });
	}
}
