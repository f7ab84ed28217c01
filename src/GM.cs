/*
 * Builds the pack menu page's root: id 1, a UH spanning the whole 0 to 1 area, a PG, and one HM
 * child created with this page's interfacePageContent. EM reaches the rest of the menu through
 * packMenuScreen.
 */
namespace A
{
	public sealed class GM : BG
	{
		private HM packMenuScreenValue;
		public GM(GG a) : base(a)
		{
		}
		
		public GM()
		{
		}
		
		public HM packMenuScreen
		{
			get
			{
				return this.packMenuScreenValue;
			}
			private set
			{
				this.packMenuScreenValue = value;
			}
		}
		
		public override BG NC(QH a)
		{
			id = 1;
			name = FBB.A(8331);
			visible = true;
			clipChildren = false;
			color = new QD(1.0f, 1.0f, 1.0f, 1.0f);
			elementVisual = AI.ob;
			QE = new UH(new float[]{0.0f, 0.0f, 1.0f, 1.0f}, new float[]{0.0f, 0.0f, 0.0f, 0.0f});
			HC(new PG());
			packMenuScreen = new HM(interfacePageContent);
			packMenuScreen.NC(a);
			GC().A(packMenuScreen);
			QE(new WF(FBB.A(8340)));
			return this;
		}
	}
}
