/*
 * Builds a text element with id 9 whose DI starts as an empty string, centred both ways, with 40
 * and a TextOutline colour. Its UH spans the full 0 to 1 area with zero offsets.
 */
namespace A
{
	public sealed class DM : BG
	{
		public DM(GG a) : base(a)
		{
		}
		
		public DM()
		{
		}
		
		public override BG NC(QH a)
		{
			id = 9;
			name = FBB.A(11068);
			visible = true;
			clipChildren = false;
			color = new QD(1.0f, 1.0f, 1.0f, 1.0f);
			elementVisual = new DI(string.Empty, new BI(BI.HorizontalAlign.HCENTER, BI.VerticalAlign.VCENTER), FBB.A(8416), 40, new TextOutline(new QD(0.4627451f, 0.08235294f, 0.0f, 1.0f)));
			QE = new UH(new float[]{0.0f, 0.0f, 1.0f, 1.0f}, new float[]{0.0f, 0.0f, 0.0f, 0.0f});
			QE(new WF(FBB.A(8340)));
			return this;
		}
	}
}
