/*
 * Creates a full-size root with id 1, a PG, and one PauseMain child built from this page's
 * interfacePageContent, following the same pattern as GM and SM.
 */
namespace A
{
	/// <summary>
	/// Root element of the pause page. It holds the PauseMain screen.
	/// </summary>
	public sealed class ZM : BG
	{
		private PauseMain pauseScreenValue;
		public ZM(GG a) : base(a)
		{
		}
		
		public ZM()
		{
		}
		
		/// <summary>
		/// Set only in NC. XM.A(Action) calls Hide on it, so NC must run first.
		/// </summary>
		public PauseMain pauseScreen
		{
			get
			{
				return this.pauseScreenValue;
			}
			private set
			{
				this.pauseScreenValue = value;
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
			pauseScreen = new PauseMain(interfacePageContent);
			pauseScreen.NC(a);
			GC().A(pauseScreen);
			QE(new WF(FBB.A(8340)));
			return this;
		}
	}
}
