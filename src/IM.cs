/*
 * Builds a hidden element with id 14: a GI visual and an SH anchored at 0, 1 with offsets 30 and
 * -10, mirroring MM's 1, 1 with -30 and -10. Its single child, id 15, is a centred DI label.
 */
namespace A
{
	public sealed class IM : BG
	{
		public IM(GG a) : base(a)
		{
		}
		
		public IM()
		{
		}
		
		public override BG NC(QH a)
		{
			id = 14;
			name = FBB.A(11590);
			visible = false;
			clipChildren = false;
			color = new QD(1.0f, 1.0f, 1.0f, 1.0f);
			elementVisual = new GI(FBB.A(8695), new AE(new D(0.0f, 0.0f), new D(1.0f, 1.0f)));
			base.QE = new SH(elementVisual, new TH(0.0f, 1.0f, 30, -10), new TH(0.0f, 1.0f, 0, 0));
			HC(new PG());
			GC().A(CreateLabel(a));
			QE(new WF(FBB.A(8340)));
			return this;
		}
		
		private BG CreateLabel(QH a)
		{
			BG b = new BG(interfacePageContent);
			b.id = 15;
			b.name = string.Empty;
			b.visible = true;
			b.clipChildren = false;
			// These are the same colour values DM uses in its TextOutline.
			b.color = new QD(0.4627451f, 0.08235294f, 0.0f, 1.0f);
			b.elementVisual = new DI(FBB.A(10605), new BI(BI.HorizontalAlign.HCENTER, BI.VerticalAlign.VCENTER), FBB.A(8416), 20, null);
			b.QE = new UH(new float[]{0.0f, 0.0f, 1.0f, 1.0f}, new float[]{0.0f, 0.0f, 0.0f, 0.0f});
			return b;
		}
	}
}
