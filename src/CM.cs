/*
 * Uses the same setup as BM, but with id 8 and SH offsets 18 and 14 in place of 0 and 21. The
 * texture string and colour are the same.
 */
namespace A
{
	public sealed class CM : BG
	{
		public CM(GG a) : base(a)
		{
		}
		
		public CM()
		{
		}
		
		public override BG NC(QH a)
		{
			id = 8;
			name = FBB.A(10485);
			visible = true;
			clipChildren = false;
			color = new QD(1.0f, 1.0f, 1.0f, 1.0f);
			elementVisual = new GI(FBB.A(11241), new AE(new D(0.0f, 0.0f), new D(1.0f, 1.0f)));
			QE = new SH(elementVisual, new TH(0.5f, 0.5f, 18, 14), new TH(0.5f, 0.5f, 0, 0));
			QE(new WF(FBB.A(8340)));
			return this;
		}
	}
}
