/*
 * Holds the pack page's loading background, level selection panel and ranking view, created in
 * that order. QE and RE switch between the level sheet and the ranking screen.
 */
namespace A
{
	public sealed class TM : BG
	{
		private VM loadingBGValue;
		private UM levelSelectionPanelValue;
		private WM rankingScreenInstanceValue;
		public TM(GG a) : base(a)
		{
		}
		
		public TM()
		{
		}
		
		public VM loadingBG
		{
			get
			{
				return this.loadingBGValue;
			}
			private set
			{
				this.loadingBGValue = value;
			}
		}
		
		public UM levelSelectionPanel
		{
			get
			{
				return levelSelectionPanelValue;
			}
			private set
			{
				levelSelectionPanelValue = value;
			}
		}
		
		public WM rankingScreenInstance
		{
			get
			{
				return rankingScreenInstanceValue;
			}
			private set
			{
				rankingScreenInstanceValue = value;
			}
		}
		
		public override BG NC(QH a)
		{
			id = 2;
			name = FBB.A(12004);
			visible = true;
			clipChildren = false;
			color = new QD(1.0f, 1.0f, 1.0f, 1.0f);
			elementVisual = AI.ob;
			base.QE = new UH(new float[]{0.0f, 0.0f, 1.0f, 1.0f}, new float[]{0.0f, 0.0f, 0.0f, 0.0f});
			HC(new PG());
			loadingBG = new VM(interfacePageContent);
			loadingBG.NC(a);
			GC().A(loadingBG);
			levelSelectionPanel = new UM(interfacePageContent);
			levelSelectionPanel.NC(a);
			GC().A(levelSelectionPanel);
			rankingScreenInstance = new WM(interfacePageContent);
			rankingScreenInstance.NC(a);
			GC().A(rankingScreenInstance);
			QE(new WF(FBB.A(8340)));
			return this;
		}
		
		public void QE()
		{
			levelSelectionPanel.A.main.sheetPanel.RE(null);
			// visible is set before Drop is called, so the ranking view is shown while Drop runs.
			rankingScreenInstance.visible = true;
			rankingScreenInstance.A.main.rankingScreen.Drop(null);
		}
		
		public void RE()
		{
			// The ranking view stays visible until Disapper calls HideRankingScreen. The sheet's
			// QE call happens right away and does not wait for that callback.
			rankingScreenInstance.A.main.rankingScreen.Disapper(HideRankingScreen);
			levelSelectionPanel.A.main.sheetPanel.QE(null);
		}
		
		private void HideRankingScreen()
		{
			rankingScreenInstance.visible = false;
		}
	}
}
