/*
 * Wraps an HT sprite built from a 170 by 170 region of a 1024 by 1024 texture and draws it scaled
 * and rotated, then placed by the transformation the caller sets. Update and reset calls go
 * straight to the sprite.
 */
namespace A
{
	public sealed class AU
	{
		public B transformation
		{
			get
			{
				return this.transformationValue;
			}
			set
			{
				this.transformationValue = value;
			}
		}

		public void A(RF rf)
		{
			this.sprite.A(rf);
		}

		public void A(ZD zd)
		{
			// The sprite's own size is scaled by 80 on the first two axes and by 1 on the third.
			// B.ag(π/2) is then applied, and the caller's transformation comes last.
			B b = global::A.B.asw(E.N(new E(Scale), new E(this.sprite.size, 1f)));
			b = global::A.B.M(b, global::A.B.ag(1.5707964f));
			this.sprite.A(zd, global::A.B.M(b, this.transformation));
		}

		public void A()
		{
			this.sprite.A();
		}

		public AU(XD meshBuilder, AssetManager assetManager)
		{
			this.spriteSize = new D(170f, 170f);
			this.textureSize = new D(1024f, 1024f);
			// The UV extent is the region as a fraction of the texture, 170 / 1024 ≈ 0.166 on each
			// axis.
			D uvSize = D.O(this.spriteSize, this.textureSize);
			VD vd = new VD(FBB.A(17391));
			vd.A(true);
			vd.A(FBB.A(17402));
			vd.A(global::A.B.A());
			vd.B(false);
			vd.A(VD.ZTestType.Always);
			System.Collections.Generic.List<IT> vertices = IT.A(uvSize, 0.05f);
			this.sprite = new HT(meshBuilder, uvSize, vertices, new ZS(), assetManager.A(vd));
			this.transformation = global::A.B.A();
		}

		private D spriteSize;

		private D textureSize;

		private HT sprite;

		private B transformationValue;

		private const float Margin = 20f;

		private const float Scale = 80f;
	}
}
