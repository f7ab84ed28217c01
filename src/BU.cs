/*
 * Draws a 48 by 118 region of a 256 by 256 texture, loaded by a name given at construction. It is
 * scaled by a factor the caller sets times a fixed pixel scale, then placed by the caller's
 * transformation. The factor starts at 1 and can be changed before each draw.
 */
namespace A
{
	public sealed class BU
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

		public void A(float factor)
		{
			this.scale = factor;
		}

		public void A(RF time)
		{
			this.sprite.A(time);
		}

		public void A(ZD zd)
		{
			// The mesh is scaled evenly by PixelScale * scale. It is then shifted along y by minus
			// half of sprite.size.au at that same scale, so the shift grows with the factor.
			B b = global::A.B.E(PixelScale * this.scale);
			b.F(new E(0f, -this.sprite.size.au * this.scale * PixelScale / 2f, 0f));
			this.sprite.A(zd, global::A.B.M(b, this.transformation));
		}

		public void A()
		{
			this.sprite.A();
		}

		public BU(string textureName, XD meshBuilder, AssetManager assetManager)
		{
			this.spriteSize = new D(48f, 118f);
			this.textureSize = new D(256f, 256f);
			D uvSize = D.O(this.spriteSize, this.textureSize);
			VD vd = new VD(FBB.A(17457));
			vd.A(true);
			vd.A(FBB.A(16987) + textureName);
			vd.A(global::A.B.A());
			vd.B(false);
			System.Collections.Generic.List<IT> vertices = IT.A(uvSize, 0.04f);
			this.sprite = new HT(meshBuilder, uvSize, vertices, new ET(), assetManager.A(vd));
			// A(ZD) multiplies by this value, so it must start at 1. A zero here would shrink the
			// sprite to nothing.
			this.scale = 1f;
			this.transformation = global::A.B.A();
		}

		private D spriteSize;

		private D textureSize;

		private HT sprite;

		private float scale;

		private B transformationValue;

		private const float Margin = 25f;

		private const float PixelScale = 60.952385f;
	}
}
