/*
 * Ranking view, id 5, hidden at first. It embeds the page from RankingPresentation.MakeRoot under
 * FBB.A(8509), and TM toggles its visible flag around Drop and Disapper.
 */
namespace A
{
	public sealed class WM : BG
	{
		public RankingPresentation.Root A;
		public WM(GG a) : base(a)
		{
		}
		
		public WM()
		{
		}
		
		public override BG NC(QH a)
		{
			id = 5;
			name = FBB.A(8466);
			visible = false;
			clipChildren = false;
			color = new QD(1.0f, 1.0f, 1.0f, 1.0f);
			elementVisual = AI.ob;
			QE = new UH(new float[]{0.0f, 0.0f, 1.0f, 1.0f}, new float[]{0.0f, 0.0f, 0.0f, 0.0f});
			A = RankingPresentation.MakeRoot(null, a);
			HC(new RG(A, FBB.A(8509)));
			a.D(A);
			QE(new WF(FBB.A(8340)));
			return this;
		}
	}
}
