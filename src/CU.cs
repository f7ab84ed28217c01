/*
 * Owns the camera, player, HUD and camera controller of one scene, and ties them to a game (UR)
 * and a map (HU) that are passed in later. A(UR, HU) must run before the first frame, because the
 * map field is set only there. Each frame, A(RF, bool) first moves the camera controller, then
 * updates the map and, if asked, the player's camera-dependent state. The HUD and the player come
 * next, and axd draws last.
 */
namespace A
{
	public sealed class CU
	{
		public void A(UR ur, HU hu)
		{
			this.game = ur;
			this.map = hu;
			// The map sits at y -350. The player gets -550 as its normal y and the map's -350 as
			// its alternate y.
			this.map.A(new D(0f, MapY));
			this.map.A(this.game);
			this.player.A(new E(0f, PlayerY, 0f));
			this.player.B(new E(0f, MapY, 0f));
			this.player.A(this.game);
			this.cameraController.A(this.game);
		}

		public void A(RF rf, bool shouldUpdateArrow)
		{
			this.cameraController.C(rf, this.camera);
			this.map.A(rf, this.camera);
			if (shouldUpdateArrow)
			{
				this.player.A(rf, this.camera);
			}
			this.hud.A(rf);
			this.player.A(rf);
			this.axd();
		}

		public void axd()
		{
			this.camera.J();
			this.map.A(this.renderContext);
			this.player.A(this.renderContext);
		}

		public void A(AssetManager yw)
		{
			this.player.A(this.renderContext.A(), yw);
		}

		[System.Runtime.CompilerServices.SpecialName]
		public NU A()
		{
			return this.hud;
		}

		public void B()
		{
			this.cameraController.D();
			this.player.A();
		}

		public CU(I renderer, VR vr)
		{
			this.renderContext = renderer.D();
			this.camera = this.renderContext.B(PD.C);
			this.camera.D(0.9599311f);
			this.camera.F(30f);
			this.camera.H(2500f);
			this.player = new YT(vr.yc.B, vr.yc.zt);
			this.hud = new NU();
			this.hud.A(vr.yc, renderer);
			this.cameraController = new JU();
			// The two camera positions differ only in z, 20 versus 65.
			this.cameraController.B(this.lowCameraPosition, this.highCameraPosition);
		}

		private UR game;

		private E lowCameraPosition = new E(0f, -500f, 20f);

		private E highCameraPosition = new E(0f, -500f, 65f);

		private HU map;

		private YT player;

		private NU hud;

		private ZT cameraController;

		private const float PlayerY = -550f;

		private const float MapY = -350f;

		private OD camera;

		private ZD renderContext;
	}
}
