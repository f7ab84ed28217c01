/*
 * Sets up an image element with id 7: a GI visual over the full 0 to 1 area, and an SH built from
 * that visual with offsets 0 and 21.
 */
namespace A
{
	public sealed class BM : BG
	{
		public BM(GG a) : base(a)
		{
		}
		
		public BM()
		{
		}
		
		public override BG NC(QH a)
		{
			id = 7;
			name = FBB.A(10474);
			visible = true;
			clipChildren = false;
			color = new QD(1.0f, 1.0f, 1.0f, 1.0f);
			elementVisual = new GI(FBB.A(11241), new AE(new D(0.0f, 0.0f), new D(1.0f, 1.0f)));
			QE = new SH(elementVisual, new TH(0.5f, 0.5f, 0, 21), new TH(0.5f, 0.5f, 0, 0));
			QE(new WF(FBB.A(8340)));
			return this;
		}
	}
}
