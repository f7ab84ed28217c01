/*
 * Left arrow, id 19, which starts hidden. Two handlers share the FBB.A(6043) key: QE asks the page
 * to move back one pack with the wipe, and RE plays the FBB.A(11752) sound through YE.
 */
namespace A
{
	public sealed class KM : BG
	{
		public KM(GG a) : base(a)
		{
		}
		
		public KM()
		{
		}
		
		public override BG NC(QH a)
		{
			id = 19;
			name = FBB.A(11662);
			visible = false;
			clipChildren = false;
			color = new QD(1.0f, 1.0f, 1.0f, 1.0f);
			elementVisual = new GI(FBB.A(11681), new AE(new D(0.0f, 0.0f), new D(1.0f, 1.0f)));
			base.QE = new SH(elementVisual, new TH(0.0f, 0.0f, 5, -4), new TH(0.0f, 0.0f, 0, 0));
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
			GetMenuPage().B(-1, true);
		}
		
		/// <summary>
		/// The sound plays even when EM.B(-1, true) refuses the move at the first pack.
		/// </summary>
		public void RE(object a, NH b)
		{
			YE sound = Services.A<YE>();
			sound.ZB(FBB.A(11752)).A(false);
		}
	}
}
