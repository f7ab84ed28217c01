/*
 * Right arrow, id 20, visible from the start and anchored at 1, 0 with offsets -5 and 2. Its
 * handlers match KM's, except that QE moves forward one pack.
 */
namespace A
{
	public sealed class LM : BG
	{
		public LM(GG a) : base(a)
		{
		}
		
		public LM()
		{
		}
		
		public override BG NC(QH a)
		{
			id = 20;
			name = FBB.A(11777);
			visible = true;
			clipChildren = false;
			color = new QD(1.0f, 1.0f, 1.0f, 1.0f);
			elementVisual = new GI(FBB.A(11798), new AE(new D(0.0f, 0.0f), new D(1.0f, 1.0f)));
			base.QE = new SH(elementVisual, new TH(1.0f, 0.0f, -5, 2), new TH(1.0f, 0.0f, 0, 0));
			CB<NH>(FBB.A(6043), QE);
			CB<NH>(FBB.A(6043), RE);
			QE(new WF(FBB.A(8340)));
			return this;
		}
		
		private FM.EM GetMenuPage()
		{
			return (FM.EM)interfacePageContent;
		}
		
		public void QE(object a, NH b)
		{
			GetMenuPage().B(1, true);
		}
		
		/// <summary>
		/// As in KM, the sound does not depend on EM.B accepting the move. At the last pack, EM.B
		/// returns without a change.
		/// </summary>
		public void RE(object a, NH b)
		{
			YE sound = Services.A<YE>();
			sound.ZB(FBB.A(11752)).A(false);
		}
	}
}
