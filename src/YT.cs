/*
 * Drives how the player looks: a tinted 3D model with a sprite tied to it, and an overlay for
 * other states. A(XD, AssetManager) must run before any update or draw, and A(UR) subscribes three
 * game events that switch which parts draw. Each frame, A(RF, OD) reads the player's motion. While
 * awd() holds, it updates the smoothers, advances the model and places model and sprite. Otherwise
 * it places and updates only the overlay.
 */
namespace A
{
	public sealed class YT
	{
		public void A(XD meshBuilder, AssetManager assetManager)
		{
			this.model = assetManager.ayf(FBB.A(17382), this.tintColor);
			this.modelInstance = this.model.D();
			this.sprite = new BU(this.textureName, meshBuilder, assetManager);
			this.overlay = new AU(meshBuilder, assetManager);
		}

		public void A(UR ur)
		{
			this.game = ur;
			this.game.CB<TR>(FBB.A(16458), new System.EventHandler<TR>(this.OnModelHidden));
			this.game.CB<TR>(FBB.A(15560), new System.EventHandler<TR>(this.OnReset));
			this.game.CB<TR>(FBB.A(16888), new System.EventHandler<TR>(this.OnOverlayShown));
		}

		public void A(E a)
		{
			this.normalY = a.bi;
			// The constructor built the height smoother while normalY was still 0, so the real
			// value is passed in here.
			this.heightSmoother.QE(this.normalY);
		}

		public void B(E a)
		{
			this.alternateY = a.bi;
		}

		private void OnModelHidden(object sender, TR args)
		{
			this.showModel = false;
			this.showOverlay = true;
		}

		private void OnOverlayShown(object sender, TR args)
		{
			this.showOverlay = true;
		}

		private void OnReset(object sender, TR args)
		{
			this.showModel = true;
			this.showOverlay = false;
			this.heightSmoother.QB();
			this.tiltSmoother.QB();
			this.sprite.A();
			this.overlay.A();
		}

		public void A(RF a, OD b)
		{
			PlayerMotion nr = this.game.awq();
			float num = nr.awj();
			// The sprite factor follows awj() and is raised by 1.2 when awh() holds; 0.5 then
			// gives 0.6.
			if (nr.awh())
			{
				this.sprite.A(num * YT.SpeedScale);
			}
			else
			{
				this.sprite.A(num);
			}
			this.sprite.A(a);
			if (nr.awd())
			{
				this.UpdateSmoothers(nr, a);
				this.model.F(a.B() * num);
				// The sprite's transformation is built from the model's new one, so the model must
				// be placed first.
				this.modelInstance.transformation = this.CreateModelTransformation(nr);
				this.sprite.transformation = this.CreateSpriteTransformation(nr, b, this.modelInstance.transformation);
			}
			else
			{
				this.overlay.transformation = this.CreateOverlayTransformation(nr);
				this.overlay.A(a);
			}
		}

		public void A(ZD a)
		{
			// Both flags start false, so nothing draws until the reset or the other events set
			// them.
			if (this.showModel)
			{
				this.modelInstance.A(a);
				this.sprite.A(a);
			}
			if (this.showOverlay)
			{
				this.overlay.A(a);
			}
		}

		public void A(RF time)
		{
		}

		public void A()
		{
		}

		private void UpdateSmoothers(PlayerMotion nr, RF time)
		{
			// Height is fed alternateY while aws() holds, and normalY otherwise. Tilt is fed 0
			// under awh(), and RaisedTilt otherwise.
			if (this.game.aws())
			{
				this.heightSmoother.QE(this.alternateY, time);
			}
			else
			{
				this.heightSmoother.QE(this.normalY, time);
			}
			if (nr.awh())
			{
				this.tiltSmoother.QE(0f, time);
			}
			else
			{
				this.tiltSmoother.QE(RaisedTilt, time);
			}
		}

		private E GetModelPosition(PlayerMotion nr)
		{
			// Height comes from the smoother. z rises by 15 per unit of awj() plus 10, so an awj()
			// of 1 gives a z of 25.
			return new E(0f, this.heightSmoother.QE(), nr.awj() * 15f + YT.HeightOffset);
		}

		private B CreateModelTransformation(PlayerMotion nr)
		{
			// Tilt runs from BaseTilt when awj() is 0 to the smoothed tilt when it is 1. With a
			// smoothed value of 0.25 and awj() at 0.5, tilt is -0.025.
			float tilt = nr.awj() * (this.tiltSmoother.QE() - YT.BaseTilt) + YT.BaseTilt;
			float turn = -nr.awe();
			float halfTurn = turn / 2f;
			// The full turn is applied first, then the tilt, then half the turn again.
			B b = global::A.B.C(turn);
			b = global::A.B.M(b, global::A.B.ag(tilt));
			b = global::A.B.M(b, global::A.B.D(halfTurn));
			b.F(this.GetModelPosition(nr));
			return b;
		}

		private B CreateSpriteTransformation(PlayerMotion nr, OD camera, B modelTransformation)
		{
			float turn = -nr.awe();
			float halfTurn = turn / 2f;
			// The sprite's anchor is spriteOffset carried through the model's transformation. It
			// is then moved by (4 * turn, 0, GD.J(turn)) and given a fixed tilt and half the turn.
			E a = global::A.E.A(this.spriteOffset, modelTransformation);
			E b = new E(4f * turn, 0f, GD.J(turn));
			B b2 = global::A.B.ag(YT.SpriteTilt);
			b2 = global::A.B.M(b2, global::A.B.D(halfTurn));
			b2.F(global::A.E.T(a, b));
			return b2;
		}

		private B CreateOverlayTransformation(PlayerMotion nr)
		{
			return global::A.B.asy(this.GetModelPosition(nr));
		}

		public YT(QD tintColor, string textureName)
		{
			this.tintColor = tintColor;
			this.textureName = textureName;
			this.heightSmoother = new ES(HeightSmoothing, this.normalY);
			this.tiltSmoother = new ES(TiltSmoothing, RaisedTilt);
		}

		private BU sprite;

		private AU overlay;

		private bool showOverlay;

		private GT model;

		private IU modelInstance;

		private bool showModel;

		private UR game;

		private float normalY;

		private float alternateY;

		private ES tiltSmoother;

		private ES heightSmoother;

		private QD tintColor;

		private string textureName;

		private E spriteOffset = new E(0f, -15f, 21f);

		private const float HeightSmoothing = 0.5f;

		private const float TiltSmoothing = 0.2f;

		private const float RaisedTilt = 0.25f;

		private const float BaseTilt = -0.3f;

		private const float OffsetX = 20f;

		private const float OffsetZ = 20f;

		private const float Size = 25f;

		private const float HeightOffset = 10f;

		private const float SpriteTilt = 0.48000002f;

		private const float SpeedScale = 1.2f;
	}
}
