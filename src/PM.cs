/*
 * Title element, id 13. It embeds a JL.IL page under the FBB.A(10905) key and registers it with
 * a.D, the same embedding pattern that OM, UM and WM use.
 */
namespace A
{
	public sealed class PM : BG
	{
		public JL.IL A;
		public PM(GG a) : base(a)
		{
		}
		
		public PM()
		{
		}
		
		public override BG NC(QH a)
		{
			id = 13;
			name = FBB.A(8582);
			visible = true;
			clipChildren = false;
			color = new QD(1.0f, 1.0f, 1.0f, 1.0f);
			elementVisual = AI.ob;
			QE = new UH(new float[]{0.0f, 0.0f, 1.0f, 1.0f}, new float[]{0.0f, 0.0f, 0.0f, 0.0f});
			A = JL.QE(null, a);
			HC(new RG(A, FBB.A(10905)));
			a.D(A);
			QE(new WF(FBB.A(8340)));
			return this;
		}
	}
}
